/*
 * Turns one CS_UISTATE value into three bindable flags, IsEnabled, VisibilityType and IsChecked,
 * for a control to bind to. Setting State recomputes all three and then raises change
 * notifications for them and for State. The flags can also be set directly until State is next
 * assigned.
 */
using CNPSPAPP.Enum;
using System.ComponentModel;
using System.Windows;

namespace QUADAVAN.UIData
{
	public class UIStateWrapper : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string name) {
			var hnd = this.PropertyChanged;
			if (hnd != null) {
				var e = new PropertyChangedEventArgs(name);
				hnd(this, e);
			}
		}

		// とりまStateゲットだったりセットしたり
		private CS_UISTATE _State;
		public CS_UISTATE State
		{
			get { return _State; }
			set
			{
				_State = value;
				switch(value) {
					case CS_UISTATE.DISABLE:
						IsEnabled = false;
						VisibilityType = Visibility.Visible;
						IsChecked = false;
                        break;
                    case CS_UISTATE.DISABLE_AUTO:
                        IsEnabled = false;
                        VisibilityType = Visibility.Collapsed;
                        IsChecked = false;
                        break;
                    case CS_UISTATE.NORMAL:
                        IsEnabled = true;
                        VisibilityType = Visibility.Visible;
                        IsChecked = false;
                        break;
                    case CS_UISTATE.ENABLE_AUTO:
                        IsEnabled = false;
                        VisibilityType = Visibility.Visible;
                        IsChecked = true;
                        break;
                    case CS_UISTATE.ENABLE:
                        IsEnabled = false;
                        VisibilityType = Visibility.Visible;
                        IsChecked = false;
                        break;
                }

                // These three lines decide the final flags. ENABLE_AUTO gives IsEnabled false,
                // Visible and IsChecked true. DISABLE_AUTO gives IsEnabled true but Collapsed.
                // NORMAL and ENABLE give enabled, visible and unchecked.
                IsEnabled =  (value != CS_UISTATE.DISABLE && value != CS_UISTATE.ENABLE_AUTO);
                VisibilityType = (value == CS_UISTATE.DISABLE_AUTO) ? Visibility.Collapsed : Visibility.Visible;
                IsChecked = (value == CS_UISTATE.ENABLE_AUTO);
                // State is announced after the derived flags, so a listener reacting to it already
                // sees the new flags.
                OnPropertyChanged("State");
			}
		}

		/// <summary>
		/// Going through the State setter means a new wrapper starts with consistent flags; the
		/// NORMAL default yields enabled, visible and unchecked.
		/// </summary>
		public UIStateWrapper(CS_UISTATE inState = CS_UISTATE.NORMAL)
			:base ()
		{
			State = inState;
		}

		private Visibility _VisibilityType;
		public Visibility VisibilityType
		{
			get { return _VisibilityType; }
			set
			{
                _VisibilityType = value;
                OnPropertyChanged("VisibilityType");
			}
		}

		private bool _IsEnabled;
		public bool IsEnabled
		{
            //表示部分を変更する際は、こちらのコントロールの値を変更する
            	get{ return _IsEnabled; }
				set
				{
                	_IsEnabled = value;
                    OnPropertyChanged("IsEnabled");
				}
		}

		private bool _IsChecked;
		public bool IsChecked
		{
				get{ return _IsChecked; }
				set
				{
                	// Assigning IsChecked directly leaves State unchanged.
                	_IsChecked = value;
                    OnPropertyChanged("IsChecked");
				}


        }
    }
}
