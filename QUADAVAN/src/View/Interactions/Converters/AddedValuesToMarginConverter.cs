/*
 * Multi-binding converter that adds all bound numbers and puts the sum on one side of a Thickness,
 * the side the converter parameter names; the other three sides are 0.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// 複数の数値をマージンに変換する
    /// </summary>
    public class AddedValuesToMarginConverter : IMultiValueConverter
    {
        public object Convert(
            object[] values,
            System.Type targetType,
            object parameter,
            CultureInfo culture
        )
        {
            var position = Dock.Left;
            // A missing or unparsable parameter leaves Dock.Left, because TryParse writes the
            // default Dock value on failure.
            Enum.TryParse<Dock>(parameter as string, out position);

            double accumulation = 0;
            // Each value must be a boxed double or the cast throws; values 10 and 5.5 with "Top"
            // give Thickness(0, 15.5, 0, 0), and "Bottom" reaches the default branch.
            foreach (double value in values)
            {
                accumulation += value;
            }

            switch (position)
            {
                case Dock.Left: return new Thickness(accumulation, 0, 0, 0);
                case Dock.Top: return new Thickness(0, accumulation, 0, 0);
                case Dock.Right: return new Thickness(0, 0, accumulation, 0);
                default: return new Thickness(0, 0, 0, accumulation);
            }
        }

        public object[] ConvertBack(
            object value,
            System.Type[] targetTypes,
            object parameter,
            CultureInfo culture
        )
        {
            throw new NotSupportedException();
        }
    }
}
