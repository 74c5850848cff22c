using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
    ///<summary>
    /// 印刷・トリムプレビュー/クロップ領域プレビュータブViewModel
    ///</summary>
    public class UserTrimImageViewModel : UserPreviewImageViewModel
    {
        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        public UserTrimImageViewModel(NWFUIDataContext dataModel,
                                      ARWinUIController uiController)
            : base(dataModel, uiController)
        {
        }
    }
}
