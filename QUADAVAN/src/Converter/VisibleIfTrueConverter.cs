/*
 * A one-way WPF binding converter that turns a Boolean into Visible for true and Collapsed for
 * false. ConvertBack always throws, so it cannot serve a two-way binding, and Convert throws when
 * the binding target is not of type Visibility.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.Converter
{
    [ValueConversion(typeof(Boolean), typeof(Visibility))]
    public class VisibleIfTrueConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, 
                              Type targetType, 
                              object parameter, 
                              System.Globalization.CultureInfo culture)
        {
            // カスタム型 Visibility にのみ返す
            if (targetType != typeof(Visibility))
                throw new InvalidOperationException("The target must be a Visibility");

            // bool に変換
            Boolean boolValue = (Boolean)value;
            // A null or non-Boolean value fails the cast above with an exception. False gives
            // Collapsed, which also removes the element from layout, unlike Hidden.
            return boolValue ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, 
                                  Type targetType, 
                                  object parameter, 
                                  System.Globalization.CultureInfo culture)
        {
            // 逆方向の変換は不要なので、サポートしない
            throw new NotSupportedException();
        }
        #endregion
    }
}
