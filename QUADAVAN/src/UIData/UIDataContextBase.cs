/*
 * Base class for UI data contexts: it raises PropertyChanged for derived setters and exposes
 * UIStateManager.GetManager() as a read-only UIState.
 */
using CNPSPAPP.Enum;
using QUADAVAN.Common;
using System;
using System.ComponentModel;
using System.Windows;

namespace QUADAVAN.UIData
{
	public class UIDataContextBase : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string name) {
			// The local copy keeps the null check and the call on the same delegate.
			var hnd = this.PropertyChanged;
			if (hnd != null) {
				var e = new PropertyChangedEventArgs(name);
				hnd(this, e);
			}
		}

		public UIStateManager UIState
		{
			get{
				return UIStateManager.GetManager();
			}
			set{
				throw new NotSupportedException();
			}
		}

    }
}
