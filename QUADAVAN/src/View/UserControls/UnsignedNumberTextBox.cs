/*
 * Restricts a TextBox to positive whole numbers by filtering every input route: typed keys, text
 * input, pasted data and dropped data. Pasting and dropping both go through IsDataValid, which
 * accepts only text that parses as an int above zero, so pasting "0" or "-3" inserts nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.View.UserControls
{
	public class UnsignedNumberTextBox : TextBox
	{
		//construtor
		static UnsignedNumberTextBox()
		{
			// Registered once for the class, so every instance shares it. Invalid pasted data is
			// swapped for empty text instead of cancelling the paste, so the paste goes ahead but
			// inserts nothing.
			EventManager.RegisterClassHandler(typeof(UnsignedNumberTextBox), DataObject.PastingEvent, (DataObjectPastingEventHandler)((sender, e) =>
			{
				if (!IsDataValid(e.DataObject))
				{
					DataObject dataObject = new DataObject();
					dataObject.SetText(String.Empty);
					e.DataObject = dataObject;
					e.Handled = false;
				}
			}));
		}

		protected override void OnDrop(DragEventArgs e)
		{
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
			bool isValid = false;
			if (data != null)
			{
				string formatString;
				if (!String.IsNullOrEmpty((formatString = data.GetData(DataFormats.Text) as string) != null ? formatString.Trim() : null))
				{
					int num = -1;
					// For example "12" passes, while "0", "-5", "abc" or a value beyond the int
					// range fails.
					if (int.TryParse(formatString, out num) && num > 0)
					{
						isValid = true;
					}
				}
			}
			return isValid;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Only top-row digits, keypad digits and Backspace pass; every other key is marked
			// handled here.
			if ((e.Key < Key.D0 || e.Key > Key.D9) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && e.Key != Key.Back)
			{
				e.Handled = true;
			}
		}

		protected override void OnPreviewTextInput(TextCompositionEventArgs e)
		{
			bool isDigit = true;
			for (int index = 0; index < e.Text.Length; ++index)
			{
				if (!char.IsDigit(e.Text, index))
				{
					isDigit = false;
					e.Handled = true;
					break;
				}
			}

			if (isDigit)
			{
				base.OnPreviewTextInput(e);
			}
		}
	}
}
