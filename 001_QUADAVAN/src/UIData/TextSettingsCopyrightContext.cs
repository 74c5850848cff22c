using System.Collections.ObjectModel;

namespace QUADAVAN.Model
{
    public class TextSettingsCopyrightContext : TextSettingsContextBase
    {
        private ObservableCollection<object> _PositionItemsSource;
        private UIStateWrapper _TransparencyUIState;
        private int _Transparency;

        public TextSettingsCopyrightContext()
        {
            // The state wrapper is created in the constructor, so a binding to TransparencyUIState
            // has an object from the start rather than null.
            TransparencyUIState = new UIStateWrapper(CS_UISTATE.NORMAL);
        }

        public ObservableCollection<object> PositionItemsSource
        {
            get { return _PositionItemsSource; }
            set { _PositionItemsSource = value; RaisePropertyChanged("PositionItemsSource"); }
        }

        public UIStateWrapper TransparencyUIState
        {
            get { return _TransparencyUIState; }
            set { _TransparencyUIState = value; RaisePropertyChanged("TransparencyUIState"); }
        }

        public int Transparency
        {
            get { return _Transparency; }
            set
            {
                // No range check is made; any integer is stored and announced.
                _Transparency = value;
                RaisePropertyChanged("Transparency");
            }
        }

    }
}
