/*
 * Adds an attached Boolean property that, when set true on a text box, selects all of its text
 * whenever it gains keyboard focus. The change callback adds or removes two static handlers on
 * that element. The mouse handler makes the first left click on an unfocused box only give it
 * focus and marks the press handled, so the text box does not go on to process that press and the
 * select-all from the focus handler is kept.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media; // VisualTreeHelper

namespace Behaviors
{
    public class TextBoxBehaviors
    {
        // DependencyProperty "FocusedAndSelectAll" （依存関係プロパティ）
        public static readonly DependencyProperty FocusedAndSelectAllProperty =
            DependencyProperty.RegisterAttached("FocusedAndSelectAll",
            typeof(Boolean), typeof(TextBoxBehaviors),
            new UIPropertyMetadata(OnPropertyChanged));

        /// <summary>
        /// "FocusedAndSelectAll" の値を提供する get アクセサー
        /// </summary>
        public static Boolean GetFocusedAndSelectAll(DependencyObject obj)
        {
            return (Boolean)obj.GetValue(FocusedAndSelectAllProperty);
        }

        /// <summary>
        /// "FocusedAndSelectAll" の値を設定するための set アクセサー
        /// </summary>
        public static void SetFocusedAndSelectAll(DependencyObject obj, Boolean value)
        {
            obj.SetValue(FocusedAndSelectAllProperty, value);
        }

        /// <summary>
        /// "FocusedAndSelectAll" 変更時に呼びだすイベント ハンドラー
        /// </summary>
        private static void OnPropertyChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            // The cast throws InvalidCastException if the property is attached to anything that is
            // not a TextBoxBase.
            TextBoxBase textBox = (TextBoxBase)sender;

            // 実際に値が変わった場合は、イベント ハンドラーを登録／削除する
            if ((Boolean)e.OldValue != (Boolean)e.NewValue)
            {
                if ((Boolean)e.NewValue)
                {
                    textBox.GotKeyboardFocus += textBox_GotKeyboardFocus;
                    textBox.PreviewMouseLeftButtonDown +=
                        textBox_PreviewMouseLeftButtonDown;
                }
                else
                {
                    textBox.GotKeyboardFocus -= textBox_GotKeyboardFocus;
                    textBox.PreviewMouseLeftButtonDown -=
                        textBox_PreviewMouseLeftButtonDown;
                }
            }
        }

        private static void textBox_GotKeyboardFocus(
               object sender, KeyboardFocusChangedEventArgs e)
        {
            ((TextBoxBase)sender).SelectAll();
        }

        private static void textBox_PreviewMouseLeftButtonDown(
            object sender, MouseButtonEventArgs e)
        {
            // The click is only intercepted while the box lacks focus. Once it is focused, clicks
            // pass through so caret placement and drag selection work normally.
            TextBoxBase textBox = (TextBoxBase)sender;
            
            //まだフォーカスを得て
            //いない場合
            if (!textBox.IsKeyboardFocused)
            {
                textBox.Focus();
                // Handling the press stops the text box from acting on it, so the click does not
                // clear the selection made by the focus handler.
                e.Handled = true;
            }
        }


    }

}
