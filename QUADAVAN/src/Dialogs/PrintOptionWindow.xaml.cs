/*
 * Code-behind for the print option dialog that sends each control change straight to
 * mWinUIController and reads current values back from mUIDataContext.PrintOption. Loading and the
 * default button copy PrintOption.NumOfCopy into the Windows Forms NumericUpDown by hand, because
 * the XAML gives that control no binding. OK sends the copy count once more before handing over to
 * the base Button_OK_Click. Every controller call swallows exceptions, so a failed setter leaves
 * the previous setting in place without any message.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// PrintOptionWindow.xaml の相互作用ロジック
    /// ダイアログ(印刷オプション)のコードビハインド
    /// </summary>
    public partial class PrintOptionWindow : SettingDialogWindow
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウの種類を取得する
        /// </summary>
        /// <returns></returns>
        protected override CS_WINDOWTYPE windowType()
        {
            return CS_WINDOWTYPE.CS_WINDOWTYPE_PRINTOPTION;
        }

        /// <summary>
        /// 異面ブロック除去(コンボボックス)の選択変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            WinIDStringItem item = (WinIDStringItem)cb.SelectedItem;
            try
            {
                // The level ID is read from PrintOption.CurrentEdgeOverLevel rather than from the
                // sender, and nothing is sent while no data context is attached.
                if (this.mUIDataContext != null)
                {
                    //異面ブロックエッジ重ね枚数
                    this.mWinUIController.SetEdgeOverLevel(this.mUIDataContext.PrintOption.CurrentEdgeOverLevel.GetID());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// デフォルトボタン押された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Button_Default_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.mWinUIController.PrintOptionToDefault();
                // The reset changes PrintOption but not the up-down, so its value is re-read here
                // after PrintOptionToDefault. Setting Value raises ValueChanged when the number
                // differs, which sends the same count back to the controller.
                this.CopyNumUpDown.Value = (decimal)this.mUIDataContext.PrintOption.NumOfCopy;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// (こま送り/部数順/最高品質) チェンクボックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Changed(object sender, RoutedEventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // IsChecked is nullable for three-state boxes, and null is treated as unchecked.
            bool isChecked = cb.IsChecked ?? false;
            try
            {
                string name = cb.Name;
                // The setting is chosen by x:Name, so renaming a checkbox in the XAML stops its
                // setting from being sent, with no error.
                switch (name)
                {
                    case "checkBoxIsOnePage":
                        this.mWinUIController.SetIsOnePage(isChecked);
                        break;
                    case "checkBoxIsCollate":
                        this.mWinUIController.SetUseCollate(isChecked);
                        break;
                    case "CheckBoxMaximumQuality":
                        this.mWinUIController.SetUseMostPrintQuality(isChecked);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// OKボタン押された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            //ウィンドウを閉じる前に部数のコントロールからActionを取りにいく
            //仕組み上、値が変更されてからコントロールのフォーカスが外れた時に処理を行うようになっている為
            //フォーカス外れ処理を呼ばずにOKボタンを押すと値が変更後の値に変更されない為。
            try
            {
                // 部数セット
                this.mWinUIController.SetNumOfCopy((int)this.CopyNumUpDown.Value);
            }
            catch (Exception)
            {
            }
            //ウィンドウを終了する
            Button_OK_Click(sender, e);
        }

        /// <summary>
        /// ロードエベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingDialogWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded, so mUIDataContext must already be set by then. Unlike the other
            // handlers, this one has no try block around it.
            this.CopyNumUpDown.Value = (decimal)this.mUIDataContext.PrintOption.NumOfCopy;
            checkBoxIsOnePage.Focus();//最初にコマ数に合わせて印刷を設定
        }

        /// <summary>
        /// 部数イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyNumUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips ValueChanged events raised while mWinUIController is still null. The
                // decimal is truncated to int, so 2.7 would send 2.
                if (this.mWinUIController != null)
                {
                    this.mWinUIController.SetNumOfCopy((int)this.CopyNumUpDown.Value);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
