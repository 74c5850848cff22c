/*
 * Turns a CS_LAYOUT_TYPE into a bool chosen by the converter parameter. "TrimGrip" gives true for
 * Trim, "TrimMoveGuide" gives true for TrimMoveGuide, and any other parameter gives null.
 * Converting back is not supported.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
	[ValueConversion(typeof(CS_LAYOUT_TYPE), typeof(object))]
	class LayoutTypeTrimConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			bool isTrim = false;
			// Unboxing throws if the bound value is null or is not this enum.
			CS_LAYOUT_TYPE layout = (CS_LAYOUT_TYPE)value;

			switch (layout)
			{
				case CS_LAYOUT_TYPE.Trim:
					isTrim = true;
					break;
			}

			switch ((string)parameter)
			{
				case "TrimGrip":
					return isTrim;
				case "TrimMoveGuide":
					return layout == CS_LAYOUT_TYPE.TrimMoveGuide;
				default:
					break;
			}

			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
