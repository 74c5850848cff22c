/*
 * Footer variant of the text panel view model. It adds the print-info option, which only the
 * footer context has. It also creates and owns a text input view model built on the same footer
 * context. Disposal releases that child first, and then the base class releases its own children.
 */
using QUADAVAN.Model;
using QUADAVAN.View.UserControls.TextSettingResource;
using QUADAVAN.ViewModel.CustomControls;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// ヘッダー・フッター設定ViewModel
    /// </summary>
    public class FooterPanelViewModel : PanelViewModelBase
    {
        #region 変数
        /// <summary>
        /// すでに破棄が呼ばれているか
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// テキスト入力ViewModel
        /// </summary>
        private TextInputControlViewModel _textInputControlViewModel;
        #endregion

        #region プロパティ
        /// <summary>
        /// 印刷情報の印刷を行う(フッターのみ)
        /// </summary>
        /// <value>TRUE:印刷情報の印刷を行う</value>
        public bool UsePrintInfo
        {
            get
            {
                // The constructor takes only a TextSettingsFooterContext, so this cast always
                // finds the footer context.
                return (TextSettings as TextSettingsFooterContext).UsePrintInfo;
            }
            set
            {
                (TextSettings as TextSettingsFooterContext).UsePrintInfo = value;
                // The value is written through to the footer context before the notification is
                // raised.
                RaisePropertyChanged("UsePrintInfo");
            }
        }
        #endregion

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        /// <param name="footerSettings">テキスト設定</param>
        public FooterPanelViewModel(NWFUIDataContext dataModel,
                                    ARWinUIController uiController,
                                    TextSettingsFooterContext footerSettings,
                                    UIStateWrapper uiState)
            : base(dataModel, uiController, footerSettings, uiState)
        {
            // The base constructor has already checked footerSettings for null by this point.
            _textInputControlViewModel = new TextInputControlViewModel(uiController,
                                                                       footerSettings);
        }

        /// <summary>
        /// テキスト入力ViewModel
        /// </summary>
        public TextInputControlViewModel TextInputControlViewModel
        {
            get { return _textInputControlViewModel; }
            private set
            {
                _textInputControlViewModel = value;
                RaisePropertyChanged("TextInputControlViewModel");
            }
        }

        /// <summary>
        /// ViewModelオブジェクトの破棄処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This flag is separate from the base class flags, so each level clears its own
            // children once.
            if (!_disposed)
            {
                if (disposing)
                {
                    // 'マネージ状態を破棄します (マネージ オブジェクト)。
                    if (_textInputControlViewModel != null)
                    {
                        // The child is disposed and dropped before base.Dispose releases the check
                        // box and decoration view models.
                        _textInputControlViewModel.Dispose();
                        _textInputControlViewModel = null;
                    }
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
