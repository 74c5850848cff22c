/*
 * View model of the image selection (thumbnail) panel. The panel reads the shared data model and
 * the controller through its base. It owns the view model of the preview area it hosts, which the
 * view hands on as the preview area's DataContext, and disposes it with itself.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// 画像選択ユーザーコントロール
    /// </summary>
    public class UserImageSelectViewModel : EVRAVIKGeneralViewModel
    {
        /// <summary>
        /// すでに破棄が呼ばれているか
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// プレビュー画面のViewModel
        /// </summary>
        private UserPreviewAreaViewModel _userPreviewAreaViewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        public UserImageSelectViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
            this._userPreviewAreaViewModel = new UserPreviewAreaViewModel(dataModel, uiController);
        }

        /// <summary>
        /// プレビュー画面のViewModel
        /// </summary>
        public UserPreviewAreaViewModel UserPreviewAreaViewModel
        {
            get { return this._userPreviewAreaViewModel; }
            set
            {
                this._userPreviewAreaViewModel = value;
                this.RaisePropertyChanged("UserPreviewAreaViewModel");
            }
        }

        /// <summary>
        /// リソースを破棄する
        /// </summary>
        /// <param name="disposing">Disposeメソッドから呼び出された場合はTrue</param>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing && this._userPreviewAreaViewModel != null)
                {
                    this._userPreviewAreaViewModel.Dispose();
                    this._userPreviewAreaViewModel = null;
                }

                this._disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
