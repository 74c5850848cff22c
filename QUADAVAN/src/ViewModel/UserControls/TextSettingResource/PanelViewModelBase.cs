/*
 * Base view model for header and footer text panels. It wraps a TextSettingsContextBase, so reads
 * and writes go straight to that shared context. It creates and owns two child view models: a use
 * check box and a character decoration control. Change notifications from the check box are raised
 * again under the same names, so bindings made against the panel refresh as well. Dispose detaches
 * from and disposes both children before deferring to the base class.
 */
using System;
using System.ComponentModel;
using QUADAVAN.Model;
using QUADAVAN.View.UserControls.TextSettingResource;
using QUADAVAN.ViewModel.CustomControls;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// ヘッダー・フッター設定ViewModel基底
    /// </summary>
    public class PanelViewModelBase : EVRAVIKGeneralViewModel
    {
        #region 変数
        /// <summary>
        /// すでに破棄が呼ばれているか
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// テキスト設定コンテキスト
        /// </summary>
        private TextSettingsContextBase _textSettings;

        /// <summary>
        /// 使用チェックボックスViewModel
        /// </summary>
        private IsUseCheckBoxViewModel _isUseCheckBoxViewModel;

        /// <summary>
        /// 文字デコレーションViewModel
        /// </summary>
        private CharDecorationControlViewModel _charDecorationControlViewModel;
        #endregion

        #region プロパティ
        /// <summary>
        /// Subclasses read the context through this and cast it to their own context type.
        /// </summary>
        protected TextSettingsContextBase TextSettings
        {
            get { return _textSettings; }
        }

        /// <summary>
        /// 文書の印刷(フッター)
        /// </summary>
        public bool? UseText
        {
            // There is no setter and nothing is raised here; bindings refresh only when a UseText
            // notification reaches the panel, such as one forwarded from the check box.
            get { return _textSettings.UseText; }
        }

        /// <summary>
        /// 垂直位置
        /// </summary>
        public int VerticalPos
        {
            get { return _textSettings.VerticalPos; }
            set
            {
                // The value is written into the shared context, so every holder of that context
                // sees it.
                _textSettings.VerticalPos = value;
                RaisePropertyChanged("VerticalPos");
            }
        }

        /// <summary>
        /// 垂直位置 UI状態
        /// </summary>
        public UIStateWrapper VPosUIState
        {
            // Reads and writes the context's wrapper directly; replacing it also replaces it for
            // other holders of the context.
            get { return TextSettings.VPosUIState; }
            set
            {
                TextSettings.VPosUIState = value;
                RaisePropertyChanged("VPosUIState");
            }
        }
        #endregion

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        /// <param name="textSettings">テキスト設定</param>
        public PanelViewModelBase(NWFUIDataContext dataModel, ARWinUIController uiController, TextSettingsContextBase textSettings, UIStateWrapper uiState)
            : base(dataModel, uiController, null)
        {
            // The text settings are required, because every property reads through them.
            if (textSettings == null)
            {
                throw new ArgumentNullException("textSettings");
            }

            _textSettings = textSettings;
            // uiState is passed only to the check box view model and is not kept here.
            _isUseCheckBoxViewModel = new IsUseCheckBoxViewModel(uiController,
                                                                 _textSettings,
                                                                 uiState);
            _charDecorationControlViewModel = new CharDecorationControlViewModel(uiController,
                                                                                 textSettings);
            // Forwarding keeps panel-level bindings in step with the check box, for example when
            // the use state changes.
            _isUseCheckBoxViewModel.PropertyChanged += new PropertyChangedEventHandler(IsUseCheckBoxViewModel_PropertyChanged);
        }

        /// <summary>
        /// 使用チェックボックスViewModel 変更通知時
        /// </summary>
        private void IsUseCheckBoxViewModel_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // The property name is passed on unchanged, so the panel raises whatever name the
            // check box raised.
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// ViewModelオブジェクトの破棄処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // 'マネージ状態を破棄します (マネージ オブジェクト)。
                    if (_isUseCheckBoxViewModel != null)
                    {
                        // The handler is detached before the child is disposed, so a notification
                        // raised during its disposal is not forwarded.
                        _isUseCheckBoxViewModel.PropertyChanged -= new PropertyChangedEventHandler(IsUseCheckBoxViewModel_PropertyChanged);
                        _isUseCheckBoxViewModel.Dispose();
                        _isUseCheckBoxViewModel = null;
                    }

                    if (_charDecorationControlViewModel != null)
                    {
                        _charDecorationControlViewModel.Dispose();
                        _charDecorationControlViewModel = null;
                    }
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 使用チェックボックスViewModel
        /// </summary>
        public IsUseCheckBoxViewModel IsUseCheckBoxViewModel
        {
            get { return _isUseCheckBoxViewModel; }
            // The setter is private, so the children change only inside this class.
            private set
            {
                _isUseCheckBoxViewModel = value;
                RaisePropertyChanged("IsUseCheckBoxViewModel");
            }
        }

        /// <summary>
        /// 文字デコレーションViewModel
        /// </summary>
        public CharDecorationControlViewModel CharDecorationControlViewModel
        {
            get { return _charDecorationControlViewModel; }
            private set
            {
                _charDecorationControlViewModel = value;
                RaisePropertyChanged("CharDecorationControlViewModel");
            }
        }
    }
}
