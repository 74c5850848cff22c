/*
 * An AdornerDecorator that turns its MarginWidth dependency property into an equal margin on all
 * four sides. The conversion happens in the change callback, so setting the value from code, a
 * binding or a style all behave the same.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace QUADAVAN.CustomTitle
{
	/// <summary>
	/// 適切な子要素と適切な要素へのアドーナの間に適切なフォーカスをセットします。
	/// このコントロールは通常ウィンドウへ含まれます。
	/// </summary>
	public class CustomAdornerDecorator : AdornerDecorator
	{
		///<summary>
		/// ウィンドウの枠部分のサイズを利用する為に作っていたが、タイトル部分が描画されない問題の為、枠部分のサイズは使用しない。
		///</summary>
		public static readonly DependencyProperty MarginWidthProperty =
			DependencyProperty.Register("MarginWidth", typeof(double), typeof(CustomAdornerDecorator)
			, new UIPropertyMetadata(0.0, new PropertyChangedCallback(propertychanged)));

		/// <summary>
		/// 枠部分のサイズ
		/// </summary>
		public double MarginWidth
		{
			get
			{
				return (double)this.GetValue(MarginWidthProperty);
			}
			set
			{
				this.SetValue(MarginWidthProperty, value);
			}
		}

		/// <summary>
		/// サイズのプロパティが変更された
		/// </summary>
		/// <param name="dependency">依存関係をもつオブジェクト</param>
		/// <param name="args">型指定された依存関係プロパティに対する変更</param>
		private static void propertychanged(DependencyObject dependency, DependencyPropertyChangedEventArgs args)
		{
			CustomAdornerDecorator self = (CustomAdornerDecorator)dependency;
			double width = (double)args.NewValue;
			// Positive widths are reduced by one before use, so 5 becomes a uniform margin of 4.
			// Zero and negative values pass through unchanged.
			if (width > 0)
			{
				width -= 1;
			}
			//self.Borderを配置するとウィンドウの大きさが変わってしまう為、Marginを使用する
			self.Margin = new Thickness(width);
		}
	}
}
