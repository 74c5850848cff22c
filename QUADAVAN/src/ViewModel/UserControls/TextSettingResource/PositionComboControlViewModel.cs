/*
 * Connects a style-selection combo control to the alignment style and its UI state on a shared
 * text-settings object. Both properties read and write straight through to TextSettings, so any
 * view model built on the same object sees the same values.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// 文字情報（印刷情報設定）スタイル選択用 UserControl 用の ViewModel クラス。
    /// </summary>
    /// <remarks>MVVM：印刷情報設定のスタイル選択部分 UserControl 実装用（2012.03.09）
    /// </remarks>
    public class PositionComboControlViewModel : TextSettingUserControlBaseViewModel
    {
        /// <summary>
        /// 表示位置を表します。
        /// </summary>
        public CS_ALSTYLE AlignStyle
        {
            // The value lives only in TextSettings; a change made there by other code is read
            // here, but this class raises no notification for it.
            get { return TextSettings.AlignStyle; }
            set
            {
                TextSettings.AlignStyle = value;
                RaisePropertyChanged("AlignStyle");
            }
        }

        /// <summary>
        /// 文字列情報のバインド可否、強調状態を表します。
        /// </summary>
        public UIStateWrapper ALStyleUIState
        {
            // The UI state is a wrapper object, and assigning it replaces the reference on
            // TextSettings for every view model that shares it.
            get { return TextSettings.ALStyleUIState; }
            set
            {
                TextSettings.ALStyleUIState = value;
                RaisePropertyChanged("ALStyleUIState");
            }
        }

        #region 生成

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="uiController">ユーザーインターフェース コントローラ</param>
        /// <param name="textSettings">文字列情報</param>
        public PositionComboControlViewModel(ARWinUIController uiController, TextSettingsContextBase textSettings)
            : base(uiController, textSettings)
        {
        }

        #endregion
    }
}
