/*
 * Two-way binding converter between a margin stored in hundredths of a millimetre and the number
 * shown in a text box, which is in millimetres on metric systems and in inches otherwise. Convert
 * divides the stored value and ConvertBack multiplies and rounds it. Both share one static unit
 * flag that is read from the current region on first use.
 */
using System;
using System.Text;
using System.Windows.Data;
using System.Globalization;
using System.Threading;

using QUADAVAN.Util;

namespace QUADAVAN.Converter
{
    [ValueConversion(typeof(System.Double), typeof(System.Double))]
    public class LayoutMarginConverter : IValueConverter
    {

        /// <summary>
        /// The flag is cached for the life of the process, so a region change after the first
        /// conversion is not picked up.
        /// </summary>
        static bool? isMetric = null;

        #region IValueConverter メンバ

        /// <summary>
        /// Margin ¨ TextBox
        /// </summary>
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (isMetric == null)
            {
                isMetric = System.Globalization.RegionInfo.CurrentRegion.IsMetric;
            }

            // Parsing uses the UI culture, not the culture argument. For example, 1270 becomes 0.5
            // inches or 12.7 millimetres.
            double Result = System.Convert.ToDouble(value, Thread.CurrentThread.CurrentUICulture);
            if (isMetric == false)
            {
                Result /= 2540;     //FP->inch
            }
            else
            {
                Result /= 100;      //FP->mm
            }

            return Result;
        }

        /// <summary>
        /// Margin ¨ TextBox
        /// </summary>
        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (isMetric == null)
            {
                isMetric = System.Globalization.RegionInfo.CurrentRegion.IsMetric;
            }

            // If the text cannot be parsed, Result stays 0 and a zero margin is written back
            // instead of an error.
            double Result = 0;
            try
            {
                Result = System.Convert.ToDouble(value, Thread.CurrentThread.CurrentUICulture);
            }
            catch (Exception)
            {
                //value is not double, may be other characters such as delete or swapping
            }

            // Inches are rounded to three decimals before scaling, so 0.5 gives 1270. Millimetres
            // are scaled first and then rounded to a whole unit, so 12.7, whose product can land
            // just off 1270 in floating point, still gives 1270.
            if (isMetric == false)
            {
                //INCH case
                Result = Math.Round(Result, 3, MidpointRounding.AwayFromZero);    //3桁に丸める
                Result *= 2540;     //inch->FP
            }
            else
            {
                //MMの場合
                Result *= 100;      //mm->FP

                //誤差を丸める
                Result = Math.Round(Result, MidpointRounding.AwayFromZero);
            }

            // 切捨ての誤差があるので丸めを行う
            return MathHelper.DoubleToInt32(Result);
        }

        #endregion
    }
}
