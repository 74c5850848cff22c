/*
 * Converts an int to text for a text box and parses edited text back, clamping the result to the
 * MinValue to MaxValue range. Text that cannot be parsed falls back to the last value passed to
 * Convert.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
	[ValueConversion(typeof(int), typeof(string))]
	public class TextBoxIntegerInputConverter : IValueConverter
	{
		/// <summary>
		/// This is stored per converter instance, so an instance shared by several bindings falls
		/// back to whichever value it converted last.
		/// </summary>
		int mValue;

		/// <summary>
		/// 入力値の最大値
		/// </summary>
		public int MaxValue { get; set; }

		/// <summary>
		/// 入力値の最小値
		/// </summary>
		public int MinValue { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		public TextBoxIntegerInputConverter()
		{
			this.MaxValue = int.MaxValue;
			this.MinValue = int.MinValue;
		}

		/// <summary>
		/// Convert
		/// </summary>
		/// <param name="value"></param>
		/// <param name="targetType"></param>
		/// <param name="parameter"></param>
		/// <param name="culture"></param>
		/// <returns></returns>
		public object Convert(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			// A value that is not a boxed int throws here.
			this.mValue = (int)value;
			return value.ToString();
		}

		/// <summary>
		/// ConvertBack
		/// </summary>
		/// <param name="value"></param>
		/// <param name="targetType"></param>
		/// <param name="parameter"></param>
		/// <param name="culture"></param>
		/// <returns></returns>
		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			int result;
			// With MinValue 1 and MaxValue 100, 250 becomes 100, -5 becomes 1, and unparsable text
			// becomes the last converted value, which is clamped in the same way.
			bool ret = int.TryParse(value.ToString(), out result);
			if (!ret)
			{
				result = this.mValue;
			}

			if (result > this.MaxValue)
			{
				// 最大値を超える場合は最大値を返す
				result = this.MaxValue;
			}
			if (result < this.MinValue)
			{
				// 最小値を下回る場合は最小値を返す
				result = this.MinValue;
			}
			return result;
		}
	}
}
