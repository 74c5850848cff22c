/*
 * Wraps one zoom preset as a toolbar combo-box item. The UI state goes to the base item, and the
 * preset is fixed at construction and exposed as read-only.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// 拡大縮小の選択項目の ViewModel を表します。
    /// </summary>
    public class ScalePresetComboBoxItemViewModel : ToolBarComboBoxItemViewModel
    {
        /// <summary>
        /// 拡大縮小のプリセット値を表します。
        /// </summary>
        private readonly CS_ZOOMPRESET _zoomPreset;

        #region 生成

        /// <summary>
        /// ScalePresetComboBoxItemViewModel クラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="uiState">UI状態。</param>
        /// <param name="zoomPreset">拡大縮小のプリセット値。</param>
        public ScalePresetComboBoxItemViewModel( UIStateWrapper uiState, CS_ZOOMPRESET zoomPreset ) :
            base( uiState )
        {
            // The preset is readonly and never changes after construction, so ZoomPreset needs no
            // change notification.
            _zoomPreset = zoomPreset;
        }

        #endregion

        #region プロパティ
        
        /// <summary>
        /// 拡大縮小のプリセット値を取得します。
        /// </summary>
        public CS_ZOOMPRESET ZoomPreset
        {
            get { return _zoomPreset; }
        }
        
        #endregion
    }
}
