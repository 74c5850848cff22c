using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
	/// <summary>
	/// ロール紙用プレビューイメージのViewModel表します。
	/// </summary>
	public class UserRollPaperImageViewModel : UserPreviewImageViewModel
	{
		/// <summary>
		/// UserRollPaperImageViewModelクラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="dataModel">モデルクラスの参照</param>
		/// <param name="uiController">UIコントローラクラスの参照</param>
		public UserRollPaperImageViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
			: base(dataModel, uiController)
		{
		}
 	}
}
