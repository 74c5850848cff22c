/*
 * A text-settings panel that writes bold and italic flags, horizontal alignment and text color
 * into the shared context returned by GetCommonDataContext. The bold and italic toggles add or
 * remove bits in FontStyle. The three alignment toggles replace AlignStyle with one flag. Their
 * IsChecked bindings are pulled from source again on every layout pass. The color button opens a
 * Windows Forms ColorDialog and keeps its custom colors in a static field, so every instance of
 * this control shares them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;
using QUADAVAN.View.UserControls.TextSettingResource;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Drawing; 
using System.Windows.Forms;
using System.Windows.Media;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    public partial class CharDecorationControl : TextSettingUserControlBase
    {
        // Colors used previously by the user
        private static int[] CustomColors { get; set; }

        /// <summary>
        /// Defaults to Visible and is read and written through the AlignmentButtonVisibility
        /// wrapper below.
        /// </summary>
        public static readonly DependencyProperty AlignmentButtonVisibilityProperty =
            DependencyProperty.Register("AlignmentButtonVisibility", typeof(Visibility), typeof(CharDecorationControl),
            new UIPropertyMetadata(Visibility.Visible));


        public CharDecorationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the alignment buttons' IsChecked bindings from their source.
        /// </summary>
        private void UpdateRadioButtonSource()
        {
            // The refresh runs only when all three named buttons and all three IsChecked bindings
            // exist; otherwise it does nothing. UpdateTarget pulls the current source value, so
            // the checked states follow AlignStyle even when it was changed elsewhere.
            if (ToggleButtonLeft != null && ToggleButtonCenter != null && ToggleButtonRight != null)
            {
                BindingExpression b1 = ToggleButtonLeft.GetBindingExpression(ToggleButton.IsCheckedProperty);
                BindingExpression b2 = ToggleButtonCenter.GetBindingExpression(ToggleButton.IsCheckedProperty);
                BindingExpression b3 = ToggleButtonRight.GetBindingExpression(ToggleButton.IsCheckedProperty);

                if (b1 != null && b2 != null && b3 != null)
                {
                    b1.UpdateTarget();
                    b2.UpdateTarget();
                    b3.UpdateTarget();
                }
            }
        }

        public Visibility AlignmentButtonVisibility
        {
            get { return (Visibility)GetValue(AlignmentButtonVisibilityProperty); }
            set { SetValue(AlignmentButtonVisibilityProperty, value); }
        }

        private void ButtonDeco_Click(object sender, RoutedEventArgs e)
        {
            ToggleButton btn = (ToggleButton)sender;
            TextSettingsContextBase ctx = GetCommonDataContext();

            // Starts at 0, so a sender with any other name changes nothing: OR with 0 and AND with
            // ~0 both leave FontStyle as it was.
            CS_FONTSTYLE val = 0;
            switch(btn.Name)
            {
                case "ButtonBold": val = CS_FONTSTYLE.BOLD; break;
                case "ButtonItalic": val = CS_FONTSTYLE.ITALIC; break;
            }

            var isChecked = btn.IsChecked;
            // A null (indeterminate) IsChecked counts as unchecked and clears the flag; for
            // example, BOLD|ITALIC with Italic unchecked becomes BOLD.
            if (isChecked != null && (bool)isChecked)
            {
                ctx.FontStyle |= val;
            }
            else
            {
                ctx.FontStyle &= ~val;
            }
        }

        private void RadioButtonAlignment_Changed(object sender, RoutedEventArgs e)
        {
            ToggleButton btn = (ToggleButton)sender;
            
            //On uncheck, reset the template to refresh the button's appearance.
            if (e.RoutedEvent == ToggleButton.UncheckedEvent)
            {
                // Clearing and restoring the same template makes WPF apply it again; only
                // Unchecked returns early, while Checked falls through to update AlignStyle.
                var origtmpl = btn.Template;
                btn.Template = null;
                btn.Template = origtmpl;

                return;
            }

            TextSettingsContextBase ctx = GetCommonDataContext();
            CS_ALSTYLE val = 0;

            switch (btn.Name)
            {
                case "ToggleButtonLeft": val = CS_ALSTYLE.LEFT; break;
                case "ToggleButtonCenter": val = CS_ALSTYLE.HCENTER; break;
                case "ToggleButtonRight": val = CS_ALSTYLE.RIGHT; break;
            }

            // Compares only the three horizontal bits, and writes only when they differ. The
            // assignment replaces the whole AlignStyle with a single flag, so any other bits are
            // dropped; an unknown sender name sets it to 0.
            if ((ctx.AlignStyle & (CS_ALSTYLE.LEFT | CS_ALSTYLE.HCENTER | CS_ALSTYLE.RIGHT)) != val)
            {
                ctx.AlignStyle = val;
            }
        }

        // Font color selection button
        private void ButtonColor_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new ColorDialog();
            var c = GetCommonDataContext().TextColor.Color;

            // WPF and System.Drawing colors are separate types, so the channels are copied one by
            // one, and copied back after OK.
            dlg.Color = System.Drawing.Color.FromArgb(c.A, c.R, c.G, c.B);

            // Null until a dialog is first closed with OK; a cancelled dialog leaves the stored
            // colors unchanged.
            if (CustomColors != null)
            {
                dlg.CustomColors = CustomColors;
            }

            // When "Ok" is selected: remember the custom colors, change the color of the text
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CustomColors = dlg.CustomColors;

                System.Drawing.Color selectedColor = dlg.Color;
                // A new brush is assigned instead of changing the existing one, so the TextColor
                // setter runs.
                GetCommonDataContext().TextColor = new SolidColorBrush(System.Windows.Media.Color.FromArgb(
                    selectedColor.A,
                    selectedColor.R,
                    selectedColor.G,
                    selectedColor.B));
            }
        }

        private void charDecorationControl_LayoutUpdated(object sender, EventArgs e)
        {
            // LayoutUpdated fires on every layout pass, so this refresh runs often.
            UpdateRadioButtonSource();
        }

        private void ToggleButton_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //When re-enabled while still checked, restore the IsChecked binding.
            if (sender is ToggleButton && (bool)e.NewValue)
            {
                var target = (ToggleButton)sender;
                var ischk = target.IsChecked;
                if (ischk != null && (bool)ischk)
                {
                    // The expression is captured before IsChecked is set locally. The queued
                    // dispatcher callback runs after this handler and reattaches the same binding,
                    // then pulls its value again.
                    var b = target.GetBindingExpression(ToggleButton.IsCheckedProperty);
                    target.IsChecked = false;

                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        target.SetBinding(ToggleButton.IsCheckedProperty, b.ParentBindingBase);
                        target.GetBindingExpression(ToggleButton.IsCheckedProperty).UpdateTarget();
                    }));
                }
            }
        }
    }
}
