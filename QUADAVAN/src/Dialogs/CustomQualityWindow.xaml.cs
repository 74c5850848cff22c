/*
 * Dialog for setting a custom print quality. When it loads, it copies the stored dialog quality
 * into the slider, and the slider's bindings write the chosen value and its text back to the print
 * settings.
 */
using System.Windows;
using System.Windows.Controls;
using CNPSPCNT;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// CustomQualityWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomQualityWindow : SettingDialogWindow
    {
        public CustomQualityWindow()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(CustomQualityWindow_Loaded);
        }

        void CustomQualityWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must be a non-null NWFUIDataContext by the time Loaded fires; otherwise
            // the cast or the member access throws.
            sliderQuality.QualityValue = ((UIData.NWFUIDataContext)(DataContext)).MainPrintSetting.CurrentPrintQualityForDialog;
        }

        /// <summary>
        /// Reports this dialog's window type to the SettingDialogWindow base.
        /// </summary>
        protected override CNPSPCNT.CS_WINDOWTYPE windowType()
        {
            return CS_WINDOWTYPE.CS_WINDOWTYPE_CUSTOMQUALITY;
        }

    }
}
