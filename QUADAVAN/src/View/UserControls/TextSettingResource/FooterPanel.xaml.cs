/*
 * Code-behind that only loads the footer panel's XAML, which holds a PositionSliderControl.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;
using QUADAVAN.ViewModel.UserControls.TextSettingResource;
namespace QUADAVAN.View.UserControls.TextSettingResource
{
    /// <summary>
    /// FooterPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class FooterPanel : UserControl
    {
        public FooterPanel()
        {
            InitializeComponent();
        }
    }
}
