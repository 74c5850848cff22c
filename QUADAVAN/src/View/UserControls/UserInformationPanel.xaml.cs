/*
 * Exposes a ParentPanelHeight dependency property so a host can set or bind its height on this
 * panel.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserInformationPanel.xaml 的交互逻辑
    /// </summary>
    public partial class UserInformationPanel : UserControl
    {
        /// <summary>
        /// Defaults to 0.0 and has no change callback, so setting it runs no code in this class.
        /// </summary>
        static public readonly DependencyProperty ParentPanelHeightProperty =
            DependencyProperty.Register("ParentPanelHeight", typeof(double),
            typeof(UserInformationPanel), new UIPropertyMetadata(0.00));
        public double ParentPanelHeight
        {
            get { return (double)GetValue(ParentPanelHeightProperty); }
            set { SetValue(ParentPanelHeightProperty, value); }
        }

        public UserInformationPanel()
        {
            InitializeComponent();
        }
    }
}
