/*
 * Builds a Thickness from up to four bound doubles taken in order left, top, right, bottom;
 * conversion back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace QUADAVAN.View.Interactions.Converters
{
    public class ValuesToMarginConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            double[] newValues = new double[4];
            for (int i = 0; i < newValues.Length; i++)
            {
                // Missing values become 0 and values past the fourth are ignored, so {5, 10} gives
                // Thickness(5, 10, 0, 0).
                if (values.Length > i)
                {
                    // Each value must be a boxed double, otherwise the cast throws.
                    newValues[i] = (double)values[i];
                }
                else
                {
                    newValues[i] = 0;
                }
            }
            return new Thickness(newValues[0], newValues[1], newValues[2], newValues[3]);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
