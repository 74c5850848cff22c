/*
 * Handles two interactions of the print-settings panel. The custom quality button raises the
 * routed ShowSubDialogEvent with a dictionary naming the QUALITY window type, and an ancestor
 * handles it. Clicking a combo box item that is already selected assigns the view model's current
 * paper size to itself, so its setter runs even though the value has not changed.
 */
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using QUADAVAN.View.Windows;
using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.View.UserControls {
    /// <summary>
    /// UserPrintSetting.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPrintSetting : UserControl {

        public UserPrintSetting() {
            InitializeComponent();
        }

        private void OnButtonSetCustomQualityClick(object sender, RoutedEventArgs e) {
            RaiseShowCustomQualityDialogEvent();
        }

        private void RaiseShowCustomQualityDialogEvent() {
            var eventData = new Dictionary<string, object>();
            eventData.Add("WindowType", CS_WINDOWTYPE.CUSTOMQUALITY);

            // The dictionary is passed as the event's Source argument, so a handler reads
            // "WindowType" from e.Source rather than from a custom event-args type.
            var eArgs = new RoutedEventArgs(SettingDialogWindow.ShowSubDialogEvent, eventData);
            RaiseEvent(eArgs);
        }

        /// <summary>
        /// ドロップダウンリストで同じ項目を再度選択したときに選択した項目で照合を更新する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemSelectedAgain(object sender, MouseButtonEventArgs e) {

            // The handler is attached through the ComboBoxItem style, so sender is always a
            // ComboBoxItem; the Preview event runs before the item handles the click, so
            // IsSelected here means the item was already selected.
            var sendObj = (ComboBoxItem)sender;
            if (sendObj.IsSelected) {
                var viewModel = this.DataContext as UserPrintSettingViewModel;
                // Does nothing when the DataContext is not a UserPrintSettingViewModel.
                if(viewModel==null) {
                    return;
                }
                viewModel.MainPrintSetting.CurrentPaperSize = viewModel.MainPrintSetting.CurrentPaperSize;
            }
        }
    }
}
