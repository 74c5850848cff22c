/*
 * A WPF user control that exposes integer Value, Minimum and Maximum dependency properties, with
 * defaults of 0, 0 and 100. The Value setter clamps the new value into the Minimum to Maximum
 * range before storing it. When a text box loses focus, its text binding is pushed to the source,
 * so typed edits are committed at that point.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    /// <summary>
    /// Interaction logic for TransparencySliderControl.xaml
    /// </summary>
    public partial class TransparencySliderControl : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(int), typeof(TransparencySliderControl), new UIPropertyMetadata(0));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(int), typeof(TransparencySliderControl), new UIPropertyMetadata(0));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(int), typeof(TransparencySliderControl), new UIPropertyMetadata(100));

        public TransparencySliderControl()
        {
            InitializeComponent();
        }
        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, checkRange(value)); }
        }
        /// <summary>
        /// Checks Maximum before Minimum. With 0 and 100, 150 becomes 100, -5 becomes 0 and 40
        /// stays 40. If Minimum exceeds Maximum, an oversized value still becomes Maximum.
        /// </summary>
        private int checkRange(int newValue)
        {
            if (newValue > Maximum)
            {
                newValue = Maximum;
            }
            else if (newValue < Minimum)
            {
                newValue = Minimum;
            }
            return newValue;
        }
        public int Minimum
        {
            get { return (int)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public int Maximum
        {
            get { return (int)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        /// <summary>
        /// Handles focus loss on a text box by writing its current Text through the binding to the
        /// source.
        /// </summary>
        private void textBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

    }
}
