/*
 * A one-way WPF binding converter that turns Collapsed into Hidden, so the element stops drawing
 * but keeps its layout space; every other Visibility value passes through unchanged.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace QUADAVAN.Converter
{
    public class CollapsedToHiddenConverter : IValueConverter
    {
        #region IValueConverter メンバ

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is null or not a Visibility.
            Visibility visiblity = (Visibility)value;
            if (visiblity == Visibility.Collapsed)
            {
                return Visibility.Hidden;
            }
            else
            {
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion back is not supported, so the binding must be one-way.
            throw new NotSupportedException();
        }

        #endregion
    }
}
