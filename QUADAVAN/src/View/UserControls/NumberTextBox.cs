/*
 * A TextBox that accepts only integer-like input and keeps its numeric value between MinValue and
 * MaxValue. Keys, typed or IME text, pasted data and dropped data are each filtered: only digits
 * and minus signs get through, and pasted or dropped text must parse as an int. After each text
 * change, a value that parses as a double but lies above MaxValue is snapped to it; a value below
 * MinValue is snapped to MinValue when the box has no keyboard focus or loses it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.View.UserControls
{
    public class NumberTextBox : System.Windows.Controls.TextBox
    {
        #region プロパティ

        /// <summary>
        /// Lower bound for clamping. Both bounds default to 0, so they must be set before use, or
        /// every nonzero number is clamped to 0.
        /// </summary>
        public double MinValue
        {
            get;
            set;
        }

        public double MaxValue
        {
            get;
            set;
        }

        #endregion
        #region コンストラクタ
        /// <summary>
        /// A class handler sees every paste into any NumberTextBox. Invalid data is replaced by a
        /// DataObject holding empty text and the paste goes on, so nothing is inserted: pasting
        /// "abc" or "1.5" adds nothing, while "42" goes through.
        /// </summary>
        static NumberTextBox()
        {
            EventManager.RegisterClassHandler(typeof(NumberTextBox), DataObject.PastingEvent,

                new DataObjectPastingEventHandler((object sender, DataObjectPastingEventArgs e) =>
                    {

                        if (!IsDataValid(e.DataObject))//貼り付けられたデータが数値でない場合の処理

                        {

                            DataObject d = new DataObject();

                            d.SetText(string.Empty);

                            e.DataObject = d;

                            e.Handled = false;

                        }

                        return;

                    }
                )
            );
        }

        #endregion

        #region protectedメソッド群

        /// <summary>
        /// Marking the drop handled when the data is invalid keeps the base TextBox from inserting
        /// it.
        /// </summary>
        protected override void OnDrop(DragEventArgs e)
        {
            e.Handled = !IsDataValid(e.Data);
            base.OnDrop(e);
        }

        /// <summary>
        /// Invalid data is given no drop effect, so the cursor shows that it cannot be dropped
        /// here.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            if (!IsDataValid(e.Data))
            {
                e.Handled = true;
                e.Effects = DragDropEffects.None;
            }
            base.OnDragOver(e);
        }

        /// <summary>
        /// Data is valid when it has text that is not blank and parses as an int: "12" and "-3"
        /// pass, while "", "   ", "3.14" and data with no text format fail.
        /// </summary>
        private static bool IsDataValid(IDataObject data)
        {
            bool result = false;
            if (data != null)
            {
                string text = data.GetData(DataFormats.Text) as string;
                if (!string.IsNullOrEmpty(text == null ? null : text.Trim())) //stringの場合は、IsNullか、成分があるかどうかで、有効かを判断する。
                {
                    int value = -1;
                    if (int.TryParse(text, out value)) //数値の場合は、文字列かどうか調べる。
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        #endregion

        #region 入力時の挙動

        /// <summary>
        /// テキストボックスへの入力の有効無効を判断する。
        /// </summary>
        /// <param name="e">キーイベントの引数</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Allowed keys are the top-row and numpad digits, the two minus keys, Backspace and
            // Tab; every other key is marked handled.
            if (!((e.Key >= Key.D0 && e.Key <= Key.D9) || //キーボードの数値、フォーカスの移動、デリートならtrue
                (e.Key == Key.OemMinus || e.Key == Key.Subtract) ||
                (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
                e.Key == Key.Back || e.Key == Key.Tab))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// IME入力での挙動テストを実施する。
        /// </summary>
        /// <param name="e">テキストの入力</param>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            bool noCheck = true;
            // Each character of the composed text is checked, and one character that is neither a
            // digit nor '-' rejects the whole text. char.IsDigit also accepts other Unicode
            // decimal digits, such as full-width digits typed through an IME.
            for (int i = 0; i < e.Text.Length; ++i) //順番に個別の文字をチェックしていく
            {
                if (!(char.IsDigit(e.Text, i) || e.Text.ToCharArray()[i] == '-')) //数値もしくはパイナスがどうかを判定する。
                {
                    noCheck = false;
                    e.Handled = true;
                    break;
                }
            }
            //数値もしくはパイナスならテキストを挿入する。
            if (noCheck)
            {
                base.OnPreviewTextInput(e);
            }
        }

        /// <summary>
        /// わずかな文字も入力できなかった場合：何故か入力中のみ判断が必要、入力後は普通にできる。
        /// </summary>
        /// <param name="s"></param>
        protected override void OnTextInput(TextCompositionEventArgs s)
        {
            // The text before the input is saved so it can be restored if the new text parses but
            // lies above MaxValue. A value below MinValue, or text that does not parse, such as a
            // lone "-", is kept as typed.
            string lastText = this.Text;
            base.OnTextInput(s);

            double value;
            if (!Double.TryParse(this.Text, out value))
                return;

            // 数値範囲チェック
            if (value > MaxValue)
            {
                this.Text = lastText; //数値が範囲外な場合には以前のテキストボックスにある値を使用する。
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            // Clamps after every change: with MinValue 1 and MaxValue 99, "150" becomes "99" and
            // "-4" becomes "1", the latter only once the box has no keyboard focus, so a number can
            // be typed digit by digit. Setting Text here raises TextChanged again, but the clamped
            // value is in range, so the second pass changes nothing.
            base.OnTextChanged(e);
            Double value;
            if (!Double.TryParse(this.Text, out value))
                return;
            if (value > MaxValue)
                Text = MaxValue.ToString();
            if (value < MinValue && !IsKeyboardFocused)
                Text = MinValue.ToString();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            Double value;
            if (Double.TryParse(this.Text, out value) && value < MinValue)
                Text = MinValue.ToString();
        }
        #endregion
    }
}
