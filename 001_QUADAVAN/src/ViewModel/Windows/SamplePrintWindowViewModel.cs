/*
 * Exposes the shared data model's pattern print settings to the sample print dialog, read from
 * and stored into DataModel like the other setting dialogs' view models.
 */
using System.Collections.Generic;

using QUADAVAN.Model;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// サンプルプリント設定Windowを扱うViewModelクラス
    /// </summary>
    public class SamplePrintWindowViewModel : SettingDialogWindowViewModel
    {
        /// <summary>
        /// パターン印刷設定
        /// </summary>
        public PatternPrintContext PatternPrintSetting
        {
            get { return this.DataModel.PatternPrintSetting; }
            set
            {
                this.DataModel.PatternPrintSetting = value;
                this.RaisePropertyChanged("PatternPrintSetting");
            }
        }

        public SamplePrintWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds)
            : base(dataModel, uiController, windowBehinds)
        {
        }
    }
}
