/*
 * View model of the pattern print area preview. The view drags the using area through
 * UIController, which its base holds.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// パターン印刷範囲プレビューのViewModel
    /// </summary>
    public class UserPatternPrintAreaPreviewViewModel : EVRAVIKGeneralViewModel
    {
        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        public UserPatternPrintAreaPreviewViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
        }
    }
}
