/*
 * Multi-binding converter that builds a left-only Thickness from the bound double values.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// 複数の値を受け取ってその積の結果をマージンの left に設定するコンバータです
    /// </summary>
    public class MultiBindingMarginLeftConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double num = 1.0;
            // count sets how many leading positions are multiplied. The parameter string is parsed
            // as an int; with no parameter, every value is multiplied.
            int count = parameter == null ? values.Length : int.Parse(parameter as string);
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] is double)
                {
                    // Doubles at an index below count multiply the total and later ones are added.
                    // Non-double values are skipped but still use up an index. Example: values 2,
                    // 3, 4 with parameter "2" give 1*2*3 = 6, then 6+4 = 10. With no doubles the
                    // margin stays 1.
                    if ((values[i] is double) && (i < count))
                    {
                        num *= (double)values[i];
                    }
                    else
                    {
                        num += (double)values[i];
                    }
                }
            }
            Thickness thickness = new Thickness(num, 0.0, 0.0, 0.0);
            return thickness;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("Not implemented");
        }
    }
}
