/*
 * Exposes the pattern-print settings of the shared data model to the pattern-print panel. It holds
 * no state of its own and adds no behaviour to its base view model.
 */
using System.Windows;
using QUADAVAN.Model;

using QUADAVAN.ViewModel.CustomControls;

namespace QUADAVAN.ViewModel.UserControls
{
    public class UserPatternPrintViewModel : EVRAVIKGeneralViewModel
    {
        public PatternPrintContext PatternPrintSetting
        {
            get
            {
                return DataModel.PatternPrintSetting;
            }
            set
            {
                // Replaces the context in the shared data model, so other holders of the same data
                // context see the new object.
                DataModel.PatternPrintSetting = value;
                RaisePropertyChanged("PatternPrintSetting");
            }
        }

        public UserPatternPrintViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
        }
    }
}
