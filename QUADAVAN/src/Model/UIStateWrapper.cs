/*
 * Bindable holder of one control's UI state. Setting State derives IsEnabled, VisibilityType and
 * IsChecked from the CS_UISTATE value. Every property raises PropertyChanged on each assignment,
 * so other view models can listen to the individual flags.
 */
using System.ComponentModel;
using System.Windows;

namespace QUADAVAN.Model
{
    public class UIStateWrapper : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            // Copying the handler to a local prevents a null invocation if the last subscriber is
            // removed between the check and the call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion


        #region Fields

        private CS_UISTATE _state;

        private System.Windows.Visibility _visibilityType;
        private bool _isEnabled;
        private bool _isChecked;

        #endregion


        #region Properties

        public CS_UISTATE State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;

                // Each assignment here raises its own notification, so one State change raises
                // IsEnabled, VisibilityType and IsChecked twice each, with State raised last.
                switch (value)
                {
                    case CS_UISTATE.DISABLE:
                        IsEnabled = false;
                        VisibilityType = System.Windows.Visibility.Visible;
                        IsChecked = false;
                        break;
                    case CS_UISTATE.HIDE:
                        IsEnabled = false;
                        VisibilityType = System.Windows.Visibility.Collapsed;
                        IsChecked = false;
                        break;
                    case CS_UISTATE.NORMAL:
                        IsEnabled = true;
                        VisibilityType = System.Windows.Visibility.Visible;
                        IsChecked = false;
                        break;
                    case CS_UISTATE.TOGGLE:
                        IsEnabled = false;
                        VisibilityType = System.Windows.Visibility.Visible;
                        IsChecked = true;
                        break;
                    case CS_UISTATE.CS_UISTATE_DISABLEUNCHECKED:
                        IsEnabled = false;
                        VisibilityType = System.Windows.Visibility.Visible;
                        IsChecked = false;
                        break;
                }

                // These three lines run for every value and set the final flags: enabled unless
                // DISABLEHIDE or CHECKED, visible unless INVISIBLE, and checked only for CHECKED.
                // A value the switch does not list therefore ends enabled, visible and unchecked.
                IsEnabled = (value != CS_UISTATE.DISABLE) && (value != CS_UISTATE.TOGGLE);
                VisibilityType = (value != CS_UISTATE.HIDE) ? Visibility.Visible : Visibility.Collapsed;
                IsChecked = (value == CS_UISTATE.TOGGLE);

                RaisePropertyChanged("State");
            }
        }

        #endregion


        /// <summary>
        /// Defaults to the enabled, unchecked state. The constructor goes through the State setter
        /// so that all three flags are initialized.
        /// </summary>
        public UIStateWrapper( CS_UISTATE state = CS_UISTATE.NORMAL )
        {
            State = state;
        }


        #region Visibility
        public System.Windows.Visibility VisibilityType
        {
            get
            {
                return this._visibilityType;
            }
            set
            {
                this._visibilityType = value;
                RaisePropertyChanged("VisibilityType");
            }
        }
        #endregion

        #region IsEnabled
        public bool IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                this._isEnabled = value;
                RaisePropertyChanged("IsEnabled");
            }
        }
        #endregion

        #region IsChecked
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                this._isChecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }
        #endregion
    }
}
