/*
 * View model of the image selection (thumbnail) panel. The panel reads the shared data model and
 * the controller through its base.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// 画像選択ユーザーコントロール
    /// </summary>
    public class UserImageSelectViewModel : EVRAVIKGeneralViewModel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        public UserImageSelectViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
        }
    }
}
