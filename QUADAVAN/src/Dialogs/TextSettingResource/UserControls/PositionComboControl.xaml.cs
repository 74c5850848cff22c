/*
 * Fills a combo box with nine start-position choices laid out as a three-by-three grid. Each
 * choice pairs an icon looked up from XAML resources, a CS_ALSTYLE alignment value and a localized
 * label. ComboBoxIconItem carries those three values for binding and raises PropertyChanged
 * whenever one of them is reassigned. The control must load its XAML before it builds the list,
 * because both the icon lookups and the ComboBoxPosition target come from the loaded markup.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel;

using CNPSPAPP;
using BRILEBEX;
using CNPSPCNT;
using QUADAVAN;
using QUADAVAN.Util;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    /// <summary>
    /// 開始位置設定コンボボックスコントロールクラス
    /// </summary>
    public partial class PositionComboControl : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PositionComboControl()
        {
            // This has to run first, because FindResource and ComboBoxPosition are only available
            // once the markup is loaded.
            InitializeComponent();
            SetItemsSource();
        }

        #region private method
        /// <summary>
        /// コントロールのアイテムソースを設定します。
        /// </summary>
        private void SetItemsSource()
        {
            // Supplies the localized labels; each resource key below corresponds to one alignment
            // position.
            ResourceStringManager manager = ResourceStringManager.GetStringManager();

            // Items go in row-major order: the top row left to right, then the middle row, then
            // the bottom row, so index 4 is the centre position.
            ObservableCollection<ComboBoxIconItem> items = new ObservableCollection<ComboBoxIconItem>();

            // FindResource throws if a key is missing, and the cast throws if the resource is not
            // a BitmapSource, so the constructor fails rather than showing a partial list.
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageLeftTop"), CS_ALSTYLE.CS_AL_LEFT_TOP, manager.GetString("IDS_COPYRIGHT_LEFTTOP")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageCenterTop"), CS_ALSTYLE.CS_AL_HCENTER_TOP, manager.GetString("IDS_COPYRIGHT_HCENTERTOP")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageRightTop"), CS_ALSTYLE.CS_AL_RIGHT_TOP, manager.GetString("IDS_COPYRIGHT_RIGHTTOP")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageLeftCenter"), CS_ALSTYLE.CS_AL_LEFT_VCENTER, manager.GetString("IDS_COPYRIGHT_LEFTVCENTER")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageCenterCenter"), CS_ALSTYLE.CS_AL_HVCENTER, manager.GetString("IDS_COPYRIGHT_CENTER")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageRightCenter"), CS_ALSTYLE.CS_AL_RIGHT_VCENTER, manager.GetString("IDS_COPYRIGHT_RIGHTVCENTER")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageLeftBottom"), CS_ALSTYLE.CS_AL_LEFT_BOTTOM, manager.GetString("IDS_COPYRIGHT_LEFTBOTTOM")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageCenterBottom"), CS_ALSTYLE.CS_AL_HCENTER_BOTTOM, manager.GetString("IDS_COPYRIGHT_HCENTERBOTTOM")));
            items.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignImageRightBottom"), CS_ALSTYLE.CS_AL_RIGHT_BOTTOM, manager.GetString("IDS_COPYRIGHT_RIGHTBOTTOM")));

            // The whole list is assigned once, and the combo box keeps these items in insertion
            // order.
            this.ComboBoxPosition.ItemsSource = items;
           }
        #endregion
    }


    /// <summary>
    /// 開始位置設定コンボボックス アイテムソースがコレクションで
    /// 要素のアイコン名/コード/名称を列挙する構造体
    /// </summary>
    ///
    public class ComboBoxIconItem : INotifyPropertyChanged
    {
        /// <summary>
        /// These backing fields are written only through the property setters, so every change
        /// raises PropertyChanged.
        /// </summary>
        private BitmapSource _ItemIcon;
        private string _ItemName;
        private CS_ALSTYLE _ItemValue;
        /// <summary>
        /// 項目アイコン プロパティ
        /// </summary>
        public BitmapSource ItemIcon
        {
            get { return this._ItemIcon; }
            set
            {
                this._ItemIcon = value;
                this.OnPropertyChanged("ItemIcon");
            }
        }
        /// <summary>
        /// 項目名 プロパティ
        /// </summary>
        public string ItemName
        {
            get { return this._ItemName; }
            set
            {
                this._ItemName = value;
                this.OnPropertyChanged("ItemName");
            }
        }
        /// <summary>
        /// 列挙値 プロパティ
        /// </summary>
        public CS_ALSTYLE ItemValue
        {
            get { return this._ItemValue; }
            set
            {
                this._ItemValue = value;
                this.OnPropertyChanged("ItemValue");
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="icon"></param>
        /// <param name="value"></param>
        /// <param name="name"></param>
        public ComboBoxIconItem(BitmapSource icon, CS_ALSTYLE value, string name)
        {
            // Assigning through the setters raises PropertyChanged, but no handler can be attached
            // yet, so nothing observes these first values.
            this.ItemIcon = icon;
            this.ItemValue = value;
            this.ItemName = name;
        }

        /// <summary>
        /// ToString関数オーバーライド
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returning the label lets the combo box show readable text when no item template is
            // applied.
            return this.ItemName;
        }

        #region Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The null check skips notification when nothing has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

}
