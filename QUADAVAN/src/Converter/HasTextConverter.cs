/*
 * One-way converter that turns an integer into a boolean, false for zero and true for any other
 * value.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Globalization;

namespace QUADAVAN.Converter
{
    /// <summary>文字列を判断してControlの表示を制限する</summary>
    [ValueConversion(typeof(string), typeof(bool))]
    public class HasTextConverter : IValueConverter
    {

        #region IValueConverter メンバ
        /// <summary>FP -> WPF</summary>
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Only a bool target is accepted, and any other target type throws.
            if (targetType != typeof(bool))
                throw new InvalidOperationException("The target must be a boolean");

            // The value must be a boxed int, because a null or any other boxed type makes the
            // unboxing cast throw.
            return ((int)(value) == 0) ? false : true;

        }
        /// <summary>WPF -> FP</summary>
        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Writing back through this converter always throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
