/*
 * One-way converter that turns an alignment flag value into a nullable bool, true when the flag
 * named by the string parameter is set in the bound value.
 */
using System;
using System.Windows.Data;
using System.Globalization;


namespace QUADAVAN.Converter
{
	[ValueConversion(typeof(CS_ALSTYLE), typeof(bool))]   // TextSettingsContext.AlignStyle Type, bool
	public class TextSettingsAlignConverter : IValueConverter
	{

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Check targetType
			if (targetType != typeof(System.Nullable<bool>))
			{
				throw new InvalidOperationException("The target must be a Boolean?");
			}

			// Convert value to switch type
			CS_ALSTYLE convertTarget = CS_ALSTYLE.UNKNOWN;
			switch ((string)parameter)
			{
				case "Left":
					convertTarget = CS_ALSTYLE.LEFT;
					break;

				case "Right":
					convertTarget = CS_ALSTYLE.RIGHT;
					break;

				case "Center":
					convertTarget = CS_ALSTYLE.HCENTER;
					break;

				default:
					break;
			}

			// Bitwise test: the bound value may hold several flags, and true means it shares at
			// least one bit with the chosen flag.
			return ((CS_ALSTYLE)value & convertTarget) != 0 ? true : false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
