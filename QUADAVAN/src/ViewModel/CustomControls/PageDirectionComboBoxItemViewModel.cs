/*
 * Combo-box item view model that pairs the UI state passed to its base with one page orientation
 * value, which it exposes read-only for binding.
 */
namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// ページコンボボックスアイテムViewModel
    /// </summary>
    public class PageDirectionComboBoxItemViewModel : ToolBarComboBoxItemViewModel
    {
        #region Fields

        /// <summary>
        /// ページ
        /// </summary>
        private readonly CS_PAGEDIRECTION _pageDirection;

        #endregion

        #region Lifecycle
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="uiState">UI情報</param>
        /// <param name="pageDirection">ページ</param>
        public PageDirectionComboBoxItemViewModel(QUADAVAN.Model.UIStateWrapper uiState, CS_PAGEDIRECTION pageDirection)
            : base(uiState)
        {
            // Set once here and never changed, so each item stands for a single orientation for
            // its whole life.
            this._pageDirection = pageDirection;
        }
        #endregion

        #region Properties

        /// <summary>
        /// ページを取得する
        /// </summary>
        public CS_PAGEDIRECTION PageDirection
        {
            get { return this._pageDirection; }
        }

        #endregion
    }
}
