using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using System.Drawing.Printing;
using QUADAVAN.UIData;
using BRILEBEX;

namespace QUADAVAN.Converter
{
    /// <summary>
    /// カラーマッピング座標X軸/Y軸とスライダー位置のコンバータです。
    /// 現在は値をそのまま受け渡します。
    /// </summary>
    [ValueConversion(typeof(Object), typeof(Object))]
    public class MonochromePointConverter : IValueConverter
    {
        #region Constants
        const int MAX_VALUE_X = 100;              // カラーマッチングX軸最大値
        const int MAX_VALUE_Y = 50;               // カラーマッチングY軸最大値
        #endregion

        #region IValueConverer メンバ
        /// <summary>
        /// 座標値->スライダー値（値をそのまま返します）
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        object IValueConverter.Convert(object value, System.Type targetType,
            object parameter, CultureInfo culture)
        {
            return value;
        }

        /// <summary>
        /// スライダー値->座標値（値をそのまま返します）
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        object IValueConverter.ConvertBack(object value, System.Type targetType,
            object parameter, CultureInfo culture)
        {
            return value;
        }
        #endregion
    }
}
