/*
 * Code-behind for a page panel whose markup holds a single position slider and nothing else.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.UserControls.TextSettingResource {
    /// <summary>
    /// PagePanel
    /// </summary>
    public partial class PagePanel : UserControl {

        public PagePanel() {
            InitializeComponent();
        }
    }
}
