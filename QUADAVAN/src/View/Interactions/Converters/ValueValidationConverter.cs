/*
 * Converts a Double to true when it exactly equals the Double given as ConverterParameter;
 * converting back is not supported.
 */
using System;
using System.Globalization;

using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// 値の検証変換
    /// </summary>
    [ValueConversion(typeof(Double), typeof(Boolean))]
    public class ValueValidationConverter : IValueConverter
    {
        /// <summary>
        /// 変換処理
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // Both value and parameter must be boxed Doubles, or the casts throw.
            return ((Double)value == (Double)parameter);
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
