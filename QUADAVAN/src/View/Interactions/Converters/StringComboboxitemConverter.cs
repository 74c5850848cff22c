/*
 * Passes a bound value to a combo box unchanged, except that null becomes an empty string.
 * Converting back returns the value's ToString only when the target type is string, and null
 * otherwise.
 */
using System;

using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters {
    [ValueConversion(typeof(string), typeof(Object))]
    public class StringComboboxitemConverter : IValueConverter {

        // 提供元プロパティの値の型をターゲットプロパティの値の型に変換する
        public Object Convert(Object value,
                                       Type targetType,
                                       Object parameter,
                                       System.Globalization.CultureInfo culture) {

            // Starts as an empty string so that a null source value reaches the target as ""
            // rather than null.
            Object resultValue = "";                // 出力データ

            if (value != null) {
                resultValue = value;
            }
            return resultValue;
        }

        // ターゲットプロパティの値の型を提供元プロパティの値の型に補正して戻す
        public Object ConvertBack(Object value,
                                           Type targetType,
                                           Object parameter,
                                           System.Globalization.CultureInfo culture) {

            // A null value or any target type other than string gives null.
            if ((value != null) && targetType == typeof(String)) {
                return value.ToString();
            } else {
                return null;
            }
        }
    }
}
