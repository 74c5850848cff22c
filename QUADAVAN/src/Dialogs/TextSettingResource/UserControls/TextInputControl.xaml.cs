/*
 * Code-behind for a single bound text box that writes its text back to the binding source as soon
 * as Enter or Tab is pressed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    /// <summary>
    /// TextInputControl.xaml の相互作用ロジック
    /// </summary>
    public partial class TextInputControl : UserControl
    {
        public TextInputControl()
        {
            this.InitializeComponent();
        }

        private void TextInputControl_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Pushing the value here makes it reach the source on these keys without waiting for
            // the binding's normal update trigger. The Text binding declared in the XAML must
            // exist, since GetBindingExpression returns null without one.
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                var bindingExpression = ((TextBox)sender).GetBindingExpression(TextBox.TextProperty);

                bindingExpression.UpdateSource();
            }
        }
    }
}
