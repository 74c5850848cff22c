/*
 * Sets up the colour management panel when it receives a UserColorManagementViewModel. The profile
 * and rendering intent lists are replaced with empty collections, and the conversion option list
 * with two colour management modules labelled from a separate resource assembly. The Defaults
 * button asks the view model's controller to restore colour management defaults.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// Interaction logic for UserColorManagement.xaml
    /// </summary>
    public partial class UserColorManagement : UserControl
    {

        private UserColorManagementViewModel _userColorManagementViewModel;
        private System.Resources.ResourceManager _resourceManager;

        public UserColorManagementViewModel UserColorManagementViewModel
        {
            get{return _userColorManagementViewModel;}
        }
        #region Constructor

        public UserColorManagement()
        {
            InitializeComponent();

            // Labels come from the resources of the assembly named ZENTEVEL, found under its
            // simple name plus ".Properties.Resources"; each control loads the assembly once, in
            // its constructor.
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.Load("ZENTEVEL");
            _resourceManager = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".Properties.Resources",
                                 myAssembly);
            DataContextChanged +=
                UserColorManagement_DataContextChanged;
        }

        /// <summary>
        /// Every data context change runs the setup again, so any list contents already on the new
        /// view model are replaced; a context of another type stops at the null check.
        /// </summary>
        private void UserColorManagement_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _userColorManagementViewModel = this.DataContext as UserColorManagementViewModel;

            StupComboBox();
        }

        private void StupComboBox()
        {
            if (_userColorManagementViewModel == null)
                return;

            _userColorManagementViewModel.ColorManagementSetting.PrinterProfilesList = new ObservableCollection<WinProfileData>();
            _userColorManagementViewModel.ColorManagementSetting.RenderingIntentList = new ObservableCollection<WinIDStringItem>();
            // Each option is a KeyValuePair of a CsColorManagementModuleID and its localized
            // label, kept in the order listed.
            _userColorManagementViewModel.ColorManagementSetting.ColorCoversionOptionsList = new ObservableCollection<KeyValuePair<CsColorManagementModuleID, string>>(
                                                                                             new[]{
                                                                                                  new KeyValuePair<CsColorManagementModuleID,string>(CsColorManagementModuleID.EVRAVIK_COLORMANAGEMENTMODULE_ADOBE,_resourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_ADOBECMM")),
                                                                                                  new KeyValuePair<CsColorManagementModuleID,string>(CsColorManagementModuleID.EVRAVIK_COLORMANAGEMENTMODULE_OS,_resourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_OSDEFAULTCMM"))});
        }
        #endregion

        #region Event
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void CheckBoxBlackPoint_Checked(object sender, RoutedEventArgs e)
        {
        }
        
        private void ButtonDefaults_Click(object sender, RoutedEventArgs e) 
        {
            try
            {
                // Restores defaults for the main window type, not the sample print type, through
                // the controller that the view model exposes.
                _userColorManagementViewModel.UIController.ColorManagementInfoToDefaultWithWindowType(CS_WINDOWTYPE.MAIN);
            }
            catch (System.Exception)
            { }
        }

        #endregion
    }
}
