/*
 * A toolbar combo-box item that pairs one preview type, fixed when the item is built, with the
 * enabled state its base class holds through the given UIStateWrapper.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.CustomControls
{
	/// <summary>
	/// プレビュータイプコンボボックスアイテム表示プロパティクラス
	/// </summary>
	public class PreviewTypeComboBoxItemViewModel : ToolBarComboBoxItemViewModel
	{
		/// <summary>
		/// プレビュータイプを保持する変数
		/// </summary>
		readonly CS_PREVIEW_TYPE _previewType;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="uiState">項目毎の有効状態を保持するオブジェクト</param>
		/// <param name="type">プレビュータイプ</param>
		public PreviewTypeComboBoxItemViewModel( UIStateWrapper uiState, CS_PREVIEW_TYPE type ) :base(uiState)
		{
			// Kept readonly, so the item reports this preview type for its whole life.
			_previewType = type;
        }

		/// <summary>
		/// プレビュータイプを取得する
		/// </summary>
		public CS_PREVIEW_TYPE PreviewType
		{
			get
			{
				return _previewType;
			}
		}

    }
}
