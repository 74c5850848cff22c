/*
 * Shows a double as text and parses edited text back. Text that does not parse returns the last
 * value shown, so invalid input rolls back.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.Converter
{
    class NumberRollbackConverter : IValueConverter
    {
        private double mValue;
        public NumberRollbackConverter()
        {
        }
        #region IValueConverter メンバ

        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed double. One instance keeps one remembered value for every
            // binding that uses it.
            mValue = (double)value;
            string viewValue = ((double)value).ToString();
            return viewValue;

        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double outputInt;
            // For example, "12.5" returns 12.5, while "x" with 3 last shown returns 3. The parse
            // uses the current thread culture.
            bool isIntCheck = Double.TryParse(value.ToString(), out outputInt);
            if (isIntCheck == true)
            {
                return outputInt;
            }
            return mValue;
        }

        #endregion
    }
}
