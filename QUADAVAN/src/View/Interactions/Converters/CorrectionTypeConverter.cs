/*
 * Binds a CS_SAMPLEPRINT_CORRECTIONTYPE value to a pair of option buttons. The converter parameter
 * names which value a button stands for. Convert reports whether the current value matches it, and
 * ConvertBack turns a button's checked state back into a value.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters {
    /// <summary>
    /// CorrectionTypeのConverter
    /// </summary>
    [ValueConversion(typeof(CS_SAMPLEPRINT_CORRECTIONTYPE), typeof(Boolean))]
    public class CorrectionTypeConverter : IValueConverter {

        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture) {

            // CorrectionType ⇒ Checked (boolean?)  (Forward)
            if (targetType != typeof(Nullable<bool>))
                throw new InvalidOperationException("The target must be a Boolean?");

            // The value is cast directly, so it must be a CS_SAMPLEPRINT_CORRECTIONTYPE; any
            // parameter other than the two names leaves the result false.
            var correctionType = (CS_SAMPLEPRINT_CORRECTIONTYPE)value;
            var returnVal = new Nullable<bool>(false);
            switch (((string)parameter)) {
                case "COLORBALANCE":
                    returnVal = new Nullable<bool>(correctionType == CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE);
                    break;

                case "CONTRAST":
                    returnVal = new Nullable<bool>(correctionType == CS_SAMPLEPRINT_CORRECTIONTYPE.CONTRAST);
                    break;

                default:
                    break;
            }

            return returnVal;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture) {
            // Checked (boolean?) ⇒ CorrectionType  (Backward)
            var isChecked = (Boolean)value;
            // An unknown parameter falls through to the default and yields COLORBALANCE.
            var returnVal = CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE;
            switch (((string)parameter)) {
                case "COLORBALANCE":
                    // An unchecked button maps to the other type. For example, parameter
                    // COLORBALANCE with false gives CONTRAST, and CONTRAST with false gives
                    // COLORBALANCE.
                    returnVal = isChecked == true ? CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE : CS_SAMPLEPRINT_CORRECTIONTYPE.CONTRAST;
                    break;

                case "CONTRAST":
                    returnVal = isChecked == true ? CS_SAMPLEPRINT_CORRECTIONTYPE.CONTRAST : CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE;
                    break;

                default:
                    break;
            }

            return returnVal;
        }
    }
}
