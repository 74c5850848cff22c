/*
 * Decides whether a layout option is shown from a layout type, a roll-paper flag and a parameter
 * naming the option. values[0] is parsed to CS_LAYOUT_TYPE and values[1] is the roll flag; when
 * four or more values are bound and values[2] is Visible, values[3] replaces the roll flag. Each
 * parameter case sets Visible by its own rule, while an unparseable layout type or a non-string or
 * unknown parameter gives Collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace QUADAVAN.View.Interactions.Converters
{
	/// <summary>用紙の状態、レイアウト方法をもとに表示制御を行うコンバータです</summary>
	public class LayoutTypeVisibilityConverter : System.Windows.Data.IMultiValueConverter
	{
		#region 公開メソッド
		/// <summary>
		/// 入力値から出力値を算出するメソッド
		/// </summary>
		/// <param name="values">入力値</param>
		/// <param name="targetType">targetPropertyの型</param>
		/// <param name="parameter">追加の情報</param>
		/// <param name="culture">カルチャー情報</param>
		/// <returns>用紙の状態、レイアウトの方法を因子とした表示/非表示の情報</returns>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// 結果格納用
			Visibility visibility = Visibility.Collapsed;

			// 返却値チェック
			if (targetType != typeof(Visibility))
				throw new InvalidOperationException("The target must be a Visibility?");

			// IndicateLayoutType
			CS_LAYOUT_TYPE layoutType;
			// Parsing the string form accepts either an enum name or a numeric value; anything
			// else leaves every option collapsed.
			if (!Enum.TryParse<CS_LAYOUT_TYPE>(values[0].ToString(), out layoutType))
				return visibility;

			// IsRoll
			bool isRoll = (bool)values[1];

			// Needs at least four values; with exactly three, values[2] is ignored.
			if (values.Length > 3)
			{
				// PageLayoutMethod
				bool isNonePage = ((Visibility)values[2] == Visibility.Visible) ? true : false;

				if (isNonePage)
				{
					isRoll = (bool)values[3];
				}
			}

			// Parameterにより表示制御を非表示に固定するメソッドは対象外
			if (parameter is string)
			{
				switch ((string)parameter)
				{
					case "Margin":
						// Margin shows for roll paper under auto layout, or always under fixed
						// layout.
						if (((layoutType == CS_LAYOUT_TYPE.TYPE_1in1_EDGE) && isRoll) 
							|| (layoutType == CS_LAYOUT_TYPE.TYPE_FIXED))
						{
							visibility = Visibility.Visible;
						}
						break;
					case "ImageSize":
						if ((layoutType == CS_LAYOUT_TYPE.TYPE_1in1_EDGE) && isRoll)
						{
							visibility = Visibility.Visible;
						}
						break;
					case "Orientation":
						if ((layoutType == CS_LAYOUT_TYPE.TYPE_1in1_EDGE)
							|| (layoutType == CS_LAYOUT_TYPE.TYPE_NOEDGE)
							|| (layoutType == CS_LAYOUT_TYPE.TYPE_FIXED))
						{
							visibility = Visibility.Visible;
						}
						break;
					case "PageGrid":							// Fixed以外の状況において座標表示がないことによる対応
						if (layoutType == CS_LAYOUT_TYPE.TYPE_FIXED)
						{
							visibility = Visibility.Visible;
						}
						break;
					case "RollPaperAlignment":
						// RollPaperAlignment is the exact complement of Margin: for example, auto
						// layout on cut sheet (isRoll false) hides Margin and shows this.
						if (!(((layoutType == CS_LAYOUT_TYPE.TYPE_1in1_EDGE) && isRoll)
							|| (layoutType == CS_LAYOUT_TYPE.TYPE_FIXED)))
						{
							visibility = Visibility.Visible;
						}
						break;
					case "ImagePosition":
						// ImagePosition is the cut-sheet counterpart of ImageSize under auto
						// layout.
						if ((layoutType == CS_LAYOUT_TYPE.TYPE_1in1_EDGE)
							&& !isRoll)
						{
							visibility = Visibility.Visible;
						}
						break;
				}
			}

			return visibility;
		}

		/// <summary>
		/// 出力値から入力値を求めるメソッド
		/// </summary>
		/// <param name="value">出力値</param>
		/// <param name="targetTypes">入力値の配列</param>
		/// <param name="parameter">追加の情報</param>
		/// <param name="culture">カルチャー情報</param>
		/// <returns>入力値</returns>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
		#endregion
	}
}
