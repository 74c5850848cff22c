/*
 * Code-behind for a user control whose content comes entirely from its markup; the constructor
 * only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    /// <summary>
    /// PositionCheckBoxControl.xaml の相互作用ロジック
    /// </summary>
    public partial class PositionCheckBoxControl : UserControl
    {
        public PositionCheckBoxControl()
        {
            InitializeComponent();
        }
    }
}
