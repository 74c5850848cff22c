/*
 * Combo box item for the image turn tool bar that adds a fixed rotation kind to the state shared
 * by tool bar items.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// ToolBarTurnImageのレイアウトのView Model
    /// </summary>
    public class TurnImageComboBoxItemViewModel : ToolBarComboBoxItemViewModel
    {
        /// <summary>
        /// 回転種類
        /// </summary>
        private readonly CS_ROTATE_TYPE _rotate;

        /// <summary>
        /// 変換アイコンのViewModelを生成する。
        /// </summary>
        /// <param name="uiState">UI状態クラスのインスタンス</param>
        /// <param name="rotate">回転種類</param>
        public TurnImageComboBoxItemViewModel(UIStateWrapper uiState, CS_ROTATE_TYPE rotate)
            : base(uiState)
        {
            // The rotation is set once here and never changes afterwards, so Rotate raises no
            // change notification.
            this._rotate = rotate;
        }

        /// <summary>
        /// 回転種類を取得する
        /// </summary>
        public CS_ROTATE_TYPE Rotate
        {
            get
            {
                return this._rotate;
            }
        }
    }
}
