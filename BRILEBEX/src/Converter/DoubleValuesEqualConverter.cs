/*
 * Multi-binding converter that returns true when every value equals the first as a double.
 * Converting back is not supported.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace BRILEBEX.Converter
{
    public class DoubleValuesEqualConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // An empty array makes First throw. Any value that is not a boxed double throws on the
            // cast.
            double source = (double)values.First();
            return values.Any(value => !((double)value == source)) == false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
