/*
 * Converts between an enum property and a radio button's IsChecked; the parameter names the enum
 * member that the button stands for.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// 列挙値とbool値を相互に変換する（RadioButton用）
    /// </summary>
    public class EnumBooleanConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string parameterString = parameter as string;
            if (parameterString == null)
                return System.Windows.DependencyProperty.UnsetValue;

            // value must be an enum, and a number outside its defined members gives UnsetValue.
            // Value Dock.Top with parameter "Top" gives true.
            if (Enum.IsDefined(value.GetType(), value) == false)
                return System.Windows.DependencyProperty.UnsetValue;

            object parameterValue = Enum.Parse(value.GetType(), parameterString);

            return parameterValue.Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string parameterString = parameter as string;
            // An unchecked button returns UnsetValue, so the source keeps the value set by the
            // newly checked button.
            if (parameterString == null || value.Equals(false))
                return System.Windows.DependencyProperty.UnsetValue;

            return Enum.Parse(targetType, parameterString);
        }

        #endregion
    }
}
