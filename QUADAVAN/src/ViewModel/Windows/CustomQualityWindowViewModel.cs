/*
 * View model for the custom quality dialog; it exposes the shared data model's MainPrintSetting
 * for binding and otherwise relies on SettingDialogWindowViewModel.
 */
using System.Collections.Generic;

using QUADAVAN.View.Interactions;
using QUADAVAN.Model;
using QUADAVAN.View.UserControls;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows
{
    public class CustomQualityWindowViewModel : SettingDialogWindowViewModel
    {
        public PrinterSettingsContext MainPrintSetting
        {
            get { return DataModel.MainPrintSetting; }
            set
            {
                // Writes through to the shared DataModel before raising MainPrintSetting, so
                // bindings on this view model re-read the new object.
                DataModel.MainPrintSetting = value;
                RaisePropertyChanged("MainPrintSetting");
            }
        }

        public CustomQualityWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController
                                        , Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds)
            : base(dataModel, uiController, windowBehinds)
        {
        }
    }

}
