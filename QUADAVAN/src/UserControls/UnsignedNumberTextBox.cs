/*
 * Restricts a TextBox to positive whole numbers. Key presses other than the digit row, the number
 * pad and Backspace are swallowed, and typed text must be all digits. Pasted or dropped data goes
 * through the shared IsDataValid check. Invalid paste data is swapped for empty text rather than
 * cancelling the paste. An invalid drag shows no drop effect, and an invalid drop is marked
 * handled so the base TextBox does not insert it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// A TextBox that only accepts positive integers.
    /// </summary>
    public class UnsignedNumberTextBox : TextBox
    {
        static UnsignedNumberTextBox()
        {
            // Pasting event handler
            DataObjectPastingEventHandler handler = (sender, e) =>
            {
                if (!IsDataValid(e.DataObject))
                {
                    var data = new DataObject();
                    data.SetText(string.Empty);
                    e.DataObject = data;

                    e.Handled = false;
                }
            };

            EventManager.RegisterClassHandler(typeof(UnsignedNumberTextBox),
                DataObject.PastingEvent, handler);
        }

        protected override void OnDrop(DragEventArgs e)
        {
            // Handled is true exactly when the data fails validation, which keeps base.OnDrop from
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

        private static bool IsDataValid(System.Windows.IDataObject data)
        {
            bool valid = false;

            if (data != null)
            {
                string str = data.GetData(DataFormats.Text) as string;

                // Only non-blank text that parses to a positive integer is valid.
                if (!string.IsNullOrEmpty(str != null ? str.Trim() : null))
                {
                    int num = -1;

                    if (int.TryParse(str, out num))
                    {
                        // Zero and negative numbers fail here, so pasting "0" or "-5" yields empty
                        // text; values beyond int range already fail TryParse.
                        if (num > 0) valid = true;
                    }
                }
            }

            return valid;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            var key = e.Key;
            //Allow: number keys, back space key
            if (!(key >= Key.D0 && key <= Key.D9) &&
                !(key >= Key.NumPad0 && key <= Key.NumPad9) &&
                key != Key.Back)
            {
                // base.OnKeyDown is never called from this override, and Tab, arrows, Delete and
                // every other key not listed are marked handled.
                e.Handled = true;
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            bool valid = true;
            for (int i = 0; i < e.Text.Length; ++i)
            {
                // char.IsDigit also accepts non-ASCII digits, and a single rejected character
                // blocks the whole composition.
                if (!char.IsDigit(e.Text, i))
                {
                    valid = false;
                    e.Handled = true;
                    break;
                }
            }

            if (valid) base.OnPreviewTextInput(e);
        }
    }
}
