/*
 * Converts a CsColorCastID to its underlying integer as a double for binding, and converts it
 * back.
 */
using System;
using System.Windows.Data;


namespace QUADAVAN.Converter
{
    [ValueConversion(typeof(CsColorCastID), typeof(double))]
    public class DarkerToneConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (double)(int)(CsColorCastID)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The double is truncated toward zero before the enum cast, so 2.9 becomes the member
            // with value 2.
            return (CsColorCastID)(int)(double)value;
        }
    }
}
