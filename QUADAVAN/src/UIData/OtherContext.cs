/*
 * Holds two bindable flags, ManualLinkAvailable and IsMetric, each raising PropertyChanged through
 * the base class whenever it is assigned.
 */
using CNPSPAPP.Common;
using CNPSPAPP.Enum;
using CNPSPAPP.Setting;
using CNPSPCNT;
using QUADAVAN.Common;
using System.Runtime.CompilerServices;
using System.Windows;

namespace QUADAVAN.UIData
{
	public class OtherContext : UIDataContextBase {

		private bool _ManualLinkAvailable;
		public bool ManualLinkAvailable {
			get
			{
				return _ManualLinkAvailable;
			}
			set
			{
				_ManualLinkAvailable = value;
				// Raised on every assignment, even when the value is unchanged, so bindings
				// refresh each time.
				OnPropertyChanged("ManualLinkAvailable");
			}
		}

		private bool _IsMetric;
		public bool IsMetric {
			get
			{
				return _IsMetric;
			}
			set
			{
				_IsMetric = value;
				OnPropertyChanged("IsMetric");
			}
		}
	}
}
