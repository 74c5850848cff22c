/*
 * Base view model of the text setting user controls. It holds the shared text-settings object that
 * the control's view model reads and writes through, and that TextSettingUserControlBase reads
 * back from the control's DataContext.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// 文字情報設定 UserControl 用 ViewModel の基底クラス。
    /// </summary>
    public class TextSettingUserControlBaseViewModel : NWFUIStateViewModel
    {
        private TextSettingsContextBase _textSettings;

        /// <summary>
        /// 文字列情報
        /// </summary>
        public TextSettingsContextBase TextSettings
        {
            get { return _textSettings; }
        }

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="uiController">ユーザーインターフェース コントローラ</param>
        /// <param name="textSettings">文字列情報</param>
        public TextSettingUserControlBaseViewModel(ARWinUIController uiController, TextSettingsContextBase textSettings)
            : base(uiController)
        {
            _textSettings = textSettings;
        }
    }
}
