/*
 * Text-entry control whose code-behind commits the TextBox value to its binding source when Return
 * or Tab is pressed. This is handled in the preview, so the commit happens before the key is
 * processed further.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;


namespace QUADAVAN.View.UserControls.TextSettingResource
{
	/// <summary>テキスト入力用のコントローラを表現します</summary>
	public partial class TextInputControl : UserControl
	{
		#region 公開メソッド
		/// <summary>
		/// クラスの新しいインスタンスを初期化します
		/// </summary>
		public TextInputControl()
		{
			InitializeComponent();
		}
		#endregion

		#region 非公開メソッド
		/// <summary>
		/// Viewで定義されたイベントを処理を行うメソッド
		/// </summary>
		/// <param name="sender">テキストボックス</param>
		/// <param name="e">ルーティングの方向、およびハンドラの呼び出し元のビジュアルツリー内のルート要素からこのイベントが移動するおおまかな述語</param>
		private void TextInputControl_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			base.OnPreviewKeyDown(e);

			// Only Return and Tab commit; other keys leave the source untouched here.
			if (e.Key == Key.Return || e.Key == Key.Tab)
			{
				BindingExpression bindingExpression = ((TextBox)sender).GetBindingExpression(TextBox.TextProperty);
				bindingExpression.UpdateSource();
			}
		}
		#endregion
	}
}
