/*
 * A bindable combo-box entry for a layout choice that carries an icon, a display name, an integer
 * code and a CS_LAYOUT_TYPE. Each setter raises PropertyChanged with its own property name.
 */
using System.ComponentModel;
using System.Windows.Media.Imaging;

using CNPSPAPP;

namespace QUADAVAN.UIData.ListItem
{
    public class LayoutComboBoxItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Setters do not compare the old and new values, so reassigning the same value still
        /// notifies.
        /// </summary>
        private BitmapSource _ItemIcon;
        // レイアウトアイコン
        public BitmapSource ItemIcon
        {
            get { return _ItemIcon; }
            set
            {
                _ItemIcon = value;
                OnPropertyChanged("ItemIcon");
            }
        }

        private string _ItemName;
        // レイアウト名称
        public string ItemName
        {
            get { return _ItemName; }
            set
            {
                _ItemName = value;
                OnPropertyChanged("ItemName");
            }
        }

        private int _ItemValue;
        // レイアウトコード
        public int ItemValue
        {
            get { return _ItemValue; }
            set
            {
                _ItemValue = value;
                OnPropertyChanged("ItemValue");
            }
        }

        private CS_LAYOUT_TYPE _LayoutType;
        // レイアウトタイプ
        public CS_LAYOUT_TYPE LayoutType
        {
            get { return _LayoutType; }
            set
            {
                _LayoutType = value;
                OnPropertyChanged("LayoutType");
            }
        }

        // コンストラクタ
        public LayoutComboBoxItem(
            BitmapSource icon,
            int value,
            string name,
            CS_LAYOUT_TYPE layoutType
            )
        {
            // Assigning through the properties raises PropertyChanged four times, but no handler
            // can be attached yet, so nothing observes these.
            this.ItemIcon   = icon;
            this.ItemValue  = value;
            this.ItemName   = name;
            this.LayoutType = layoutType;
        }

        // Viewで設定しなかった場合の表示文字列を設定
        public override string ToString()
        {
            // This lets a ComboBox with no item template or DisplayMemberPath show the name; a
            // null ItemName makes this return null.
            return ItemName;
        }

        #region 変更通知イベント
        #region INotifyPropertyChanged メンバ

        public event PropertyChangedEventHandler PropertyChanged;

        // 更新があったことを通知する
        private void OnPropertyChanged(string propertyName)
        {
            // The check skips raising the event when no handler is attached, since invoking a null
            // delegate would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #endregion
    }
}
