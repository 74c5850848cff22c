/*
 * A combo box that, while its drop-down is closed, swallows mouse-wheel input so the selection
 * does not change, and raises the wheel again on its parent element.
 */
using System.Windows.Input;
using QUADAVAN.Util;

namespace QUADAVAN.UserControls
{
    class LayoutComboBox : System.Windows.Controls.ComboBox
    {
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            if (!IsDropDownOpen)
            {
                e.Handled = true;

                // New event arguments are built so that a MouseWheel event can be raised on the
                // parent, with this control as its source. The parent must be a UIElement, or the
                // call throws.
                var e2 = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                e2.RoutedEvent = MouseWheelEvent;
                e2.Source = this;
                (Parent as System.Windows.UIElement).RaiseEvent(e2);

            }

        }
    }
}
