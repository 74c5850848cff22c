/*
 * Edits one custom paper size: its name, width and height. On load it picks mm or inches from
 * DataModel.Other.IsMetric, converts the model's 1/100 mm limits and stored size into that unit,
 * clamps the size into range, and sets up the two Windows Forms NumericUpDown controls and their
 * range labels. An empty incoming name marks add mode through AddProcess, which changes the
 * duplicate-name rule. OK rejects a name already in CustomPaperSizeCmpList, otherwise writes the
 * name and the sizes converted back to 1/100 mm into the view model and sets
 * CustomPaperSizeChange. Cancel clears that flag, and both buttons then defer to the base dialog
 * handlers.
 */
using System;
using System.Linq;
using System.Windows;

using QUADAVAN.ViewModel.Windows;
using QUADAVAN.Utility;

using QUADAVAN.ViewModel;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// CustomPaperSizeInputWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomPaperSizeInputWindow : SettingDialogWindow
    {
        public CustomPaperSizeInputWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メートル法かヤードポンド法かでフォーマットを返す
        /// </summary>
        /// <param name="inSize"></param>
        /// <returns></returns>
        private string FormatSizeNumber(double inSize)
        {
            string format = null;

            
            // A null DataModel takes the inch branch.
            if (DataModel != null && DataModel.Other.IsMetric == true)
            {
                // mmまでの精度
                format = "{0:0.00}";
            }
            else
            {
                // インチまでの精度
                format = "{0:0.000}";
            }

            // The digits match the DecimalPlaces that OnWindowLoaded gives the up-down controls,
            // so labels and controls show the same precision; 210 gives "210.00" in mm and 8.2677
            // gives "8.268" in inches.
            return string.Format(format, inSize);
        }

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            var vm = this.DataContext;
            var strings = ResourceStringManager.GetStringManager();

            // メートル or インチ
            string dimension;
            double divider;

            // The same divider is used in OnButtonOKClick to multiply the shown value back, so
            // both directions stay in step; a stored 21000 shows as 210.00 mm or about 8.268
            // inches (21000 / 2540).
            if (DataModel.Other.IsMetric == true)
            {
                dimension = strings.GetString("IDS_ANY_MM");

                // ドライバは 1/100単位のデータなので 
                // 0.01mm単位になるよう調整
                divider = 100.0;
            }
            else
            {
                dimension = strings.GetString("IDS_ANY_INCHES");

                // 1/100mm単位のデータなので 
                // インチ単位になるよう調整
                divider = 2540.0;
            }

            // The range resource string is used as a format with the minimum as argument 0 and the
            // maximum as argument 1, prefixed by the unit name and a space.
            var valueFormat = dimension + " " + strings.GetString("IDS_CUSTOMPAPERSETTINGS_RANGE");

            var vm2 = this.DataContext as CustomPaperSizeInputWindowViewModel;

            // With an empty name, OK stays disabled until the name box gets non-blank text, and
            // AddProcess true makes CheckSamePaperSizeName test the name against the whole list.
            // With a name, AddProcess false lets the unchanged default name pass that check.
            if (vm2.CustomPaperSizeName == string.Empty)
            {
                Button_OK.IsEnabled = false;
                vm2.AddProcess = true;
            }
            else
            {
                vm2.AddProcess = false;
            }

            // 最大最小値を単位に合わせて計算
            double minWidth = vm2.DataModel.CustomPaperSizeSettings.MinWidth / divider;
            // Example: a MinWidth of 8900 becomes 89.00 mm with divider 100, or about 3.504 inches
            // with divider 2540.
            double maxWidth = vm2.DataModel.CustomPaperSizeSettings.MaxWidth / divider;
            double selectedWidth = vm2.CustomPaperSizeWidth / divider;

            double minHeight = vm2.DataModel.CustomPaperSizeSettings.MinHeight / divider;
            double maxHeight = vm2.DataModel.CustomPaperSizeSettings.MaxHeight / divider;
            double selectedHeight = vm2.CustomPaperSizeHeight / divider;

            // 読込時はデフォルト値（不正な値）のことがあるので、初期値も範囲内に調整

            selectedWidth = ((selectedWidth < minWidth) ? minWidth : ((selectedWidth > maxWidth) ? maxWidth : selectedWidth));
            // Height is clamped the same way as width just above: with a range of 89.00 to 320.00,
            // a stored 0 becomes 89.00 and 400 becomes 320.00, so the up-down controls only
            // receive in-range values.
            selectedHeight = ((selectedHeight < minHeight) ? minHeight : ((selectedHeight > maxHeight) ? maxHeight : selectedHeight));

            TextBoxValueRangeWidth.Text = string.Format(valueFormat, FormatSizeNumber(minWidth), FormatSizeNumber(maxWidth));
            TextBoxValueRangeHeight.Text = string.Format(valueFormat, FormatSizeNumber(minHeight), FormatSizeNumber(maxHeight));
            CurrentPaperSizeName.Text = vm2.CustomPaperSizeName;
            // The caret goes after the last character with nothing selected, so typing appends to
            // the existing name.
            CurrentPaperSizeName.Select(CurrentPaperSizeName.Text.Length, 0);

            //あえて FormatSizeNumber 関数は通していない
            //  Min,Max リミットを超えたときのExceptionを回避するためにここで値を入れなおしている
            try
            {
                // Minimum and Maximum are set before Value so the value is checked against the
                // paper limits. If a range check throws ArgumentOutOfRangeException, the catch
                // runs the same three assignments once more, with whatever bounds the first pass
                // already set in place.
                CurrentWidthUpDown.Minimum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MinWidth / divider);
                CurrentWidthUpDown.Maximum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MaxWidth / divider);
                CurrentWidthUpDown.Value = (decimal)selectedWidth;
            }
            catch (ArgumentOutOfRangeException)
            {
                CurrentWidthUpDown.Minimum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MinWidth / divider);
                CurrentWidthUpDown.Maximum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MaxWidth / divider);
                CurrentWidthUpDown.Value = (decimal)selectedWidth;
            }

            //あえて FormatSizeNumber 関数は通していない
            //  Min,Max リミットを超えたときのExceptionを回避するためにここで値を入れなおしている
            try
            {
                CurrentHeightUpDown.Minimum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MinHeight / divider);
                CurrentHeightUpDown.Maximum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MaxHeight / divider);
                CurrentHeightUpDown.Value = (decimal)selectedHeight;
            }
            catch (ArgumentOutOfRangeException)
            {
                CurrentHeightUpDown.Minimum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MinHeight / divider);
                CurrentHeightUpDown.Maximum = (decimal)(vm2.DataModel.CustomPaperSizeSettings.MaxHeight / divider);
                CurrentHeightUpDown.Value = (decimal)selectedHeight;
            }
            
            decimal increment;
            int decimalPlace;

            if (DataModel.Other.IsMetric)
            {
                // The decimal constructor takes the integer 1 with scale 2, giving 0.01; the inch
                // branch uses scale 3, giving 0.001. Each arrow step therefore moves one unit in
                // the last shown decimal place.
                increment = new decimal(1, 0, 0, false, 2);
                decimalPlace = 2;
            }
            else
            {
                increment = new decimal(1, 0, 0, false, 3);
                decimalPlace = 3;
            }

            CurrentWidthUpDown.Increment = increment;
            CurrentWidthUpDown.DecimalPlaces = decimalPlace;
            CurrentHeightUpDown.Increment = increment;
            CurrentHeightUpDown.DecimalPlaces = decimalPlace;
        }

        /// <summary>
        /// メディア名が入力されているかチェックしてメディア名称変更OKボタンの有効化/無効化を行う制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCurrentPaperSizeNameTextChanged(object sender, RoutedEventArgs e)
        {
            // Text that is empty or only whitespace disables OK, so a name of only spaces can't be
            // submitted; any other text enables it.
            if (string.IsNullOrWhiteSpace(CurrentPaperSizeName.Text))
            {
                Button_OK.IsEnabled = false;
            }
            else
            {
                Button_OK.IsEnabled = true;
            }
        }

        /// <summary>
        /// 入力されたカスタムメディアの「メディア名」が重複するかどうかのチェック
        /// </summary>
        /// <param name="name">入力されたメディア名</param>
        /// <returns>ユニークかどうか</returns>
        private bool CheckSamePaperSizeName(string name)
        {
            // Returns true when the name may be used. In edit mode the unchanged default name
            // passes at once; otherwise no CustomPaperName in CustomPaperSizeCmpList may equal it.
            // == compares exactly, so with "Banner" in the list, typing "Banner" gives false while
            // "banner" passes.
            var winVM = this.DataContext as CustomPaperSizeInputWindowViewModel;

            // カスタムメディア名の変更処理の時だけ
            // 元の名称を改めて判定する事を避ける
            if (!winVM.AddProcess)
            {
                // 変更処理ではデフォルト名称になっているのでそれからチェック
                if (winVM.DefaultCustomPaperSizeName == name)
                {
                    return true;
                }
            }
            
            //他で入力済みカスタムメディア名リストの中に同じものがあるかチェック
            var result = winVM.CustomPaperSizeCmpList.Any(item =>
            {
                return item.CustomPaperName == name;
            });

            return !result;
        }

        protected override void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            double divider;

            if (DataModel.Other.IsMetric == true)
            {
                divider = 100.0;
            }
            else
            {
                divider = 2540.0;
            }

            var vm = this.DataContext as CustomPaperSizeInputWindowViewModel;
            var thisVM = this.DataContext;

            // ここでメディア名の重複チェックを入れる
            if (CheckSamePaperSizeName(CurrentPaperSizeName.Text.ToString()) == false)
            {
                // For a duplicate name the method shows the warning and returns before the view
                // model is touched and before base.OnButtonOKClick runs.
                var strings = ResourceStringManager.GetStringManager();

                //メッセージを格納
                string messageBoxText = strings.GetString("IDS_MESSAGE_WARNING_CUSTOMPAPERNAME_SAME");

                //タイトルを格納
                string caption = strings.GetString("IDS_MAIN_APPNAME");

                //アイコンを格納
                MessageBoxImage image = MessageBoxImage.Hand;

                //警告ダイアログを表示
                System.Windows.MessageBox.Show(messageBoxText, caption, MessageBoxButton.OK, image);

                return;
            }

            // Name and CustomPaperSizeChange are written before the size checks, so a successful
            // OK always reports a change even when width and height are untouched.
            vm.CustomPaperSizeName = CurrentPaperSizeName.Text.ToString();
            vm.CustomPaperSizeChange = true;
            
            // NumericUpDownのImeModeはOSでIMEオフにしたりしていると、入力日本語モードとなり変な値になるので
            // それを計算で使用しないようにする

            if ((decimal)(vm.CustomPaperSizeWidth / divider) != CurrentWidthUpDown.Value && CurrentWidthUpDown.Value != 0)
            {
                // The shown value is rounded to the control's DecimalPlaces, scaled back to 1/100
                // mm and truncated to uint. In mm, 210.005 rounds to 210.01 and stores 21001; in
                // inches, 8.5 stores 21590. A shown 0 is never written back.
                vm.CustomPaperSizeWidth = ((uint)((decimal)divider * Math.Round(CurrentWidthUpDown.Value, CurrentWidthUpDown.DecimalPlaces, MidpointRounding.AwayFromZero)));

                vm.CustomPaperSizeChange = true;
            }

            if ((decimal)(vm.CustomPaperSizeHeight / divider) != CurrentHeightUpDown.Value && CurrentHeightUpDown.Value != 0)
            {
                vm.CustomPaperSizeHeight = ((uint)((decimal)divider * Math.Round(CurrentHeightUpDown.Value, CurrentHeightUpDown.DecimalPlaces, MidpointRounding.AwayFromZero)));
                vm.CustomPaperSizeChange = true;
            }

            // The base OK handling runs only after the view model holds the final name and sizes.
            base.OnButtonOKClick(sender, e);
        }

        protected override void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            var vm = this.DataContext as CustomPaperSizeInputWindowViewModel;
            // The flag is cleared before the base handler, so the caller sees the dialog as having
            // changed nothing.
            vm.CustomPaperSizeChange = false;

            base.OnButtonCancelClick(sender, e);
        }

        private void CurrentWidthUpDown_Enter(object sender, EventArgs e)
        {
            // Selecting from index 0 for up to 100 characters covers the whole shown number, so
            // the first keystroke replaces it.
            CurrentWidthUpDown.Select(0, 100);
        }
    }
}
