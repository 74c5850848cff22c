using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Imaging;

using QUADAVAN.View.Interactions;
using QUADAVAN.ViewModel.UserControls;
using QUADAVAN.Model;
using QUADAVAN.Utility;
using System.Resources;

namespace QUADAVAN.View.UserControls.TextSettingResource
{
	/// <summary>
	/// PositionComboControl.xaml の相互作用ロジック
	/// </summary>
	public partial class PositionComboControl : UserControl
	{
		//----------------------------------
		//
		// コンストラクター
		//
		//----------------------------------
        /// <summary>
        /// 普通のコンストラクタ
        /// </summary>
        /// <remarks>
        /// ComboBoxに設定する Bitmap画像を生成するのに、 Resoureディクショナリーをを使う必要あるので
        /// コードで生成できないし、Static なリソースは、厳しく管理されます。
        /// </remarks>
		public PositionComboControl()
		{
			InitializeComponent();

            // ComboBoxPosition is created by InitializeComponent, so this call must come after it.
            SetItemsSource();
		}

        private void SetItemsSource()
        {
            ResourceStringManager manager = ResourceStringManager.GetStringManager();

            ObservableCollection<ComboBoxIconItem> itemSource = new ObservableCollection<ComboBoxIconItem>();

          
            // Items are added row by row (top, middle, bottom), each row left to right, so an
            // item's index is row times three plus column; for example, the right-middle item is
            // index 5. FindResource throws if a key is missing, and the cast requires each
            // resource to be a BitmapSource.
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignLeftTopImage"), CS_ALSTYLE.LEFT | CS_ALSTYLE.TOP, manager.GetString("IDS_COPYRIGHT_LEFTTOP")));
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignCenterTopImage"), CS_ALSTYLE.HCENTER | CS_ALSTYLE.TOP, manager.GetString("IDS_COPYRIGHT_HCENTERTOP")));
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignRightTopImage"), CS_ALSTYLE.RIGHT | CS_ALSTYLE.TOP, manager.GetString("IDS_COPYRIGHT_RIGHTTOP")));


            // The middle row uses combined values such as CS_ALSTY_LEFDN_LEFUP rather than a value
            // of its own.
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignLeftCenterImage"), CS_ALSTYLE.LEFT | CS_ALSTYLE.VCENTER, manager.GetString("IDS_COPYRIGHT_LEFTVCENTER")));
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignCenterCenterImage"), CS_ALSTYLE.HCENTER | CS_ALSTYLE.VCENTER, manager.GetString("IDS_COPYRIGHT_CENTER")));
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignRightCenterImage"), CS_ALSTYLE.RIGHT | CS_ALSTYLE.VCENTER, manager.GetString("IDS_COPYRIGHT_RIGHTVCENTER")));


            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignLeftBottomImage"), CS_ALSTYLE.LEFT | CS_ALSTYLE.BOTTOM, manager.GetString("IDS_COPYRIGHT_LEFTBOTTOM")));
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignCenterBottomImage"), CS_ALSTYLE.HCENTER | CS_ALSTYLE.BOTTOM, manager.GetString("IDS_COPYRIGHT_HCENTERBOTTOM")));
            itemSource.Add(new ComboBoxIconItem((BitmapSource)FindResource("CopyrightAlignRightBottomImage"), CS_ALSTYLE.RIGHT | CS_ALSTYLE.BOTTOM, manager.GetString("IDS_COPYRIGHT_RIGHTBOTTOM")));

            ComboBoxPosition.ItemsSource = itemSource;
        }

	}

    /// <summary>
    /// Holds one combo box entry; every setter raises PropertyChanged with the property's name, so
    /// a bound icon, label or value updates when it is changed after construction.
    /// </summary>
    public class ComboBoxIconItem : INotifyPropertyChanged
    {

        #region Propertyを宣言
        private BitmapSource _itemIcon;
        public BitmapSource ItemIcon
        {
            get { return _itemIcon; }
            set { _itemIcon = value; RaisePropertyChanged("ItemIcon"); }
        }

        private String _itemName;
        public String ItemName
        {
            get { return _itemName; }
            set
            {
                _itemName = value;
                RaisePropertyChanged("ItemName");
            }
        }

        private CS_ALSTYLE _itemValue;
        public CS_ALSTYLE ItemValue
        {
            get { return _itemValue; }
            set { _itemValue = value; RaisePropertyChanged("ItemValue"); }
        }
        #endregion

        #region constructor 
        public ComboBoxIconItem(BitmapSource icon, CS_ALSTYLE value, String name)
        {
            ItemIcon = icon;
            ItemValue = value;
            ItemName = name;
        }

        /// <summary>
        /// Returning the label lets the ComboBox show readable text when no item template is
        /// applied.
        /// </summary>
        public override string ToString()
        {
            return ItemName;
        }
        #endregion

        #region 実装

        // プロパティの値が変更された時にUIに対して変更を通知する

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The null check skips raising when nothing is subscribed, which is always the case
            // while the constructor assigns the three properties.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

}
