/*
 * Exposes the preview images for binding by mirroring a PreviewAreaContext taken from the main
 * window settings. On construction it subscribes to that context's change notifications. Each new
 * preview image is copied into PreviewImageSource, and the image that was showing moves to
 * PreviousImageSource. Range-out image changes are copied as they arrive. Dispose unsubscribes and
 * clears all three images.
 */
using QUADAVAN.Model;
using System.Windows.Media;
using System.Windows.Controls;
using QUADAVAN.ViewModel;
using QUADAVAN.View.CustomControls;
using QUADAVAN.View.UserControls.TextSettingResource;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// 印刷・トリムプレビュー/クロップ領域プレビュータブViewModel
    /// </summary>
    public class UserPreviewImageViewModel : EVRAVIKGeneralViewModel
    {
        #region 変数
        /// <summary>
        /// すでに破棄が呼ばれているか
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// プレビューエリアコンテキスト
        /// </summary>
        private PreviewAreaContext _previewAreaContext = null;

        /// <summary>
        /// 本体設定コンテキスト
        /// </summary>
        private MainWindowContext _mainWindowSetting = null;

        /// <summary>
        /// レイアウト設定コンテキスト
        /// </summary>
        private LayoutSettingContext _layoutSetting = null;

        /// <summary>
        /// プレビューイメージ
        /// </summary>
        private ImageSource _previewImageSource = null;

        /// <summary>
        /// プレビュー範囲外イメージ
        /// </summary>
        private ImageSource _previewRangeOutImageSource = null;

        /// <summary>
        /// 一つ前のプレビューイメージ
        /// </summary>
        private ImageSource _previousImageSource = null;
        #endregion

        #region プロパティ
        /// <summary>
        /// 本体設定コンテキスト
        /// </summary>
        public MainWindowContext MainWindowSetting
        {
            get { return _mainWindowSetting; }
            set
            {
                _mainWindowSetting = value;
                RaisePropertyChanged("MainWindowSetting");
            }
        }

        /// <summary>
        /// レイアウト設定コンテキスト
        /// </summary>
        public LayoutSettingContext LayoutSetting
        {
            get { return _layoutSetting; }
            set
            {
                _layoutSetting = value;
                RaisePropertyChanged("LayoutSetting");
            }
        }

        /// <summary>
        /// プレビューイメージ
        /// </summary>
        public ImageSource PreviewImageSource
        {
            get { return _previewImageSource; }
            set
            {
                _previewImageSource = value;
                RaisePropertyChanged("PreviewImageSource");
            }
        }

        /// <summary>
        /// プレビュー範囲外イメージ
        /// </summary>
        public ImageSource PreviewRangeOutImageSource
        {
            get { return _previewRangeOutImageSource; }
            set
            {
                _previewRangeOutImageSource = value;
                RaisePropertyChanged("PreviewRangeOutImageSource");
            }
        }

        /// <summary>
        /// 一つ前のプレビューイメージ
        /// </summary>
        public ImageSource PreviousImageSource
        {
            get { return _previousImageSource; }
            set
            {
                _previousImageSource = value;
                RaisePropertyChanged("PreviousImageSource");
            }
        }
        #endregion

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        public UserPreviewImageViewModel(NWFUIDataContext dataModel,
                                         ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
            // The data model must already have MainWindowSetting and its preview area context in
            // place; a null one throws here.
            _mainWindowSetting = dataModel.MainWindowSetting;
            _layoutSetting = dataModel.LayoutSetting;
            _previewAreaContext = dataModel.MainWindowSetting.MainWindowPreviewAreaContext;

            // This subscription keeps the view model reachable from the context until Dispose
            // removes it.
            _previewAreaContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnPreviewAreaContextPropertyChanged);
        }

        /// <summary>
        /// プレビューエリアコンテキスト 変更通知時
        /// </summary>
        private void OnPreviewAreaContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the two image properties are mirrored; other notifications from the context are
            // ignored.
            switch (e.PropertyName)
            {
                case "PreviewImageSource":
                    // The image on screen is kept only when there is one, so on the first update
                    // PreviousImageSource stays unchanged; when A is replaced by B, Previous
                    // becomes A and Preview becomes B.
                    if (PreviewImageSource != null)
                    {
                        // Passing through null means bound targets see a real change even when the
                        // same reference is assigned again.
                        PreviousImageSource = null;
                        PreviousImageSource = PreviewImageSource;
                    }
                    //もしnullの場合はnullをいれないと画像が更新されないので注意
                    PreviewImageSource = this._previewAreaContext.PreviewImageSource;
                    break;
                case "PreviewRangeOutImageSource":
                    // The range-out image is copied as is, with no previous copy kept.
                    PreviewRangeOutImageSource = _previewAreaContext.PreviewRangeOutImageSource;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ViewModelオブジェクトの破棄処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Per-class guard; the base class keeps its own flag and is always called afterwards.
            if (!_disposed)
            {
                if (disposing)
                {
                    // 'マネージ状態を破棄します (マネージ オブジェクト)。
                    _previewAreaContext.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnPreviewAreaContextPropertyChanged);
                    // The setters raise change notifications, so bound images go blank on
                    // disposal.
                    PreviewImageSource = null;
                    PreviewRangeOutImageSource = null;
                    PreviousImageSource = null;
                }
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
