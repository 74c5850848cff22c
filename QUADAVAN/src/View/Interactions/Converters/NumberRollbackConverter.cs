/*
 * Two-way converter for a numeric text field. Convert remembers the source double and shows it as
 * text; ConvertBack parses the typed text and, when parsing fails, returns the last remembered
 * value.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// 入力数値を不正なデータの場合元の数値にラウンドアウトする
    /// </summary>
    class NumberRollbackConverter : IValueConverter
    {
        /// <summary>
        /// Every binding that uses this instance shares the field, which holds the value from the
        /// most recent Convert; after 12.5 is shown, typing "abc" sends 12.5 back.
        /// </summary>
        private double mValue;

        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            mValue = (double)value;
            var str = ((double)value).ToString();
            return str;
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            double outvalue;
            var result = double.TryParse(value.ToString(), out outvalue);
            if (result)
            {
                // 数値入力の場合は入力値をそのまま返す
                return outvalue;
            }
            else
            {
                // 不正値入力の場合は入力領域に保持されている値を返す（ロールバック）
                return mValue;
            }
        }
    }
}
