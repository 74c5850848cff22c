/*
 * Multi-binding converter that multiplies every bound double and puts the product in the right
 * margin of a Thickness; other values are skipped.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// 複数の値を受け取ってその積の結果をマージンの right に設定するコンバータです
    /// </summary>
    public class MultiBindingMarginRightConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Starts at 1, so with no doubles the right margin is 1. Values 2 and 0.5 also give 1,
            // and values 4 and 3 give 12.
            double num = 1.0;
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] is double)
                {
                    num *= (double)values[i];
                }
            }

            Thickness thickness = new Thickness(0.0, 0.0, num, 0.0);
            return thickness;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("Not implemented");
        }
    }
}
