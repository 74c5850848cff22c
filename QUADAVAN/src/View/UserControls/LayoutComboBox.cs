/*
 * A combo box that, while its drop-down is closed, marks the wheel event handled so the selection
 * stays put. It then raises a new wheel event on its parent, so an enclosing scroll area keeps
 * scrolling.
 */
namespace QUADAVAN.View.UserControls
{
    using QUADAVAN.ViewModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    internal class LayoutComboBox : ComboBox
    {
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            if (!base.IsDropDownOpen)
            {
                e.Handled = true;
                MouseWheelEventArgs eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) {
                    RoutedEvent = MouseWheelEvent,
                    Source = this
                };
                // Only the logical Parent is used; if that is not a UIElement, the wheel movement
                // is dropped.
                UIElement parent = base.Parent as UIElement;
                if (parent != null)
                {
                    parent.RaiseEvent(eventArg);
                }
            }
        }
    }
}
