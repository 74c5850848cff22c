/*
 * Code-behind for the information panel control; its constructor only loads the XAML-defined
 * content.
 */
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    /// <summary>
    /// InformationPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class InformationPanel : UserControl
    {
        public InformationPanel()
        {
            InitializeComponent();
        }
    }
}
