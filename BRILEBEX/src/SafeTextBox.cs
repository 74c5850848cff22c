/*
 * Cancels a paste into the text box when the pasted text holds a UTF-16 surrogate that is not part
 * of a high-then-low pair. Any other paste proceeds unchanged. The constructor registers the
 * pasting handler, which relies on the static scan ContainsInvalidSurrogateChar.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BRILEBEX
{
    /// <summary>
    /// To resolve error show message box "Invalid characters in text"
    /// </summary>
    public class SafeTextBox : TextBox
    {
        public SafeTextBox()
            : base()
        {
            // ## Add hanlder for Paste event
            DataObject.AddPastingHandler(this, OnPaste);
        }

        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            // Any exception from reading the pasted data is swallowed, so the paste goes ahead.
            try
            {
                // If no text format is present, or the Unicode text is not a string, the paste is
                // allowed without a scan.
                bool isText = e.SourceDataObject.GetDataPresent(System.Windows.DataFormats.Text, true);
                var value = e.SourceDataObject.GetData(DataFormats.UnicodeText) as string;
                if (isText && value != null && ContainsInvalidSurrogateChar(value))
                {
                    // Invalid => Cancel Paste
                    e.CancelCommand();
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ## check lone high surrogate
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool ContainsInvalidSurrogateChar(string text)
        {
            // An empty string never enters the loop and returns false.
            bool isInvalid = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (Char.IsHighSurrogate(c))
                {
                    // A high surrogate followed by a low one skips both characters. A high
                    // surrogate in the last position, or one followed by anything else, marks the
                    // text invalid.
                    if (i != (text.Length - 1) && Char.IsLowSurrogate(text[i + 1]))
                    {
                        //High surrogate (part 1/2)
                        i++; // skip the next char, it's valid
                        continue;
                    }

                    isInvalid = true;
                    break;
                }
                else if (Char.IsLowSurrogate(c))
                {
                    //If we encounter this before part 1/2 of it is read, invalid text! Stop here
                    isInvalid = true;
                    break;
                }
            }

            return isInvalid;
        }
    }
}
