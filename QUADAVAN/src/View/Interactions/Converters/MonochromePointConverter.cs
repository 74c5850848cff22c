/*
 * Pass-through binding converter: Convert and ConvertBack both return the incoming value
 * unchanged, so a binding that uses it behaves as if it had no converter, whatever the target
 * type, parameter or culture.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    [ValueConversion(typeof(object), typeof(object))]
    public class MonochromePointConverter : IValueConverter
    {
        private const int MAX_VALUE_X = 100;
        private const int MAX_VALUE_Y = 50;

        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            return value;

        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
