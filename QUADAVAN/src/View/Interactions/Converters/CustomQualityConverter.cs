/*
 * Shifts a quality value by 3 between the stored value and the slider, in both directions, so a
 * round trip returns the original number.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// カスタム画質設定用コンバータです
    /// </summary>
    [ValueConversion(typeof(int), typeof(int))]
    public class CustomQualityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed int or the cast throws. Example: 5 becomes 2, and
            // ConvertBack turns 2 back into 5.
            return ((int)value - 3); // CIPの値から3減算してスライダー値に変換
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((int)value + 3); // スライダー値に3加算してCIPの値に変換
        }
    }
}
