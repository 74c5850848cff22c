/*
 * Code-behind for the page-number panel; apart from loading its XAML, it only exposes the bindable
 * UseTotalPage flag.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;
using QUADAVAN.ViewModel.UserControls.TextSettingResource;

namespace QUADAVAN.View.UserControls.TextSettingResource
{
    /// <summary>
    /// PageNumberControl.xaml の相互作用ロジック
    /// </summary>
    public partial class PageNumberControl : UserControl
    {
        #region Dependency properties

        /// <summary>
        /// False by default and registered with no change callback, so anything that reacts to it
        /// has to bind to it.
        /// </summary>
        public static readonly DependencyProperty UseTotalPageProperty =
            DependencyProperty.Register("UseTotalPage", typeof(bool), typeof(PageNumberControl), new UIPropertyMetadata(false, null));

        #endregion

        public PageNumberControl()
        {
            InitializeComponent();
        }

        public bool UseTotalPage
        {
            get { return (bool)GetValue(UseTotalPageProperty); }
            set { SetValue(UseTotalPageProperty, value); }
        }
    }
}
