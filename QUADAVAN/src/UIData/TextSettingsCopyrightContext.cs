using System.Collections.ObjectModel;

namespace QUADAVAN.Model
{
    public class TextSettingsCopyrightContext : TextSettingsContextBase
    {
        private ObservableCollection<object> _PositionItemsSource;
        private UIStateWrapper _TransparencyUIState;
        private TransparencyContext _Transparency;

        public TextSettingsCopyrightContext()
        {
            // The state wrapper is created in the constructor, so a binding to TransparencyUIState
            // has an object from the start rather than null.
            TransparencyUIState = new UIStateWrapper(CS_UISTATE.NORMAL);
            Transparency = new TransparencyContext();
        }

        /// <summary>
        /// This starts null and the class never fills it, so a binding sees no items until a caller
        /// assigns a collection.
        /// </summary>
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

        public TransparencyContext Transparency
        {
            get { return _Transparency; }
            set
            {
                _Transparency = value;
                // The string must match the property name exactly; otherwise bound views keep
                // showing the old object.
                RaisePropertyChanged("Transparency");
            }
        }

    }
}
