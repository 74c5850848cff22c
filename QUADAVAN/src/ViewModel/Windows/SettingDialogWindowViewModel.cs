/*
 * View model for a general per-application settings dialog; it adds only a null check on the
 * window map to the base view model.
 */
using System;
using System.Collections.Generic;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// 個別アプリ設定ダイアログ(汎用)
    /// </summary>
    public class SettingDialogWindowViewModel : EVRAVIKGeneralViewModel
    {
        public SettingDialogWindowViewModel(Model.NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, View.Windows.SettingDialogWindow> windowBehinds)
            : base(dataModel, uiController, windowBehinds)
        {
            // The base constructor has already received the map when this check runs, so a null
            // map reaches the base before the exception is thrown.
            if (windowBehinds == null)
            {
                throw new ArgumentNullException("windowBehinds");
            }
        }
    }
}
