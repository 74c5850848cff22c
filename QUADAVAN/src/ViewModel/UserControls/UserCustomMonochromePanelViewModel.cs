/*
 * View model of the custom monochrome panel. It holds the correction settings it was given, the
 * same context the correction panel's view model edits.
 */
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// カスタムモノクロパネルのViewModel
    /// </summary>
    public class UserCustomMonochromePanelViewModel : EVRAVIKGeneralViewModel
    {
        private CorrectionSettingContext _correctionSetting;

        /// <summary>
        /// 補正設定
        /// </summary>
        public CorrectionSettingContext CorrectionSetting
        {
            get { return _correctionSetting; }
        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        /// <param name="correctionSetting">補正設定</param>
        public UserCustomMonochromePanelViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, CorrectionSettingContext correctionSetting)
            : base(dataModel, uiController, null)
        {
            _correctionSetting = correctionSetting;
        }
    }
}
