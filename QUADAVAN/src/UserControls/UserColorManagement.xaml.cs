/*
 * Builds the color-management panel's choice lists whenever its DataContext changes. The display
 * strings come from the resources of the ZENTEVEL assembly, which is loaded at construction. The
 * lists and the initial ambient-light ID are stored on context.ColorManagementSetting, not on the
 * combo boxes. The Defaults button asks the UI controller to restore the color-management settings
 * for the main window type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserColorManagement.xaml の相互作用ロジック
    /// </summary>
    public partial class UserColorManagement : UserControl
    {
        public UserColorManagement()
        {
            InitializeComponent();
            // Assembly.Load throws if the assembly cannot be found, so the control cannot be
            // constructed without it. The resource base name is built from the loaded assembly's
            // simple name plus ".Properties.Resources".
            Assembly exe = Assembly.Load("ZENTEVEL");
            mResourceManager = new ResourceManager(exe.GetName().Name + ".Properties.Resources", exe);
            // Subscribed after InitializeComponent, so the lists are built on every later
            // DataContext change, and each rebuild replaces the previous collections.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(UserColorManagement_DataContextChanged);

        }

        /// <summary>
        /// DataContextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserColorManagement_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            setupComboBox();
        }

        /// <summary>
        /// setupComboBox
        /// </summary>
        private void setupComboBox()
        {
            // DataContext must be an NWFUIDataContext. A different type throws
            // InvalidCastException here, and a null DataContext fails on the next line.
            NWFUIDataContext context = (NWFUIDataContext)this.DataContext;

            //PrinterProfile
            ObservableCollection<WinProfileData> PrinterProfileList = new ObservableCollection<WinProfileData>();
            // The printer profile list starts empty; nothing here adds entries to it.
            context.ColorManagementSetting.PrinterProfilesList = PrinterProfileList;

            //RenderingIntent
            ObservableCollection<WinIDStringItem> RenderingIntentList = new ObservableCollection<WinIDStringItem>();
            // The numbers 1 and 2 are the IDs stored with each entry. ResourceManager.GetString
            // returns null for a missing key, which leaves that entry without text.
            RenderingIntentList.Add(new WinIDStringItem(mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_PERCEPTUAL"), 1));
            RenderingIntentList.Add(new WinIDStringItem(mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_RELATIVECOLORMETRIC"), 2));
            context.ColorManagementSetting.RenderingIntentList = RenderingIntentList;

            //AmbientLight
            ObservableCollection<KeyValuePair<CS_KYUANOS_ID, string>> AmbientLightList = new ObservableCollection<KeyValuePair<CS_KYUANOS_ID, string>>();
            // Insertion order is display order. Entry 0 (CS_KYUANOS_D65) becomes the current ID
            // below, so reordering these lines changes the initial selection.
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_D65, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_HIGHCOLOR6500K")));
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_D50, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_HIGHCOLOR5000K")));
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_L, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_HIGHCOLOR3000K")));
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_R65, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_TRIPHOSPHOR6500K")));
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_R50, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_TRIPHOSPHOR5000K")));
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_R40, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_TRIPHOSPHOR4000K")));
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_R30, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_TRIPHOSPHOR3000K")));
            AmbientLightList.Add(new KeyValuePair<CS_KYUANOS_ID, string>(CS_KYUANOS_ID.CS_KYUANOS_NO, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_NORMAL4000K")));
            context.ColorManagementSetting.AmbientLightList = AmbientLightList;
            // Runs on every rebuild, so any earlier ambient-light choice is reset to the first
            // entry.
            context.ColorManagementSetting.CurrentKyuanosID = AmbientLightList[0].Key;

            //ColorConversionOptions
            ObservableCollection<KeyValuePair<CsColorManagementModuleID, string>> ColorCoversionOptionsList = new ObservableCollection<KeyValuePair<CsColorManagementModuleID, string>>();
            // Two module choices keyed by CsColorManagementModuleID; no current value is set for
            // them here.
            ColorCoversionOptionsList.Add(new KeyValuePair<CsColorManagementModuleID, string>(CsColorManagementModuleID.CMM_ACM, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_ADOBECMM")));
            ColorCoversionOptionsList.Add(new KeyValuePair<CsColorManagementModuleID, string>(CsColorManagementModuleID.CMM_SCM, mResourceManager.GetString("IDS_MAIN_COLORMANAGEMENT_OSDEFAULTCMM")));
            context.ColorManagementSetting.ColorCoversionOptionsList = ColorCoversionOptionsList;
        }

        private void ComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        private void CheckBoxBlackPoint_Checked(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        /// <summary>
        /// ColorManagementInfoToDefaultWithWindowType
        /// </summary>
        private void ButtonDefaults_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Exceptions from the controller are caught and discarded, so they never leave the
            // click handler.
            try
            {
                // The reset always targets CSPSP_WINDOWTYPE_MAIN, whichever window hosts this
                // panel.
                NWFUIDataContext.GetUIController().ColorManagementInfoToDefaultWithWindowType(CS_WINDOWTYPE.CSPSP_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Assigned in the constructor before the DataContextChanged handler is attached, so
        /// setupComboBox always finds it set.
        /// </summary>
        private ResourceManager mResourceManager;
    }
}
