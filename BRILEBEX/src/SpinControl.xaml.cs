/*
 * A Slider subclass used as a spin box. It keeps IsMinimumValue and IsMaximumValue true while
 * Value sits exactly on Minimum or Maximum, and MaximumDigit holds the digit count of Maximum's
 * integer part. It also watches the template's PART_TextBox. When that text is empty, not an
 * integer, or outside the range, it queues a rewrite through the dispatcher to the current Value
 * or to the bound that was crossed. The CLR setters of the three status properties are private, so
 * inside this class they change only through the constructor and the overrides below.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BRILEBEX
{
    public class SpinControl : Slider
    {
        #region Fields

        private TextBox _textBox;

        #endregion

        #region Public Properties

        /// <summary>
        /// Computed at construction and again whenever Value, Minimum or Maximum changes.
        /// </summary>
        public static readonly DependencyProperty IsMinimumValueProperty =
            DependencyProperty.Register("IsMinimumValue", typeof(bool), typeof(SpinControl),
            new FrameworkPropertyMetadata(false));
        public bool IsMinimumValue
        {
            get { return (bool)GetValue(IsMinimumValueProperty); }
            private set { SetValue(IsMinimumValueProperty, value); }
        }

        public static readonly DependencyProperty IsMaximumValueProperty =
            DependencyProperty.Register("IsMaximumValue", typeof(bool), typeof(SpinControl),
            new FrameworkPropertyMetadata(false));
        public bool IsMaximumValue
        {
            get { return (bool)GetValue(IsMaximumValueProperty); }
            private set { SetValue(IsMaximumValueProperty, value); }
        }

        /// <summary>
        /// Example: Maximum 255 gives 3. Computed in OnPropertyChanged whenever Maximum changes.
        /// </summary>
        public static readonly DependencyProperty MaximumDigitProperty =
            DependencyProperty.Register("MaximumDigit", typeof(int), typeof(SpinControl),
            new FrameworkPropertyMetadata(0));
        public int MaximumDigit
        {
            get { return (int)GetValue(MaximumDigitProperty); }
            private set { SetValue(MaximumDigitProperty, value); }
        }

        #endregion

        static SpinControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SpinControl), new FrameworkPropertyMetadata(typeof(SpinControl)));
        }

        public SpinControl()
        {
            this.UpdateBoundFlags();
        }

        /// <summary>
        /// Sets IsMinimumValue and IsMaximumValue from Value and the current bounds.
        /// </summary>
        private void UpdateBoundFlags()
        {
            this.IsMinimumValue = this.Value == this.Minimum;
            this.IsMaximumValue = this.Value == this.Maximum;
        }

        #region Overrides

        public override void OnApplyTemplate()
        {
            this._textBox = this.GetTemplateChild("PART_TextBox") as TextBox;
            // The handler only corrects invalid text. It never writes accepted text into Value
            // itself.
            this._textBox.TextChanged += this.OnTextChanged;
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);

            // Uses exact double equality. This works because Slider coerces Value into the range,
            // so reaching a bound stores exactly Minimum or Maximum.
            this.UpdateBoundFlags();

            // Sends a synthesized change through OnPropertyChanged, with the old flag derived from
            // oldValue. Example: Value moving from 0 to 1 with Minimum 0 reports IsMinimumValue
            // going from true to false.
            this.RaisePropertyChanged(IsMinimumValueProperty, oldValue == this.Minimum, this.IsMinimumValue);
            this.RaisePropertyChanged(IsMaximumValueProperty, oldValue == this.Maximum, this.IsMaximumValue);
        }

        private void RaisePropertyChanged(DependencyProperty property, bool oldValue, bool newValue)
        {
            DependencyPropertyChangedEventArgs arg = new DependencyPropertyChangedEventArgs(property, oldValue, newValue);
            this.OnPropertyChanged(arg);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property == Slider.MinimumProperty || e.Property == Slider.MaximumProperty)
            {
                this.UpdateBoundFlags();
            }

            // Set bit number of maximum value. It use to format value that show in textbox.
            if (e.Property == Slider.MaximumProperty)
            {
                // The cast truncates toward zero, so Maximum 99.9 gives "99", which is 2 digits. A
                // negative Maximum such as -5 counts the minus sign, giving 2.
                this.MaximumDigit = ((int)(double)e.NewValue).ToString().Length;
            }
        }

        #endregion

        #region Event Handlers

        protected void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // validate textbox value.
            TextBox control = sender as TextBox;
            if (control == null)
            {
                return;
            }

            int value = 0;
            // TryParse accepts only whole-number text, so "1.5" or "abc" is rejected and replaced
            // with the current Value.
            if (string.IsNullOrEmpty(control.Text) || !int.TryParse(control.Text, out value))
            {
                // The rewrite is deferred so the current text change finishes first. The new text
                // then raises TextChanged again, and the corrected text passes through this check
                // once more.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    control.Text = this.Value.ToString();
                }));

                return;
            }

            // Example: Minimum 1 and text "0" give "1". Text within the range falls through every
            // check and is left as typed.
            if (value < this.Minimum)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    control.Text = this.Minimum.ToString();
                }));

                return;
            }

            if (this.Maximum < value)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    control.Text = this.Maximum.ToString();
                }));

                return;
            }
        }

        #endregion
    }
}
