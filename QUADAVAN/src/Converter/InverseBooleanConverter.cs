/*
 * A one-way value converter that negates a bool for bindings whose target property is also a bool.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace QUADAVAN.Converter
{
	/// <summary>
	/// バインド元の型とバインド先の型を変換するコンバーター
	/// </summary>
	[ValueConversion(typeof(bool), typeof(bool))]
	public class InverseBooleanConverter : IValueConverter
	{
		#region IValueConverter メンバ

		/// <summary>
		/// バインド元からバインド先に変換
		/// </summary>
		/// <param name="value">変換値</param>
		/// <param name="targetType">変換目標タイプ</param>
		/// <param name="parameter">変換用パラメータ</param>
		/// <param name="culture">変換文書</param>
		/// <returns>変換されたオブジェクト</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only a bool target type is accepted; any other target throws instead of converting.
			if (targetType != typeof(bool))
				throw new InvalidOperationException("The target must be a boolean");

			// The unboxing cast throws if the source is not a bool, including when it is null.
			return !(bool)value;
		}

		/// <summary>
		/// バインド先からバインド元に値を変換
		/// </summary>
		/// <param name="value">変換値</param>
		/// <param name="targetType">変換目標タイプ</param>
		/// <param name="parameter">変換用パラメータ</param>
		/// <param name="culture">変換文書</param>
		/// <returns>変換する必要はありません</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Reverse conversion always throws, so bindings using this converter must be one-way.
			throw new NotSupportedException();
		}

		#endregion
	}
}
