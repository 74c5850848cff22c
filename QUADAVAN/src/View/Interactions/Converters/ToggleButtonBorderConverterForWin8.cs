/*
 * Converts a toggle button's IsChecked to a border thickness. On OS version 6.2, which the code
 * treats as Windows 8, a checked button gets DefaultThickness + 1 and every other case gets
 * DefaultThickness. The version test runs once, when the type is first used.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// ToggleButtonの枠線の太さを変更するコンバータ
    /// </summary>
    [ValueConversion(typeof(bool?), typeof(double))]
    public class ToggleButtonBorderConverterForWin8 : IValueConverter
    {
        /// <summary>
        /// Win8の判別結果を記憶する
        /// </summary>
        private static bool isWindows8 = (Environment.OSVersion.Version.Major == 6) && (Environment.OSVersion.Version.Minor == 2);  // Win8

        /// <summary>
        /// 既定の太さ
        /// </summary>
        public double DefaultThickness { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToggleButtonBorderConverterForWin8()
        {
            DefaultThickness = 1;
        }

        /// <summary>
        /// ボタンコントロールの枠線の太さ：  Win8 既定の太さ、Win8(押下) 既定の太さ + 1、それ以外 既定の太さ
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (isWindows8)
            {
                // value must be a bool or null, or the cast throws; with DefaultThickness 1, true
                // gives 2, while false and null give 1.
                bool? b = (bool?)value;
                if (b.HasValue)
                {
                    if (b == true)
                    {
                        return DefaultThickness + 1;
                    }
                }

                return DefaultThickness;
            }
            else
            {
                return DefaultThickness;
            }
        }

        /// <summary>
        /// The thickness cannot be mapped back to a checked state, so only one-way bindings work.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
