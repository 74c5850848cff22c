using System.Windows.Media.Imaging;
using System.ComponentModel;

namespace QUADAVAN.Model.ListItem
{
    /// <summary>
    /// Provides a layout choice for a combo box, made up of an icon, a second icon, a display name,
    /// an integer value and a layout type. Each property raises PropertyChanged when set, and
    /// ToString returns the name.
    /// </summary>
    public class LayoutComboBoxItem : INotifyPropertyChanged
    {
        public BitmapSource ItemIcon
        {
            get { return this._itemIcon; }
            set
            {
                this._itemIcon = value;
                this.RaisePropertyChanged( "ItemIcon" );
            }
        }

        /// <summary>
        /// The constructor never sets this icon, so it stays null until it is assigned.
        /// </summary>
        public BitmapSource CurrentItemIcon
        {
            get { return this._currentItemIcon; }
            set
            {
                this._currentItemIcon = value;
                this.RaisePropertyChanged( "CurrentItemIcon" );
            }
        }

        public string ItemName
        {
            get { return this._itemName; }
            set
            {
                this._itemName = value;
                this.RaisePropertyChanged( "ItemName" );
            }
        }

        public int ItemValue
        {
            get { return this._itemValue; }
            set
            {
                this._itemValue = value;
                this.RaisePropertyChanged( "ItemValue" );
            }
        }

        public CS_LAYOUT_TYPE LayoutType
        {
            get { return this._layoutType; }
            set
            {
                this._layoutType = value;
                this.RaisePropertyChanged( "LayoutType" );
            }
        }

        /// <summary>
        /// The values are stored through the property setters, which raise PropertyChanged, but no
        /// handler can be attached yet, so nothing is notified.
        /// </summary>
        public LayoutComboBoxItem( BitmapSource icon, int value, string name, CS_LAYOUT_TYPE layoutType )
        {
            this.ItemIcon = icon;
            this.ItemValue = value;
            this.ItemName = name;
            this.LayoutType = layoutType;
        }

        /// <summary>
        /// Returning the name lets a combo box that has no item template show a readable label; a
        /// null name returns null.
        /// </summary>
        public override string ToString()
        {
            return this.ItemName;
        }

        #region プロパティ変更通知イベント
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied into a local variable so that it cannot become null between
            // the check and the call if another thread unsubscribes.
            var handler = this.PropertyChanged;
            if(handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private BitmapSource _itemIcon;
        private BitmapSource _currentItemIcon;
        private string _itemName;
        private int _itemValue;
        private CS_LAYOUT_TYPE _layoutType;
    }
}
