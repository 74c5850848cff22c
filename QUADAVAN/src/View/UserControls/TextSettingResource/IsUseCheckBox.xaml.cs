/*
 * Code-behind for a control holding one check box; it only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.UserControls.TextSettingResource
{
    /// <summary>
    /// IsUseCheckBox.xaml の相互作用ロジック
    /// </summary>
    public partial class IsUseCheckBox : UserControl
    {
        public IsUseCheckBox()
        {
            InitializeComponent();
        }
    }
}
