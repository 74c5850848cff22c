/*
 * Code-behind for a WPF user control; the constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    public partial class FooterPanel : UserControl
    {
        public FooterPanel()
        {
            InitializeComponent();
        }
    }
}
