/*
 * WPF value converter that turns a CS_LAYOUT_TYPE into a boolean, and the converter parameter
 * chooses which layout type counts as true.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace QUADAVAN.Converter
{
    /// <summary>
    /// レイアウトタイプ変換Converter
    /// </summary>
    [ValueConversion(typeof(CS_LAYOUT_TYPE), typeof(object))]
    class LayoutTypeTrimConverter : IValueConverter
    {
        /// <summary>
        /// コンバート
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="param"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object param, CultureInfo culture)
        {
            bool b = false;
            // Unboxing throws if value is null or not a CS_LAYOUT_TYPE, so the binding source must
            // supply that enum.
            CS_LAYOUT_TYPE type = (CS_LAYOUT_TYPE)value;
            if (type == CS_LAYOUT_TYPE.Trim)
            {
                b = true;
            }
            object o = null;
            // The parameter must be a string: "TrimGrip" yields true only for Trim, and
            // "TrimMoveGuide" yields true only for TrimWithW, so TrimWithW with "TrimGrip" gives
            // false.
            switch ((string)param)
            {
                case "TrimGrip":

                    if (b) o = true;
                    else o = false;
                    break;
                case "TrimMoveGuide":
                    if (type == CS_LAYOUT_TYPE.TrimWithW) o = true;
                    else o = false;
                    break;
            }

            // Any other parameter, including null, leaves o null, so the binding gets null instead
            // of a boolean.
            return o;
        }

        /// <summary>
        /// コンバートバック
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only source-to-target conversion works, so a binding that writes back throws here.
            throw new NotSupportedException();
        }

    }
}
