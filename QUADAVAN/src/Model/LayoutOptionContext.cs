/*
 * Holds the layout screen's option values: paper-size fit, black background, a list of
 * margin-centering choices and the chosen alignment. Each setter raises a change notification.
 * Dispose disposes every list item and the chosen alignment, then drops the references.
 */
using System.Collections.ObjectModel;


namespace QUADAVAN.Model
{
	/// <summary>
	///  レイアウト設定画面のオプション毎の値及び状態を管理
	/// </summary>
	public class LayoutOptionContext : UIDataContextBase
	{
		private bool _disposed = false;

		private bool _isPaperSizeFit;
		public bool IsPaperSizeFit
		{
			get
			{
				return this._isPaperSizeFit;
			}
			set
			{
				// The notification is raised even when the new value equals the old one.
				this._isPaperSizeFit = value;
				this.RaisePropertyChanged("IsPaperSizeFit");
			}
		}

		private bool _isBackgroundBlack;
		public bool IsBackgroundBlack
		{
			get
			{
				return this._isBackgroundBlack;
			}
			set
			{
				this._isBackgroundBlack = value;
				this.RaisePropertyChanged("IsBackgroundBlack");
			}
		}

		private ObservableCollection<WinIDStringItem> _marginCenteringList;
		public ObservableCollection<WinIDStringItem> MarginCenteringList
		{
			get
			{
				return this._marginCenteringList;
			}
			set
			{
				this._marginCenteringList = value;
				this.RaisePropertyChanged("MarginCenteringList");
			}
		}

		private WinIDStringItem _marginAlignment;
		public WinIDStringItem MarginAlignment
		{
			get
			{
				return this._marginAlignment;
			}
			set
			{
				this._marginAlignment = value;
				this.RaisePropertyChanged("MarginAlignment");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The _disposed flag makes a repeated Dispose call skip the release step, while
			// base.Dispose is still called every time.
			if (!this._disposed)
			{
				// mangedリソースの解放
				if (disposing)
				{
					// MarginCenteringListの解放
					if (this._marginCenteringList != null)
					{
						foreach (WinIDStringItem item in this._marginCenteringList)
						{
							// Each item is disposed before Clear, because Clear only removes the
							// references.
							item.Dispose();
						}
						this._marginCenteringList.Clear();
						this._marginCenteringList = null;
					}
					if (this._marginAlignment != null)
					{
						this._marginAlignment.Dispose();
						this._marginAlignment = null;
					}
				}
				this._disposed = true;
			}

			base.Dispose(disposing);
		}
	}
}
