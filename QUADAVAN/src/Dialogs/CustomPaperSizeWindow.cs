/*
 * A dialog for entering a custom paper width and height. On Loaded it reads the minimum, maximum
 * and current sizes from CustomPaperSizeSettings in the NWFUIDataContext. It converts them from
 * stored units to millimetres (divide by 100) or inches (divide by 2540), depending on IsMetric,
 * and clamps the current values into range. It then writes the range text and sets up two hosted
 * numeric up-down controls. OK multiplies the control values by the same divisor, stores the
 * results in the settings and in the UI controller, and then runs the base OK handler.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.UIData;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// CustomPaperSizeWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomPaperSizeWindow : SettingDialogWindow
    {
        public CustomPaperSizeWindow()
        {
            InitializeComponent();
            // The setup waits for Loaded, so it uses whatever DataContext is in effect when the
            // window appears.
            this.Loaded += new RoutedEventHandler(CustomPaperSizeWindow_Loaded);
        }

        private void SetBinding()
        {
            NWFUIDataContext context = DataContext as NWFUIDataContext;
        }

        /// <summary>
        /// ヘルパー関数。mm, インチそれぞれにおいて、指定の精度で文字列に変換する。
        /// </summary>
        private string FormatSizeNumber(double inSize)
        {
            // There is no null check here, so this only works when DataContext is an
            // NWFUIDataContext; the Loaded handler checks that before calling. Millimetres get one
            // decimal and inches two, for example 8.2677 formats as "8.27".
            NWFUIDataContext context = DataContext as NWFUIDataContext;
            //単位によって表示小数点精度を変更
            string formatString = null;
            if (context.Other.IsMetric)
            {
                formatString = "{0:0.0}";
            }
            else
            {
                formatString = "{0:0.00}";
            }
           
            return String.Format(formatString, inSize);
        }

        void CustomPaperSizeWindow_Loaded(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = DataContext as NWFUIDataContext;
            if (context != null)
            {
                CustomPaperSizeContext customPaperSize = context.CustomPaperSizeSettings;
                
                //mmなのかinchなのかの判定
                string metricString;
                // Both divisors mean the stored sizes are hundredths of a millimetre, since 25.4
                // mm × 100 = 2540. For example, a stored 21000 shows as 210 mm or about 8.27 in.
                double metricDenominator;
                if (context.Other.IsMetric)
                {
                    metricString = Util.ResourceStringManager.GetStringManager().GetString("IDS_ANY_MM");
                    metricDenominator = 100;//mm変換
                }
                else
                {
                    metricString = Util.ResourceStringManager.GetStringManager().GetString("IDS_ANY_INCHES");
                    metricDenominator = 2540;//インチ変換
                }

                //ダイアログ表示文字作成
                string rangeString = metricString + " " + Util.ResourceStringManager.GetStringManager().GetString("IDS_CUSTOMPAPERSETTINGS_RANGE");

                //最小値、最大値の決定

                double minWidth = (double)customPaperSize.MinWidth / metricDenominator;
                double maxWidth = (double)customPaperSize.MaxWidth / metricDenominator;
                double currWidth = (double)customPaperSize.CurrentWidth / metricDenominator;
                double minHeight = (double)customPaperSize.MinHeight / metricDenominator;
                double maxHeight = (double)customPaperSize.MaxHeight / metricDenominator;
                double currHeight = (double)customPaperSize.CurrentHeight / metricDenominator;

                //指定可能範囲をはみ出ていたら調整する
                currWidth = currWidth < minWidth ? minWidth : currWidth > maxWidth ? maxWidth : currWidth;
                // Height is clamped the same way as width on the line above. For example, a
                // current 300 with a maximum of 297 becomes 297, and anything below the minimum
                // becomes the minimum.
                currHeight = currHeight < minHeight ? minHeight : currHeight > maxHeight ? maxHeight : currHeight;

                //ウィンドウの UIに最大値最小値を表示
                this.TextBoxValueRangeWidth.Text = String.Format(rangeString, FormatSizeNumber(minWidth), FormatSizeNumber(maxWidth));
                this.TextBoxValueRangeHeight.Text = String.Format(rangeString, FormatSizeNumber(minHeight), FormatSizeNumber(maxHeight));

                //各 NumericUpDownに最大値、最小値をバインド
                try
                {
                    // The Windows Forms NumericUpDown throws ArgumentOutOfRangeException when
                    // Value lies outside Minimum..Maximum. The catch sets the bounds again and
                    // falls back to the maximum.
                    this.CurrentWidthUpDown.Minimum = (Decimal)minWidth;
                    this.CurrentWidthUpDown.Maximum = (Decimal)maxWidth;
                    this.CurrentWidthUpDown.Value = (Decimal)currWidth;
                }
                catch (ArgumentOutOfRangeException)
                {
                    //範囲外になった場合は最大値を設定する
                    this.CurrentWidthUpDown.Minimum = (Decimal)minWidth;
                    this.CurrentWidthUpDown.Maximum = (Decimal)maxWidth;
                    this.CurrentWidthUpDown.Value = (Decimal)maxWidth;
                }
                try
                {
                    this.CurrentHeightUpDown.Minimum = (Decimal)minHeight;
                    this.CurrentHeightUpDown.Maximum = (Decimal)maxHeight;
                    this.CurrentHeightUpDown.Value = (Decimal)currHeight;
                }
                catch (ArgumentOutOfRangeException)
                {
                    //範囲外になった場合は最大値を設定する
                    this.CurrentHeightUpDown.Minimum = (Decimal)minHeight;
                    this.CurrentHeightUpDown.Maximum = (Decimal)maxHeight;
                    this.CurrentHeightUpDown.Value = (Decimal)maxHeight;
                }

                //値の更新単位の調整
                Decimal interval;
                int dplaces;
                if (context.Other.IsMetric)
                {
                    // This Decimal constructor takes the integer 1 with a scale of 1, giving 0.1.
                    // The inch branch uses a scale of 2, giving 0.01, so each step matches the
                    // decimals shown by FormatSizeNumber.
                    interval = new Decimal(1, 0, 0, false, 1);
                    dplaces = 1;
                }
                else
                {
                    interval = new Decimal(1, 0, 0, false, 2);
                    dplaces = 2;
                }

                this.CurrentWidthUpDown.Increment = interval;
                this.CurrentWidthUpDown.DecimalPlaces = dplaces;
                this.CurrentHeightUpDown.Increment = interval;
                this.CurrentHeightUpDown.DecimalPlaces = dplaces;
            }
        }

        /// <summary>
        /// This tells the base SettingDialogWindow which kind of window this is.
        /// </summary>
        protected override CS_WINDOWTYPE windowType()
        {
            return CS_WINDOWTYPE.CS_WINDOWTYPE_CUSTOM_PAPER_SIZE;

        }

        protected void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = DataContext as NWFUIDataContext;
            if (context == null)
            {
                return;
            }
            //mmなのかinchなのかの判定
            double metricDenominator;
            if (context.Other.IsMetric)
            {
                metricDenominator = 100;
            }
            else
            {
                metricDenominator = 2540;
            }
            
            // The cast to int truncates toward zero, so the round trip through inches is not
            // exact. A stored 21000 shows as 8.27, and 8.27 × 2540 = 21005.8 is saved as 21005.
            int wNewCustomWidth = (int) ( CurrentWidthUpDown.Value * (Decimal) metricDenominator);
            int hNewCustomHeight = (int) ( CurrentHeightUpDown.Value * (Decimal) metricDenominator);
            // The context settings are updated before the controller, and the base OK handler runs
            // only after both are set.
            context.CustomPaperSizeSettings.CurrentWidth = wNewCustomWidth;
            context.CustomPaperSizeSettings.CurrentHeight = hNewCustomHeight;
            context.UIController.SetCustomPaperWidth(wNewCustomWidth);
            context.UIController.SetCustomPaperHeight(hNewCustomHeight);
            base.Button_OK_Click(sender, e);
        }

        private void windowsFormsHost1_Loaded(object sender, RoutedEventArgs e)
        {
            // Width gets focus first when the Windows Forms host finishes loading.
            CurrentWidthUpDown.Focus();
        }

        /// <summary>
        /// Selecting 100 characters from the start covers the whole number, so typing replaces it.
        /// </summary>
        private void CurrentWidthUpDown_Enter(object sender, EventArgs e)
        {
            //文字選択をかける
            CurrentWidthUpDown.Select(0, 100);
        }
    }
}
