/*
 * Returns a fixed title bar corner radius whatever the bound value is: 0 when OSVersionUtility
 * reports Windows 8, otherwise 6. Converting back is not supported.
 */
using System;
using System.Windows.Data;
using QUADAVAN.Utility;

namespace QUADAVAN.Converter
{
    /// <summary>
    /// ウィンドウタイトルバーのコーナーの半径を指定するクラス
    /// </summary>
    public class TitleBarCornerRadiusConverter: System.Windows.Data.IValueConverter
    {
        const double DEFAULT_RADIUS = 6.0;
        const double RADIUS_WIN8 = 0.0;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (OSVersionUtility.IsWindows8)
            {
                return RADIUS_WIN8;
            }
            return DEFAULT_RADIUS;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
