/*
 * Converts a bool to Visibility for one-way bindings: true collapses the element and false shows
 * it. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
	/// <summary>
	/// VisibleIfFalseConverter
	/// </summary>
	[ValueConversion(typeof(bool), typeof(Visibility))]
	public class VisibleIfFalseConverter : IValueConverter
	{
		public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
		{
			// Only Visibility targets are allowed, and any other target throws. A non-bool value
			// fails the cast below.
			if( targetType != typeof( Visibility ) )
				throw new InvalidOperationException( "The target must be a Visibility" );

			bool isFalse = (bool)value;
			return isFalse ? Visibility.Collapsed : Visibility.Visible;
		}

		public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
		{
			throw new NotSupportedException();
		}
	}
}
