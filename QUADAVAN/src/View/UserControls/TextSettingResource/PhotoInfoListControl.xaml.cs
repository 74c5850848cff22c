/*
 * Code-behind that only loads its XAML, which holds a DragListBoxForPhotoInfo inside a scroll
 * viewer.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;
using QUADAVAN.ViewModel.UserControls.TextSettingResource;
namespace QUADAVAN.View.UserControls.TextSettingResource
{
    /// <summary>
    /// PhotoInfoListControl.xaml の相互作用ロジック
    /// </summary>
    public partial class PhotoInfoListControl : UserControl
    {

        public PhotoInfoListControl()
        {
            InitializeComponent();
        }
    }
}
