/*
 * A view-model context that adds a print-info flag and its UI state to the shared text settings
 * context. Each setter raises a change notification by property name, even when the value is
 * unchanged, so bound controls refresh.
 */
namespace QUADAVAN.UIData
{
    public class TextSettingsFooterContext : TextSettingsContextBase
    {
        private bool _UsePrintInfo;
        private UIStateWrapper _UsePrintInfoUIState;

        public TextSettingsFooterContext()
            : base()
        {
            // The print-info control starts enabled. The flag itself starts false.
            this.UsePrintInfoUIState = new UIStateWrapper(CS_UISTATE.Enable);
        }

        public bool UsePrintInfo
        {
            get
            {
                return this._UsePrintInfo;
            }
            set
            {
                this._UsePrintInfo = value;
                this.OnPropertyChanged("UsePrintInfo");
            }
        }

        public UIStateWrapper UsePrintInfoUIState
        {
            get
            {
                return this._UsePrintInfoUIState;
            }
            set
            {
                this._UsePrintInfoUIState = value;
                this.OnPropertyChanged("UsePrintInfoUIState");
            }
        }
    }
}
