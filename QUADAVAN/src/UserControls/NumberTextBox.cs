/*
 * A TextBox that limits input to integer-like text and keeps parsed values between MinValue and
 * MaxValue. It filters key presses and typed characters, and replaces invalid pasted data with
 * empty text. Both bounds default to 0, so they must be set before use, or every number typed is
 * reverted or clamped to 0.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.UserControls
{
	/// <summary>
	/// 数値テキストボックス
	/// </summary>
	public class NumberTextBox : TextBox
	{
		public double MinValue { get; set; }

		public double MaxValue { get; set; }

		static NumberTextBox()
		{
			// ペーストイベントを取得してオーバーロードしておく
			EventManager.RegisterClassHandler(typeof(NumberTextBox), DataObject.PastingEvent,
			   new DataObjectPastingEventHandler(
			   delegate(object sender, DataObjectPastingEventArgs e)
			   {
				   if (!IsDataValid(e.DataObject))
				   {
					   DataObject obj = new DataObject();
					   obj.SetText(string.Empty);
					   e.DataObject = obj;

					   // ハンドルはドラッグ＆ドロップを行わないようにボックスの外側にドロップしても
					   // 処理が流れるため
					   e.Handled = false;
				   }
			   }));
		}

		protected override void OnDrop(DragEventArgs e)
		{
			// Marking the drop as handled when the data is invalid keeps the base TextBox from
			// inserting it.
			e.Handled = !IsDataValid(e.Data);

			base.OnDrop(e);
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			if (!IsDataValid(e.Data))
			{
				e.Handled = true;
				e.Effects = DragDropEffects.None;
			}

			base.OnDragOver(e);
		}

		private static bool IsDataValid(IDataObject data)
		{
			bool valid = false;
			if (data != null)
			{
				string str = data.GetData(DataFormats.Text) as string;

				// Blank or whitespace-only text is rejected before parsing. int.TryParse allows
				// surrounding spaces and a leading sign, so " -12 " is valid, while "1.5" or a
				// value beyond int range is not.
				if (!string.IsNullOrEmpty((str ?? "").Trim()))
				{
					int number = -1;
					if (int.TryParse(str, out number))
					{
						valid = true;
					}
				}
			}

			return valid;
		}

		protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
		{
			// 数値、
			if ((e.Key >= Key.D0 && e.Key <= Key.D9)
				// ハイフン
				|| e.Key == Key.OemMinus || e.Key == Key.Subtract
				// テンキー
				|| (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
				// バックスペース
				|| e.Key == Key.Back
				// タブ
				|| e.Key == Key.Tab)
			{
				return;
			}
			// base.OnKeyDown is never called from this override; keys outside the list, such as
			// arrows and Delete, are also marked handled.
			e.Handled = true;
		}

		protected override void OnPreviewTextInput(TextCompositionEventArgs e)
		{
			bool notNUM = true;
			for (int i = 0; i < e.Text.Length; i++)
			{
				// Only characters char.IsDigit accepts (which include non-ASCII digits) and '-'
				// pass. notNUM stays true only when every character is acceptable.
				if (!char.IsDigit(e.Text, i) && e.Text.ToCharArray()[i] != '-')
				{
					notNUM = false;
					e.Handled = true;
					break;
				}
			}

			if (notNUM) base.OnPreviewTextInput(e);
		}

		/// <summary>
		/// 入力バリデーションに失敗した場合は、その変更前の状態に戻す。
		/// </summary>
		/// <param name="s"></param>
		protected override void OnTextInput(TextCompositionEventArgs s)
		{
			// 変更前の状態をとっておく
			string oldText = this.Text;

			base.OnTextInput(s);

			double data;
			if (!double.TryParse(this.Text, out data))
			{
				return;
			}

			// A value above MaxValue restores the text from before this input. A value below
			// MinValue is kept, as further digits may bring it into range; it is clamped when
			// the box loses keyboard focus. Text that does not parse, such as a lone '-', is kept.
			if (data > this.MaxValue)
			{
				// 現在の状態を変更前の状態に戻す
				this.Text = oldText;
				return;
			}
		}

		/// <summary>
		/// テキストが変更されたら最大値、最小値の動作をする。
		/// </summary>
		/// <param name="e"></param>
		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);

			double data;
			if (!double.TryParse(this.Text, out data))
			{
				return;
			}

			// Other changes, including ones made in code, are clamped instead of reverted: 150
			// with MaxValue 100 becomes "100". A value below MinValue is clamped only while the
			// box has no keyboard focus, so a number can be typed digit by digit. Setting Text
			// runs this handler again, and the new value is then in range.
			if (data > this.MaxValue)
			{
				this.Text = this.MaxValue.ToString();
			}

			if (data < this.MinValue && !this.IsKeyboardFocused)
			{
				this.Text = this.MinValue.ToString();
			}
		}

		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnLostKeyboardFocus(e);

			double data;
			if (double.TryParse(this.Text, out data) && data < this.MinValue)
			{
				this.Text = this.MinValue.ToString();
			}
		}
	}
}
