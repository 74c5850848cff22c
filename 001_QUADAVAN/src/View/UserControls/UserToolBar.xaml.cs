/*
 * Keeps a typed reference to the toolbar's data context; the field becomes null whenever the new
 * context is not a UserToolBarViewModel.
 */
using System.Windows;
using System.Windows.Controls;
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

        #endregion

    }
}
