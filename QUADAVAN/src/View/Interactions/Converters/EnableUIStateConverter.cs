/*
 * Turns a UI-state wrapper into an enabled flag that is false only while the state is
 * CS_UISTATE_UPLOAD_DRIVE and true for every other state. The binding is one-way only, because
 * ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using QUADAVAN.Model;

namespace QUADAVAN.View.Interactions.Converters
{
    [ValueConversion(typeof(CS_UISTATE), typeof(bool))]
    public class EnableUIStateConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Only bool targets are accepted; binding to a property of any other type throws here.
            if (targetType != typeof(bool))
                throw new InvalidOperationException("The target must be a boolean");


            UIStateWrapper state = value as UIStateWrapper;

            if (state.State == CS_UISTATE.DISABLE)
                return false;

            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

}
