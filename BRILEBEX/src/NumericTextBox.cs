/*
 * A paste-guarded text box that strips every character other than the ASCII digits 0 to 9 after
 * each text change. It also mirrors focus into the bindable IsFocus flag, which is set on GotFocus
 * and cleared on LostFocus.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace BRILEBEX
{
    public class NumericTextBox : SafeTextBox
    {
        #region Public Properties

        public static readonly DependencyProperty IsFocusProperty =
            DependencyProperty.Register("IsFocus", typeof(bool), typeof(NumericTextBox), new FrameworkPropertyMetadata(false));
        public bool IsFocus
        {
            get { return (bool)GetValue(IsFocusProperty); }
            set { SetValue(IsFocusProperty, value); }
        }

        #endregion

        public NumericTextBox()
            : base()
        {
        }

        #region Overrides

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);

            TextBox box = e.Source as TextBox;
            if (box != null)
            {
                // Clear letter if user enter.
                box.Text = Regex.Replace(box.Text, @"[^0-9]", string.Empty);
            }
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            // Set after the base handler runs, so a binding on IsFocus sees the change once focus
            // handling has finished.
            this.IsFocus = true;
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            this.IsFocus = false;
        }

        #endregion
    }
}
