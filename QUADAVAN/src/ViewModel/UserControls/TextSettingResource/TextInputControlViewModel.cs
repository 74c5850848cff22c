/*
 * Exposes the text and its UI state to the text input control. Both properties read and write
 * straight through to the TextSettings object of the base class and then raise their own change
 * notification, so the values live only there.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// TextInputControl ViewModel
    /// </summary>
    public class TextInputControlViewModel : TextSettingUserControlBaseViewModel
    {
        public QUADAVAN.Model.UIStateWrapper TextUIState
        {
            get { return TextSettings.TextUIState; }
            set
            {
                TextSettings.TextUIState = value;
                RaisePropertyChanged("TextUIState");
            }
        }

        public string Text
        {
            get { return TextSettings.Text; }
            set
            {
                TextSettings.Text = value;
                RaisePropertyChanged("Text");
            }
        }

        public TextInputControlViewModel(ARWinUIController uiController, TextSettingsContextBase textSettings)
            : base(uiController, textSettings)
        {
        }

    }
}
