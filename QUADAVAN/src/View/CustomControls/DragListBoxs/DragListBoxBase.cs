/*
 * Shared base for list boxes whose items the user reorders by dragging. It holds the drag state
 * that subclasses fill in: the dragged item, where the press began, a ghost adorner that follows
 * the cursor and an insertion-bar adorner. It also holds a BeginDragPoint margin that decides how
 * near an edge the cursor must be before the list auto-scrolls. Helpers scroll the nearest
 * ancestor ScrollViewer by one line and raise the bubbling DragScroll event. Subclasses must
 * supply AddIBeamAdorner to create the insertion bar.
 */
using System.Windows;
using QUADAVAN.Utility;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using QUADAVAN.UserControls.DragListBoxs;
using System.Windows.Media.Effects;

namespace QUADAVAN.View.CustomControls.DragListBoxs {
    /// <summary>
    /// 並び替えが可能なListBox
    /// </summary>
    public abstract class DragListBoxBase : ListBox {
        /// <summary>scroll用フィールド</summary>
        public enum DragDirection {
            /// <summary>上</summary>
            DRAG_UP,
            /// <summary>左</summary>
            DRAG_LEFT,
            /// <summary>右</summary>
            DRAG_RIGHT,
            /// <summary>下</summary>
            DRAG_BOTTOM
        }
        /// <summary>listtype用フィールド</summary>
        public enum ListType {
            /// <summary>水平</summary>
            HORIZON,
            /// <summary>垂直</summary>
            VERTICAL,
            /// <summary>水平 + 垂直</summary>
            BOTH
        }

        /// <summary>デフォルトのスクロール用のDragPoint</summary>
        protected const int DEFAULT_DRAGSCROLL = 24;

        /// <summary>ドラッグ用Item</summary>
        protected ListBoxItem _dragItem;

        /// <summary>ドラッグの起点Point</summary>
        protected Point _dragStartPos = new Point();

        /// <summary>ドラッグのゴースト用アドーナー</summary>
        protected DragAdorner _dragGhost;

        /// <summary>ドラッグ位置ゴースト用アドーナー</summary>
        protected IBeamAdorner _beamGhost;

        /// <summary>DragScroll用イベント</summary>
        public static readonly RoutedEvent DragScrollEvent =
                    EventManager.RegisterRoutedEvent("DragScroll", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DragListBoxBase));

        /// <summary>BeginDragPoint用DependencyProperty</summary>
        public static readonly DependencyProperty BeginDragPointProperty =
                            DependencyProperty.Register("BeginDragPoint", typeof(int), typeof(DragListBoxBase));

        /// <summary>
        /// DragScroll用Event
        /// </summary>
        public event RoutedEventHandler DragScroll {
            add { AddHandler(DragScrollEvent, value); }
            remove { RemoveHandler(DragScrollEvent, value); }
        }

        /// <summary>
        /// スクロール始点
        /// </summary>
        public int BeginDragPoint {
            get { return (int)GetValue(BeginDragPointProperty); }
            set { SetValue(BeginDragPointProperty, value); }
        }

        /// <summary>
        /// Scrollイベントの送信
        /// </summary>
        /// <param name="args">方向引数</param>
        protected virtual void OnDragScrollEvent(DragDirection args) {
            // Scrolls the nearest ancestor ScrollViewer one line in the given direction. With no
            // such ancestor nothing scrolls, but DragScroll is still raised with the direction as
            // its source.
            ScrollViewer scrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
            if (scrollViewer != null) {
                switch (args) {
                    case DragDirection.DRAG_LEFT:
                        scrollViewer.LineLeft();
                        break;
                    case DragDirection.DRAG_UP:
                        scrollViewer.LineUp();
                        break;
                    case DragDirection.DRAG_RIGHT:
                        scrollViewer.LineRight();
                        break;
                    case DragDirection.DRAG_BOTTOM:
                        scrollViewer.LineDown();
                        break;
                }
            }
            RaiseEvent(new RoutedEventArgs(DragScrollEvent, args));
        }

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        protected DragListBoxBase() {
            // The default margin is 24, so with no other setting a cursor within 24 units of an
            // edge triggers scrolling.
            BeginDragPoint = DEFAULT_DRAGSCROLL;
        }

        /// <summary>
        /// ListView部分のSizeを取得
        /// </summary>
        /// <returns>表示領域のSize</returns>
        protected Size ListViewSize() {
            double width = 0;
            double height = 0;
            // Prefers the enclosing ScrollViewer's actual size, which is the visible area, and
            // falls back to this list's own size when no ScrollViewer is found. Edge-scroll tests
            // compare the cursor against this size.
            DependencyObject item = ViewUtility.SearchParentItem<ScrollViewer>(this);
            ScrollViewer parent = item as ScrollViewer;
            if (parent != null) {
                width = parent.ActualWidth;
                height = parent.ActualHeight;
            }
            else {
                width = this.ActualWidth;
                height = this.ActualHeight;
            }
            return new Size(width, height);
        }

        /// <summary>
        /// アイテムの並びを取得
        /// </summary>
        /// <returns>アイテムの並び方</returns>
        protected ListType GetListType() {
            // Orientation is inferred from content alignment, and horizontal stretch is tested
            // first. A list stretched both ways therefore reports HORIZON, and BOTH comes back
            // only when neither alignment is Stretch.
            if (this.HorizontalContentAlignment == HorizontalAlignment.Stretch) {
                return ListType.HORIZON;
            }
            else if (this.VerticalContentAlignment == VerticalAlignment.Stretch) {
                return ListType.VERTICAL;
            }
            else {
                return ListType.BOTH;
            }
        }

        /// <summary>ドラッグ中のマウスアイコンオブジェクトを返す</summary>
        public static UIElement GetMovingListBorder() {
            // Builds a new one-pixel grey border on a mostly opaque dark background to hold a drag
            // ghost; callers size it and set its child.
            return new Border() {
                BorderThickness = new Thickness(1.0),
                BorderBrush = new SolidColorBrush(Color.FromRgb(96, 96, 96)),
                Background = new SolidColorBrush(Color.FromArgb(0xC0, 12, 12, 12))
            };
        }

        /// <summary>Drag中のマウスアイコンオブジェクトに影をつける</summary>
        public static void SetMovingListDropShadow(UIElement element) {
            // Replaces any existing Effect on the element with a soft, half-opaque drop shadow
            // cast down and to the right.
            element.Effect = new DropShadowEffect() {
                Direction = 300.0,
                BlurRadius = 5.0,
                ShadowDepth = 5.0,
                Opacity = 0.5
            };
        }

        /// <summary>
        /// Drag中のアドーナーの挿入
        /// </summary>
        protected abstract void AddIBeamAdorner();

        /// <summary>
        /// Takes an adorner that an earlier Loaded added off its adorner layer, so that reloading
        /// the list does not pile up insertion bars. Does nothing for null or an unattached adorner.
        /// </summary>
        protected static void RemoveFromAdornerLayer(Adorner adorner)
        {
            AdornerLayer layer = adorner != null ? VisualTreeHelper.GetParent(adorner) as AdornerLayer : null;
            if (layer != null)
            {
                layer.Remove(adorner);
            }
        }
    }
}
