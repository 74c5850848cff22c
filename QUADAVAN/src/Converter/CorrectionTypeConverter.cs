/*
 * Maps a sample-print correction type to a nullable Boolean and back, so one enum value can drive
 * a pair of check or radio controls. The converter parameter names the control: "COLORBALANCE"
 * stands for COLORBALANCE and "CONTRAST" stands for TONE. Convert and ConvertBack use the same two
 * strings, so a control's parameter must be one of them for a round trip.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

using CNPSPCNT;


namespace QUADAVAN.Converter
{
    [ValueConversion(typeof(CS_SAMPLEPRINT_CORRECTIONTYPE), typeof(bool))]
    public class CorrectionTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a bool? target is accepted; any other target type throws instead of converting.
            if (targetType != typeof(Nullable<bool>))
            {
                throw new System.InvalidOperationException("The target must be a Boolean?");
            }

            CS_SAMPLEPRINT_CORRECTIONTYPE cs_correctiontype = (CS_SAMPLEPRINT_CORRECTIONTYPE)value;
            Nullable<bool> result = false;

            // Any other parameter string falls to default and yields false. For example, value
            // TONE gives true with "CONTRAST" and false with "COLORBALANCE".
            string param = (string)parameter;
            switch(param)
            {
                case "COLORBALANCE":
                    result = (cs_correctiontype == CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE);
                    break;
                case "CONTRAST":
                    result = (cs_correctiontype == CS_SAMPLEPRINT_CORRECTIONTYPE.TONE);
                    break;
                default:
                    break;
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool boolvalue = (bool)value;
            CS_SAMPLEPRINT_CORRECTIONTYPE cs_correctiontype = CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE;

            string param = (string)parameter;
            switch(param)
            {
                case "COLORBALANCE":
                    // Clearing the COLORBALANCE control selects TONE. With an unknown parameter
                    // the result stays COLORBALANCE.
                    cs_correctiontype = !boolvalue ? CS_SAMPLEPRINT_CORRECTIONTYPE.TONE : CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE;
                    break;
                case "CONTRAST":
                    cs_correctiontype = boolvalue ? CS_SAMPLEPRINT_CORRECTIONTYPE.TONE : CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE;
                    break;
                default:
                    break;
            }

            return cs_correctiontype;
        }
    }
}
