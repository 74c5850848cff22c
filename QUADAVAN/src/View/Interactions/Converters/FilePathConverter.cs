/*
 * Turns a bound path into its file-name part for display and works in one direction only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.IO;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// 表示文字列を変換する
    /// </summary>
    public class FilePathConverter : IValueConverter
    {
        /// <summary>
        /// ソース値から表示文字列（ターゲット値）への変換
        /// </summary>
        /// <param name="value">ソース値。</param>
        /// <param name="targetType">ターゲットの型</param>
        /// <param name="parameter">変換のカスタマイズに使用するパラメータ。</param>
        /// <param name="culture">ターゲット バインディング エンジンで使用する CultureInfo。</param>
        /// <returns>変換するために使用する値。</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null source gives null instead of a string.
            if (value == null)
            {
                return null;
            }
            // Any other value is turned into text first, so C:\photos\a.jpg shows as a.jpg.
            // Path.GetFileName throws ArgumentException if the text holds characters that are
            // invalid in a path.
            return Path.GetFileName(value.ToString());
        }

        /// <summary>
        /// ターゲット値からソースの値に逆変換
        /// </summary>
        /// <param name="value">ターゲットデータ</param>
        /// <param name="targetType">変換後の型</param>
        /// <param name="parameter">変換のカスタマイズに使用するパラメータ</param>
        /// <param name="culture">ターゲット バインディング エンジンで使用するCultureInfo</param>
        /// <returns>変換された変数</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The full path cannot be rebuilt from an edited file name, so converting back always
            // throws.
            throw new NotSupportedException();
        }
    }
}
