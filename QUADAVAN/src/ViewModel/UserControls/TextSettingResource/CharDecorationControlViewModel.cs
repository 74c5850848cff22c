/*
 * View model of the character decoration control (font, size, bold, italic, colour, alignment). The
 * control reads and writes those through the shared text settings of the base.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// 文字デコレーション ViewModel
    /// </summary>
    public class CharDecorationControlViewModel : TextSettingUserControlBaseViewModel
    {
        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="uiController">ユーザーインターフェース コントローラ</param>
        /// <param name="textSettings">文字列情報</param>
        public CharDecorationControlViewModel(ARWinUIController uiController, TextSettingsContextBase textSettings)
            : base(uiController, textSettings)
        {
        }
    }
}
