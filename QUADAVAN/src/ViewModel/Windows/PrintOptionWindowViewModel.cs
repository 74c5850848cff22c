/*
 * Exposes the shared data model's PrintOption to the print option dialog without a field of its
 * own: the getter reads DataModel on every call, and the setter stores into DataModel and then
 * raises PrintOption on this view model.
 */
using System.Collections.Generic;

using QUADAVAN.Model;
using QUADAVAN.ViewModel;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// プリンタオプションの設定Windowを扱うViewModelクラス
    /// </summary>
    public class PrintOptionWindowViewModel : SettingDialogWindowViewModel
    {
        public PrintOptionContext PrintOption
        {
            get { return this.DataModel.PrintOption; }
            set
            {
                this.DataModel.PrintOption = value;
                this.RaisePropertyChanged("PrintOption");
            }
        }

        public PrintOptionWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds)
            : base(dataModel, uiController, windowBehinds)
        {
        }
    }
}
