/*
 * Multi-binding converter that formats the bound values using the converter parameter as a
 * composite format string.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// FormatStringの変換 <see cref="IMultiValueConverter"/>
    /// </summary>
    public class FormatStringConverter : IMultiValueConverter
    {
        #region メソッド
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The two characters backslash and n in the parameter are first turned into a real
            // line break, because XAML text does not convert \n. Example: "{0}\n{1}" with A and B
            // gives A, a newline, then B. The parameter must be non-null.
            return string.Format(parameter.ToString().Replace("\\n", Environment.NewLine), values);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
