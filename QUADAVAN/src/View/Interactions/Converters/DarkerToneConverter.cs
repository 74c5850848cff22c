using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// DarkerToneValueを見栄え調整用の値に変換するコンバータークラス
    /// </summary>
    [ValueConversion(typeof(CsColorCastID), typeof(Double))]
    public class DarkerToneConverter : IValueConverter
    {
        #region IValueConverter メンバー

        /// <summary>
        /// DarkerToneValueを見栄え調整用の値に変換する
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Labelの表示とコンバート結果を比較し、表示したい方に調整した結果を採用すること
            return (double)(int)((CsColorCastID)value);
        }

        /// <summary>
        /// 見栄え調整用の値をDarkerToneValueに戻す
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Labelの表示とコンバート結果を比較し、表示したい方に調整した結果を採用すること
            return (CsColorCastID)(int)((double)value);
       }

        #endregion
    }
}
