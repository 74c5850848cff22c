/*
 * Exposes the shared data model's trimming settings to the trimming dialog, read from and stored
 * into DataModel like the other setting dialogs' view models.
 */
using System.Collections.Generic;

using QUADAVAN.Model;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// トリミング設定Windowを扱うViewModelクラス
    /// </summary>
    public class TrimmingWindowViewModel : SettingDialogWindowViewModel
    {
        /// <summary>
        /// トリミング設定
        /// </summary>
        public TrimmingWindowContext TrimmingWindowSettings
        {
            get { return this.DataModel.TrimmingWindowSettings; }
            set
            {
                this.DataModel.TrimmingWindowSettings = value;
                this.RaisePropertyChanged("TrimmingWindowSettings");
            }
        }

        public TrimmingWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds)
            : base(dataModel, uiController, windowBehinds)
        {
        }
    }
}
