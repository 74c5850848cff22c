/*
 * Derives from Slider but does its work through an inner slider and text box taken from its
 * template. It binds the text box's Text two-way to the inner slider's Value through a
 * RoundDigitConverter, whose digit count follows RoundDigitNumber. Typed text goes back to the
 * slider when the box loses focus or when Return or Tab is pressed. A mouse press on the inner
 * slider while the box has focus first reloads the box from the slider. OnApplyTemplate must run
 * before either handler fires, because both read the parts it stores.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using BRILEBEX.Converter;

namespace BRILEBEX
{
    public class SliderWithTextBox : Slider
    {
        public static readonly DependencyProperty TextBoxWidthProperty = DependencyProperty
            .Register("TextBoxWidth", typeof(double), typeof(SliderWithTextBox), new UIPropertyMetadata(48.0));

        public double TextBoxWidth
        {
            get { return (double)GetValue(TextBoxWidthProperty); }
            set { SetValue(TextBoxWidthProperty, value); }
        }

        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.Register("MaxLength", typeof(int), typeof(SliderWithTextBox), new UIPropertyMetadata(10));

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        /// <summary>
        /// The change callback updates the live converter. Before OnApplyTemplate creates the
        /// converter the value is only stored, and OnApplyTemplate copies it in later, so the order
        /// of setting it does not matter.
        /// </summary>
        public static readonly DependencyProperty RoundDigitNumberProperty =
            DependencyProperty.Register("RoundDigitNumber", typeof(uint), typeof(SliderWithTextBox), new FrameworkPropertyMetadata((uint)0,
                (obj, args) =>
                {
                    SliderWithTextBox control = obj as SliderWithTextBox;
                    if (control != null && control._converter != null)
                    {
                        control._converter.DigitNumber = (uint)args.NewValue;
                    }
                }));

        public uint RoundDigitNumber
        {
            get { return (uint)GetValue(RoundDigitNumberProperty); }
            set { SetValue(RoundDigitNumberProperty, value); }
        }

        private Slider _slider;
        private TextBox _textBox;
        /// <summary>
        /// Created per template application and shared between the binding and the RoundDigitNumber
        /// callback, so changing the digit count takes effect on the existing binding.
        /// </summary>
        private RoundDigitConverter _converter;

        static SliderWithTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SliderWithTextBox), new FrameworkPropertyMetadata(typeof(SliderWithTextBox)));
        }

        public override void OnApplyTemplate()
        {
            _slider = this.GetTemplateChild("PART_Slider") as Slider;
            _textBox = this.GetTemplateChild("PART_TextBox") as TextBox;

            _converter = new RoundDigitConverter();
            _converter.DigitNumber = RoundDigitNumber;

            Binding binding = new Binding();
            binding.Path = new PropertyPath("Value");
            binding.Mode = BindingMode.TwoWay;
            // For TextBox.Text, Default resolves to LostFocus, so text reaches the slider only on
            // focus loss or through the explicit UpdateSource in the key handler.
            binding.UpdateSourceTrigger = UpdateSourceTrigger.Default;
            binding.Source = _slider;
            binding.Converter = _converter;
            BindingOperations.SetBinding(_textBox, TextBox.TextProperty, binding);

            this.PreviewKeyDown += OnPreviewKeyDown;
            _slider.PreviewMouseDown += OnPreviewMouseDown;
        }

        private void OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // UpdateTarget rewrites the box from the slider's current value, so a half-typed entry
            // is discarded before the press moves the slider.
            if (this._textBox.IsFocused)
            {
                BindingExpression be = this._textBox.GetBindingExpression(TextBox.TextProperty);
                be.UpdateTarget();
            }
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Return does not move focus, so without this explicit UpdateSource a value confirmed
            // with Return would stay in the box only.
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                BindingExpression be = this._textBox.GetBindingExpression(TextBox.TextProperty);
                be.UpdateSource();
            }
        }
    }
}
