/*
 * Header panel view model that adds a text input control view model built over the same header
 * settings passed to the base panel, and owns that view model's disposal.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    public class HeaderPanelViewModel : PanelViewModelBase
    {
        private bool _disposed;

        private TextInputControlViewModel _textInputControlViewModel;

        public HeaderPanelViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, TextSettingsHeaderContext headerSettings, UIStateWrapper uiState)
            : base(dataModel, uiController, headerSettings, uiState)
        {
            // The input view model receives the same headerSettings object the base panel does.
            _textInputControlViewModel = new TextInputControlViewModel(uiController, headerSettings);
        }

        public TextInputControlViewModel TextInputControlViewModel
        {
            get { return _textInputControlViewModel; }
            private set { _textInputControlViewModel = value; RaisePropertyChanged("TextInputControlViewModel"); }
        }

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_textInputControlViewModel != null)
                    {
                        _textInputControlViewModel.Dispose();
                        // Setting the field to null after disposal means the input view model
                        // cannot be disposed twice. The _disposed flag limits the rest to one
                        // pass, while base.Dispose runs on every call.
                        _textInputControlViewModel = null;
                    }
                }
                _disposed = true;
            }

            base.Dispose(disposing);

        }
    }
}
