/*
 * A one-way converter that shows one flag of a text block's FontStyle (bold or italic) as the
 * IsChecked of the character decoration control's toggle buttons, as TextSettingsAlignConverter
 * does for the alignment buttons.
 */
using System;
using System.Windows.Data;
using System.Globalization;


namespace QUADAVAN.Converter
{
	/// <summary>
	/// TextSettingsContext.FontStyle の1フラグを bool? に変換するコンバーター
	/// </summary>
	[ValueConversion(typeof(CS_FONTSTYLE), typeof(bool))]   // TextSettingsContext.FontStyle Type, bool
	public class TextSettingsFontStyleConverter : IValueConverter
	{
		/// <summary>
		/// parameter "Bold" or "Italic" names the flag; true when FontStyle holds it.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			CS_FONTSTYLE convertTarget = CS_FONTSTYLE.NONE;
			switch ((string)parameter)
			{
				case "Bold":
					convertTarget = CS_FONTSTYLE.BOLD;
					break;

				case "Italic":
					convertTarget = CS_FONTSTYLE.ITALIC;
					break;

				default:
					break;
			}

			return ((CS_FONTSTYLE)value & convertTarget) != 0;
		}

		/// <summary>
		/// The buttons' Click handler writes FontStyle, so nothing converts back.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
