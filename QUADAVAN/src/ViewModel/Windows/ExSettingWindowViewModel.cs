/*
 * A settings-dialog view model that exposes the extended settings held in the shared data model;
 * SettingDialogWindowViewModel handles everything else.
 */
using System.Collections.Generic;
using QUADAVAN.Model;
using QUADAVAN.View.Windows;
using System.Diagnostics.CodeAnalysis;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// 拡張設定ウィンドウのViewModel
    /// </summary>
    public class ExSettingWindowViewModel : SettingDialogWindowViewModel
    {
        /// <summary>
        /// 拡張設定コンテキスト
        /// </summary>
        public ExSettingsContext ExSettings
        {
            get
            {
                return this.DataModel.ExSettings;
            }
            set
            {
                // The context is stored in DataModel, not in this object, so other view models
                // over the same data model get the replacement too. The notification only reaches
                // the bindings on this view model.
                this.DataModel.ExSettings = value;
                RaisePropertyChanged("ExSettings");
            }
        }

        #region 生成

        public ExSettingWindowViewModel(
            NWFUIDataContext dataModel,
            ARWinUIController uiController,
            Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds
            )
            : base(dataModel, uiController, windowBehinds)
        {
        }
        #endregion
    }
}
