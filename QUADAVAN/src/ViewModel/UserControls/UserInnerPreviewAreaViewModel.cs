/*
 * View model of the inner preview area. Its base mirrors the main window's preview images and
 * exposes MainWindowSetting; the view drives slot selection and layout dragging through
 * UIController.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// プレビューエリア(内側)のViewModel
    /// </summary>
    public class UserInnerPreviewAreaViewModel : UserPreviewImageViewModel
    {
        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        public UserInnerPreviewAreaViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController)
        {
        }
    }
}
