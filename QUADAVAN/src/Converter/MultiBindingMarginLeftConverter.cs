/*
 * Multiplies the bound double values together and returns the product as a Thickness with only a
 * left margin set. For example, 0.5 and 300.0 give a left margin of 150 with the other sides at
 * zero.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace QUADAVAN.Converter
{
	/// <summary>
	/// スライダー位置矩形用転送値
	///  バインディングの値（double）を掛け合わせた値を左マージンとして返す
	/// </summary>
	class MultiBindingMarginLeftConverter : IMultiValueConverter
	{
		/// <summary>
		/// バインディングの値を変換
		/// </summary>
		/// <param name="values">バインディングオブジェクトコレクション</param>
		/// <param name="targetType">バインドの型</param>
		/// <param name="parameter">このバインディングに渡されるパラメータ（使用しない）</param>
		/// <param name="culture">変換で使用するカルチャ情報</param>
		/// <returns>double値を掛け合わせた値を左マージンとしたThickness</returns>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			double realValue = 1.0;
			for (int i = 0; i < values.Length; i++)
			{
				// Non-double values are ignored, so when none of the values is a double the left
				// margin is 1.0 rather than 0.
				if (values[i] is double)
				{
					realValue *= (double)(values[i]);
				}
			}

			//矩形の移動量は左隅からの長さ
			Thickness value = new Thickness(realValue, 0.0, 0.0, 0.0);

			return value;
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
			// Always throws, so bindings using this converter must stay one-way.
			throw new Exception("Not implemented");
		}
	}
}
