/*
 * Maps a wrapped UI state to a bool for one-way bindings: false only when the state is
 * CTRLPANEL_OFF, and true for every other state. Converting back is not supported.
 */
using System;
using System.Windows.Data;

using QUADAVAN.Model;

namespace QUADAVAN.View.Interactions.Converters {

    [ValueConversion(typeof(CS_UISTATE), typeof(bool))]
    public class HideUIStateConverter : IValueConverter {
        #region IValueConverter -- Model( Enumeration ) to ViewModel( bool )

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo cultureInfo) {
            // Throws unless the binding target is a bool property.
            if (targetType != typeof(bool)) {
                throw new InvalidOperationException("The target must be a boolean");
            }

            // The direct cast throws InvalidCastException for a value that is not a
            // UIStateWrapper; a null value fails when State is read.
            var model = (UIStateWrapper)value;
            CS_UISTATE state = model.State;
            if (state == CS_UISTATE.HIDE) {
                return false;
            }

            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo cultureInfo) {
            throw new NotSupportedException();
        }
        #endregion
    }
}
