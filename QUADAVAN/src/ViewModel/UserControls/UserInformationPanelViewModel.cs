/*
 * Exposes the Other context of the shared data model to the information panel. The getter reads it
 * from DataModel on every access instead of caching it, and null is passed as the third
 * base-constructor argument.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls {
    /// <summary>
    /// 情報パネルViewModel
    /// </summary>
    public class UserInformationPanelViewModel : EVRAVIKGeneralViewModel{
        #region Constructor
        public UserInformationPanelViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController, null) {
        }
        #endregion

        public OtherContext Other {
            get { return this.DataModel.Other; }
        }
    }
}
