/*
 * Keeps a typed reference to the toolbar's data context; the field becomes null whenever the new
 * context is not a UserToolBarViewModel. The print history button asks the main window to open the
 * print history window.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.View.Windows;
using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// Interaction logic for UserToolBar.xaml
    /// </summary>
    public partial class UserToolBar : UserControl
    {

        #region Members

        private UserToolBarViewModel _userToolBarViewModel;

        #endregion

        #region Constructor

        public UserToolBar()
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        private void UserToolBar_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _userToolBarViewModel = this.DataContext as UserToolBarViewModel;
        }

        /// <summary>
        /// 印刷履歴ボタンクリック: asks the main window, through the routed ShowSubDialogEvent
        /// with a WindowType entry, to open the print history window.
        /// </summary>
        private void ButtonPrintInfo_Click(object sender, RoutedEventArgs e)
        {
            var eventData = new Dictionary<string, object>();
            eventData.Add("WindowType", CS_WINDOWTYPE.PRINTHISTORY);
            RaiseEvent(new RoutedEventArgs(SettingDialogWindow.ShowSubDialogEvent, eventData));
        }

        #endregion

    }
}
