/*
 * Code-behind for the print option dialog, turning each control event directly into a controller
 * call. The five check boxes share one handler that picks the setting by the control's name. The
 * combo box sends the edge-over level ID, and the Default button resets the print options in the
 * controller. Exceptions from these calls are caught and do not propagate out of the handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.Windows
{
	/// <summary>
	/// Print option window has some options for printing such as 'IsOnePage' and 'EdgeOverLevel'.
	/// </summary>
	public partial class PrintOptionWindow : SettingDialogWindow
	{
		public PrintOptionWindow() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Reports PRINTOPTION to the SettingDialogWindow base as this dialog's window type.
		/// </summary>
		protected override CS_WINDOWTYPE WindowType()
		{
			return CS_WINDOWTYPE.PRINTOPTION;
		}

		/// <summary>
		/// イベントハンドラ
		/// </summary>
		private void OnComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            if ((DataModel == null) || UIController == null)
            {
                return;
            }
            
            WinIDStringItem selectedItem = (WinIDStringItem)((ComboBox)sender).SelectedItem;
            try
            {
                if (DataModel != null)
                {
                    // The ID sent is read from DataModel.PrintOption.CurrentEdgeOverLevel, not
                    // from the combo box item.
                    UIController.SetEdgeOverLevel(DataModel.PrintOption.CurrentEdgeOverLevel.GetID());
                }
            }
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// イベントハンドラ
        /// </summary>
        protected override void OnButtonDefaultClick(object sender, RoutedEventArgs e)
        {
            // Nothing is reset unless both the data model and the controller are present.
            if ((DataModel == null) || (UIController == null))
            {
                return;
            }
            try
            {
                UIController.PrintOptionToDefault();
            }
            catch (Exception)
            {
            }
        }

		/// <summary>
		/// イベントハンドラ
		/// </summary>
		private void CheckBox_Changed(object sender, RoutedEventArgs e)
		{
			if (UIController == null)
				return;
			CheckBox checkbox = (CheckBox)sender;
			// An indeterminate (null) IsChecked counts as false.
			bool flag = checkbox.IsChecked ?? false;
			try
			{
				// The cases must match the x:Name values in the XAML. A renamed check box falls
				// through with no call, because the switch has no default.
				switch(checkbox.Name)
				{
				case "checkBoxIsOnePage":
					UIController.SetIsOnePage(flag);
					break;
				case "checkBoxIsCollate":
					UIController.SetUseCollate(flag);
					break;
				case "CheckBoxMaximumQuality":
					UIController.SetUseMostPrintQuality(flag);
					break;
				case "CheckBoxDisplayAllDialogs":
					UIController.SetDisplayAllDialogs(flag);
					break;
				case "CheckBoxPrintAfterReceptionCompleted":
					UIController.SetPrintAfterReceptionCompleted(flag);
					break;
				}
			}
			catch (Exception)
			{
			}
		}

        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
			if (UIController == null)
				return;
            // The base OK handling runs only when a controller is present; otherwise the click
            // does nothing.
            base.OnButtonOKClick(sender, e);
        }

        private void OnSettingDialogWindowLoaded(object sender, RoutedEventArgs e)
        {
            if (this.DataModel == null)
            {
                return;
            }

            this.checkBoxIsOnePage.Focus();
        }
    }
}
