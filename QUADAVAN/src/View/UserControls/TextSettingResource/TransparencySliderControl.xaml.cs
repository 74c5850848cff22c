/*
 * Hosts the text transparency slider. Its code-behind only pushes a TextBox's typed value to its
 * binding source when the box loses focus, so the value is committed on leaving the box.
 */
using System.Windows;
using System.Windows.Controls;


namespace QUADAVAN.View.UserControls.TextSettingResource
{
	/// <summary>テキストの透明度設定用スライドコントローラを表現します</summary>
	public partial class TransparencySliderControl : UserControl
	{
		#region 公開メソッド
		/// <summary>
		/// クラスの新しいインスタンスを初期化します
		/// </summary>
		public TransparencySliderControl()
		{
			InitializeComponent();
		}
		#endregion

		#region 非公開メソッド
		/// <summary>
		/// Viewで定義されたイベントを処理を行うメソッド
		/// </summary>
		/// <param name="sender">スライダ</param>
		/// <param name="e">ルーティングの方向、およびハンドラの呼び出し元のビジュアルツリー内のルート要素からこのイベントが移動するおおまかな述語</param>
		private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
		{
			(sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
		}
		#endregion
	}
}
