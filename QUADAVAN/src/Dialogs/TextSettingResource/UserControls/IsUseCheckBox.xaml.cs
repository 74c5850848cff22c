/*
 * Code-behind for a WPF user control whose construction only loads the layout declared in XAML.
 */
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    public partial class IsUseCheckBox : UserControl
    {
        public IsUseCheckBox()
        {
            InitializeComponent();
        }
    }
}
