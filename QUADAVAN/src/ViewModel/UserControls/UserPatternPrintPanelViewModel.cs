/*
 * Pattern-print screen view model that builds three child view models (area preview, correction
 * and pattern print) from the same data context and UI controller. It exposes them as properties
 * for binding and disposes them together when it is disposed.
 */

namespace QUADAVAN.ViewModel.UserControls {
	#region ViewModel本体

	/// <summary>
	/// パターン印刷（画面）ViewModel<br />
	/// 
	/// 担当WF:傾き調整
	/// </summary>
	public class UserPatternPrintPanelViewModel : EVRAVIKGeneralViewModel {

        /// <summary>
        /// Set after the first pass so repeated Dispose calls do not dispose the children twice.
        /// </summary>
        private bool _disposed;

        /// <summary>UserPatternPrintAreaPreviewViewModel用変数</summary>
        private UserPatternPrintAreaPreviewViewModel _userPatternPrintAreaPreviewViewModel;

        /// <summary>UserCorrectionViewModel用変数</summary>
        private UserCorrectionViewModel _userCorrectionViewModel;

        /// <summary>UserPatternPrintViewModel用変数</summary>
        private UserPatternPrintViewModel _userPatternPrintViewModel;

        /// <summary>
        /// パターン印刷（画面）ViewModel<br />
        /// 
        /// 担当WF:傾き調整
        /// </summary>
        public UserPatternPrintPanelViewModel(QUADAVAN.Model.NWFUIDataContext dataModel, ARWinUIController uiController)
			: base(dataModel, uiController, null) {
              this._userPatternPrintAreaPreviewViewModel = new UserPatternPrintAreaPreviewViewModel(dataModel, uiController);
              // Unlike the other two children, the correction view model also receives the
              // pattern-print CorrectionSetting and a true flag.
              this._userCorrectionViewModel = new UserCorrectionViewModel(dataModel, uiController,dataModel.PatternPrintSetting.CorrectionSetting, true);
              this._userPatternPrintViewModel = new UserPatternPrintViewModel(dataModel, uiController);
        }

        /// <summary>
        /// UserPatternPrintAreaPreviewViewModel取得・設定時利用
        /// </summary>
        public UserPatternPrintAreaPreviewViewModel UserPatternPrintAreaPreviewViewModel {
            get { return this._userPatternPrintAreaPreviewViewModel; }
            // Replacing a child raises PropertyChanged so bound views pick up the new instance.
            // The old instance is not disposed here, so whoever replaces it must handle that.
            set { this._userPatternPrintAreaPreviewViewModel = value; this.RaisePropertyChanged("UserPatternPrintAreaPreviewViewModel"); }
        }

        /// <summary>
        /// UserCorrectionViewModel取得・設定時利用
        /// </summary>
        public UserCorrectionViewModel UserCorrectionViewModel {
            // Has no setter, so the correction child stays the one built in the constructor until
            // disposal clears it.
            get { return this._userCorrectionViewModel; }
        }

        /// <summary>
        /// UserPatternPrintViewModel取得・設定時利用
        /// </summary>
        public UserPatternPrintViewModel UserPatternPrintViewModel {
            get { return this._userPatternPrintViewModel; }
            set { this._userPatternPrintViewModel = value; this.RaisePropertyChanged("UserPatternPrintViewModel"); }
        }

        protected override void Dispose(bool disposing) {
            if (!this._disposed) {
                // Children are disposed and nulled only when disposing is true. The base Dispose
                // runs on every call, including repeats.
                if (disposing) {
                    if (this._userPatternPrintAreaPreviewViewModel != null) {
                        this._userPatternPrintAreaPreviewViewModel.Dispose();
                        this._userPatternPrintAreaPreviewViewModel = null;
                    }
                    if (this._userCorrectionViewModel != null) {
                        this._userCorrectionViewModel.Dispose();
                        this._userCorrectionViewModel = null;
                    }
                    if (this._userPatternPrintViewModel != null) {
                        this._userPatternPrintViewModel.Dispose();
                        this._userPatternPrintViewModel = null;
                    }
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
    }
	#endregion
}
