/*
 * Turns a UIStateWrapper into a bool for a Boolean binding target. Only the hide state gives
 * false, and every other state gives true.
 */
using QUADAVAN.UIData;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace QUADAVAN.Converter
{
    /// <summary>
    /// UIStateをBooleanに変換するためのコンバーター
    /// UIStateWrapperの値がHide(非表示)だったときはfalse、それ以外はtrueに変換する
    /// </summary>
    [ValueConversion(typeof(CS_UISTATE), typeof(Boolean))]
    public class EnableUIStateConverter : IValueConverter
    {
        #region IValueConverter メンバ

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other target type is refused, so the converter can only be bound to a Boolean
            // property.
            if (targetType != typeof(Boolean))
            {
                throw new InvalidOperationException("The target must be a boolean");
            }
            // The value must be a UIStateWrapper, and only its State decides the result. For
            // example, CS_UIS_APPEAR yields true.
            UIStateWrapper state = (UIStateWrapper)value;
            if (state.State == CS_UISTATE.CS_UIS_HIDE)
            {
                return false;
            }
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The conversion is one-way: ConvertBack always throws, so a two-way binding cannot
            // write back through it.
            throw new NotSupportedException();
        }

        #endregion IValueConverter メンバ
    }
}
