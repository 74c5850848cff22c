/*
 * View model of the "use this text" check box of a text panel. UseText reads and writes the shared
 * text settings and raises "UseText", which the panel view model passes on under the same name.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// 使用チェックボックス ViewModel
    /// </summary>
    public class IsUseCheckBoxViewModel : TextSettingUserControlBaseViewModel
    {
        private UIStateWrapper _useTextUIState;

        /// <summary>
        /// 文字印刷を使用するか
        /// </summary>
        public bool? UseText
        {
            get { return TextSettings.UseText; }
            set
            {
                TextSettings.UseText = value;
                RaisePropertyChanged("UseText");
            }
        }

        /// <summary>
        /// 使用チェックボックスの UI 状態
        /// </summary>
        public UIStateWrapper UseTextUIState
        {
            get { return _useTextUIState; }
        }

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="uiController">ユーザーインターフェース コントローラ</param>
        /// <param name="textSettings">文字列情報</param>
        /// <param name="uiState">使用チェックボックスの UI 状態</param>
        public IsUseCheckBoxViewModel(ARWinUIController uiController, TextSettingsContextBase textSettings, UIStateWrapper uiState)
            : base(uiController, textSettings)
        {
            _useTextUIState = uiState;
        }
    }
}
