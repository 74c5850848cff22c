/*
 * Exposes the colour management settings kept in the shared data model for binding. The property
 * reads and writes straight through to DataModel, so only assignments made through this setter
 * raise a ColorManagementSetting change notification.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
	/// <summary>
	/// カラーマネジメント設定ユーザーコントロール
	/// </summary>
	public class UserColorManagementViewModel : EVRAVIKGeneralViewModel
	{
		public ColorManagementContext ColorManagementSetting
		{
			get { return DataModel.ColorManagementSetting; }
			set
			{
				DataModel.ColorManagementSetting = value;
				this.RaisePropertyChanged("ColorManagementSetting");
            }
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataModel"></param>
		/// <param name="uiController"></param>
		public UserColorManagementViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
			: base(dataModel, uiController, null)
        {
        }
    }
}
