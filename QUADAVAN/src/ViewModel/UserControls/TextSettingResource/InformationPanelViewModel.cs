/*
 * View model for the photo-information text panel. On top of the panel base, it builds two child
 * view models from the same information settings: one for the position check boxes and one for the
 * photo-info list. It owns both children and disposes them before the base class is disposed.
 */
using System.Windows;

using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
	/// <summary>
	///  情報テキスト設定パネルViewModel
	/// </summary>
	public class InformationPanelViewModel : PanelViewModelBase
	{
		#region disposed
		private bool _disposed = false;
		#endregion

		public InformationPanelViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, PhotoInfo photoInfo, TextSettingsInformationContext informationSettings, UIStateWrapper uiState)
			: base(dataModel, uiController, informationSettings, uiState)
		{
			this._positionCheckBoxControlViewModel = new PositionCheckBoxControlViewModel(informationSettings);
			// The photoInfo passed in belongs to the caller, and this class never disposes it.
			this._photoInfoListControlViewModel = new PhotoInfoListControlViewModel(informationSettings, photoInfo);
		}

		#region PositionCheckBoxControlViewModel
		private PositionCheckBoxControlViewModel _positionCheckBoxControlViewModel;
		public PositionCheckBoxControlViewModel PositionCheckBoxControlViewModel
		{
			get
			{
				return _positionCheckBoxControlViewModel;
			}
			// The constructor assigns the backing fields directly, so no change notification fires
			// during construction.
			private set
			{
				this._positionCheckBoxControlViewModel = value;
				this.RaisePropertyChanged("PositionCheckBoxControlViewModel");
			}
		}
		#endregion

		#region PhotoInfoListControlViewModel
		private PhotoInfoListControlViewModel _photoInfoListControlViewModel;
		public PhotoInfoListControlViewModel PhotoInfoListControlViewModel
		{
			get
			{
				return _photoInfoListControlViewModel;
			}
			private set
			{
				this._photoInfoListControlViewModel = value;
				this.RaisePropertyChanged("PhotoInfoListControlViewModel");
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// The _disposed flag keeps a second Dispose call from disposing the children again,
			// while base.Dispose still runs on every call.
			if (!this._disposed)
			{
				if (disposing)
				{
					// disposeするインスタンス
					if (this._positionCheckBoxControlViewModel != null)
					{
						this._positionCheckBoxControlViewModel.Dispose();
						// Fields are set to null after disposal, so the public getters return null
						// from then on.
						this._positionCheckBoxControlViewModel = null;
					}
					if (this._photoInfoListControlViewModel != null)
					{
						this._photoInfoListControlViewModel.Dispose();
						this._photoInfoListControlViewModel = null;
					}
				}
				this._disposed = true;
			}
			base.Dispose(disposing);
		}
	}
}
