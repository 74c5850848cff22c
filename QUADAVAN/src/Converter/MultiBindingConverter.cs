/*
 * A multi-binding converter that returns the product of every bound value that is a boxed double.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace QUADAVAN.Converter
{
	/// <summary>
	/// バインディングの値（double）を掛け合わせた値を返す
	/// </summary>
	class MultiBindingConverter : IMultiValueConverter
	{
		/// <summary>
		/// バインディングの値を変換
		/// </summary>
		/// <param name="values">バインディングオブジェクトコレクション</param>
		/// <param name="targetType">バインドの型</param>
		/// <param name="parameter">このバインディングに渡されるパラメータ（使用しない）</param>
		/// <param name="culture">変換で使用するカルチャ情報</param>
		/// <returns>double値を掛け合わせた値</returns>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			double realValue = 1.0;
			for (int i = 0; i < values.Length; i++)
			{
				// Values of other types, such as int, null or DependencyProperty.UnsetValue, are
				// skipped rather than failing. With no doubles the result is 1.0, while 200.0 and
				// 0.25 give 50.0.
				if (values[i] is double)
				{
					realValue *= (double)(values[i]);
				}
			}
			return realValue;
		}

		/// <summary>
		/// 双方向バインドで未使用
		/// </summary>
		/// <param name="value">バインディングターゲットのオブジェクト</param>
		/// <param name="targetTypes">値のターゲットで使用される型</param>
		/// <param name="parameter">このバインディングに渡されるパラメータ（使用しない）</param>
		/// <param name="culture">変換で使用するカルチャ情報</param>
		/// <returns>未使用のため例外返しておく</returns>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			// Reverse conversion always throws, so multi-bindings using this converter must be
			// one-way.
			throw new Exception("Not implemented");
		}
	}
}
