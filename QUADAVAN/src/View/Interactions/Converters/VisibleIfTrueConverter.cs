/*
 * Converts a bool to Visibility in one direction only: true shows the element and false collapses
 * it.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace QUADAVAN.View.Interactions.Converters
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class VisibleIfTrueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any binding target other than Visibility is rejected with an exception.
            if (targetType != typeof(Visibility))
            {
                throw new InvalidOperationException("The target must be a Visibility");
            }

            // False gives Collapsed, which releases the element's layout space, unlike Hidden; a
            // null or non-bool value throws on the cast.
            return (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
