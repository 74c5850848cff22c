/*
 * A scroll viewer that never scrolls itself in answer to bring-into-view requests and passes mouse
 * wheel input to its logical parent, so an outer scroll area moves instead. The one exception is
 * when keyboard focus sits inside a ComboBox's template; then the wheel event is left for that
 * element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.View.UserControls {
    /// <summary>
    /// ホイールによるスクロールを親要素へ渡すScrollViewer
    /// </summary>
    public class FixedScrollViewer : ScrollViewer {

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public FixedScrollViewer() {
            this.PreviewMouseWheel += FixedScrollViewer_PreviewMouseWheel;
            this.RequestBringIntoView += FixedScrollViewer_RequestBringIntoView;
        }

        // BringIntoViewによる自動スクロールの封殺
        private void FixedScrollViewer_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e) {
            // Marking the request handled stops focus changes or a child's BringIntoView call from
            // scrolling this viewer.
            e.Handled = true;
        }

        // スクロールイベントを親要素へ渡す
        private void FixedScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            ScrollViewer scrollViewer = sender as ScrollViewer;
            if (scrollViewer != null && !e.Handled) {
                // ComboBox内にフォーカスがある場合はそちらで処理させる
                var focused = Keyboard.FocusedElement as FrameworkElement;
                if (focused != null) {
                    var focusedParent = focused.Parent as FrameworkElement;
                    if (focusedParent != null && focusedParent.TemplatedParent != null) {
                        // The type check is exact: a focused element whose parent's templated
                        // parent is a ComboBox leaves the event unhandled, so that control scrolls
                        // itself.
                        if (focusedParent.TemplatedParent.GetType() == typeof(ComboBox)) {
                            return;
                        }
                    }
                }
                // Handling the preview event stops this viewer from scrolling, and a new
                // MouseWheel event with the same delta is raised on the logical parent instead.
                e.Handled = true;
                MouseWheelEventArgs eArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eArg.RoutedEvent = MouseWheelEvent;
                eArg.Source = sender;
                var parent = ((Control)sender).Parent as UIElement;
                if (parent != null) {
                    parent.RaiseEvent(eArg);
                }
            }
        }
    }
}
