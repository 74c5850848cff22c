/*
 * Converts layout margins held in hundredths of a millimetre to the current region's unit and
 * back, for two-way bindings. The region is read once and cached in a static field shared by all
 * instances, so a later region change is not picked up while the process runs.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Data;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Interactions.Converters
{

    /// <summary>
    /// レイアウトマージンの単位変換用
	/// </summary>
    [ValueConversion(typeof(double), typeof(double))]
    public class LayoutMarginConverter : IValueConverter
    {


        /// <summary>
        /// Null until the first conversion; after that it holds RegionInfo.CurrentRegion.IsMetric
        /// for the rest of the process.
        /// </summary>
        private static bool? isMetric = null;


        /// <summary>
        /// プリンタドライバの単位('/100mm)からユーザの設定単位へ変換
        /// </summary>
        /// <param name="value">変換対象値</param>
        /// <param name="targetType">変換後の型</param>
        /// <param name="parameter">引数パラメータ</param>
        /// <param name="culture">カルチャ情報</param>
        /// <returns>変換後の値</returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // 地域判定
            if (!isMetric.HasValue)
            {
                isMetric = RegionInfo.CurrentRegion.IsMetric;
            }

            // The value is parsed with the UI culture, not the culture argument; for example, 1270
            // becomes 12.7 mm in a metric region or 0.5 inch otherwise.
            double result = System.Convert.ToDouble(value, Thread.CurrentThread.CurrentUICulture);

            //地域判定 メートル法でない場合はインチ単位
            if (isMetric == false)
            {
                // 単位変換 /100mm → inch
                result /= 2540;
            }
            else
            {
                // 単位変換 /100mm -> mm
                result /= 100;
            }

            return result;
        }


        /// <summary>
        /// ユーザの設定単位からプリンタドライバの単位('/100mm)へ変換
        /// </summary>
        /// <param name="value">変換対象値</param>
        /// <param name="targetType">変換後の型</param>
        /// <param name="parameter">引数パラメータ</param>
        /// <param name="culture">カルチャ情報</param>
        /// <returns>変換後の値</returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // 地域判定
            if (!isMetric.HasValue)
            {
                isMetric = RegionInfo.CurrentRegion.IsMetric;
            }

            // 正しく取得がされない場合は例外キャップとして0を返還する
            double result = 0;
            // Input that cannot be converted leaves result at 0, so the driver receives a zero
            // margin.
            try
            {
                result = System.Convert.ToDouble(value, Thread.CurrentThread.CurrentUICulture);
            }
            catch(Exception)
            {

            }
            
            //地域判定 メートル法でない場合はインチ単位
            if (isMetric == false)
            {
                // 単位変換 inch → /100mm
                result = Math.Round(result, 3, MidpointRounding.AwayFromZero);
                // Inches are rounded to three decimals before scaling, so 0.5004 becomes 0.5 and
                // then 1270; the product can still be fractional, for example about 312.42 from
                // 0.123.
                result *= 2540;
            }
            else
            {
                // 単位変換 mm -> /100mm
                result *= 100;
                // Millimetres are scaled first and then rounded to whole hundredths, away from
                // zero; 0.125 mm gives 12.5, which becomes 13.
                result = Math.Round(result, MidpointRounding.AwayFromZero);
            }
            // The result is handed back as an integer from MathHelper.DoubleToInt32, so the
            // binding source receives driver units as an int.
            return MathHelper.DoubleToInt32(result);
        }


    }


}
