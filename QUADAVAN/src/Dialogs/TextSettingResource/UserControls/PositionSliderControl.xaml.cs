/*
 * An integer position control with Minimum, Maximum and Value dependency properties, defaulting to
 * 0, 0 and 100. The Value wrapper clamps into range, but only assignments made through the wrapper
 * are clamped; SetValue calls and bindings skip that step. A text box pushes its text to its
 * binding source when it loses focus.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    public partial class PositionSliderControl : UserControl
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int), typeof(PositionSliderControl),
            new UIPropertyMetadata(0));
    
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(int), typeof(PositionSliderControl),
            new UIPropertyMetadata(0));
    
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(int), typeof(PositionSliderControl),
            new UIPropertyMetadata(100));

        public PositionSliderControl()
        {
            InitializeComponent();
        }

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set {
                // The equality check uses the unclamped value. With Maximum 100 and Value 100,
                // setting 150 passes the check and clamps to 100. If Minimum is greater than
                // Maximum, a value above Maximum becomes Maximum.
                if (Value == value) return;

                if (value > Maximum) value = Maximum;
                else if (value < Minimum) value = Minimum;
                SetValue(ValueProperty, value);
            }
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
        /// Commits the typed text when focus leaves the box.
        /// </summary>
        private void textBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ((TextBox)sender).GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }
    }
}
