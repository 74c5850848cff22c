/*
 * Converts an int bound value to bool for one-way bindings. Zero gives false, and any other value,
 * including negatives, gives true. Converting back throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// Int型をbool型に変換するクラス（0以外ならtrue）
    /// </summary>
    [ValueConversion( typeof( string ), typeof( bool ) )]
    public class HasTextConverter : IValueConverter
    {
        #region IValueConverter メンバ
        /// <summary>
        /// Only bool targets are accepted. The value must be a boxed int for the cast to succeed.
        /// </summary>
        public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
        {
            if( targetType != typeof( bool ) )
                throw new InvalidOperationException( "The target must be a boolean" );

            // int から bool
            return ( ((int)value == 0) ? ( false ) : ( true ) );
        }

        public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            throw new System.NotSupportedException();
        }
        #endregion // IValueConverter メンバ
    }
}
