/*
 * Turns a WPF list box of photo entries into a drag-and-drop list that the user reorders by
 * dragging items to a new position. A left-button press records the item and the start point.
 * Moving past the system drag distance starts a blocking DoDragDrop, with a floating ghost and an
 * insertion bar drawn as adorners. While dragging, OnDragOver places the bar above or below the
 * hovered item, and the query-continue handler moves the ghost and scrolls near the edges. OnDrop
 * works out the target index from the drop point and calls Move on the bound
 * DragListBoxForPhotoInfoViewModel, which must be the ItemsSource.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

using QUADAVAN.UserControls.DragListBoxs;
using QUADAVAN.Utility;
using QUADAVAN.ViewModel.CustomControls.DragListBoxs;

namespace QUADAVAN.View.CustomControls.DragListBoxs
{
    internal class DragListBoxForPhotoInfo : DragListBoxBase
    {
        public DragListBoxForPhotoInfo() : base()
        {
            // The existing container style is extended rather than replaced, so setters from a
            // style assigned earlier are kept.
            Style itemContainerStyle = (this.ItemContainerStyle != null)
                                     ? this.ItemContainerStyle
                                     : new Style(typeof(ListBoxItem));

            // Set Style
            itemContainerStyle.Setters.Add(new Setter(ListViewItem.IsTabStopProperty, false));
            // Handlers are attached through EventSetters so that every generated ListBoxItem gets
            // them, including containers the generator creates later.
            itemContainerStyle.Setters.Add(new EventSetter
            {
                Event = PreviewMouseLeftButtonDownEvent,
                Handler = new MouseButtonEventHandler(OnListBoxItemPreviewMouseLeftButtonDown)
            });
            itemContainerStyle.Setters.Add(new EventSetter
            {
                Event = PreviewMouseMoveEvent,
                Handler = new MouseEventHandler(OnListBoxItemPreviewMouseMove)
            });
            itemContainerStyle.Setters.Add(new EventSetter
            {
                Event = QueryContinueDragEvent,
                Handler = new QueryContinueDragEventHandler(OnListBoxItemQueryContinueDrag)
            });

            this.ItemContainerStyle = itemContainerStyle;

            // The insertion-bar adorner is added on Loaded because the list must be in the visual
            // tree before an adorner layer above it can be found.
            this.Loaded += new RoutedEventHandler(OnLoaded);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            RemoveFromAdornerLayer(_beamGhost);
            AddIBeamAdorner();
        }

        protected override void AddIBeamAdorner()
        {
            // The bar starts fully transparent and is made visible only while a drag is in
            // progress.
            this._beamGhost = new IBeamAdorner(this, 0.0, 0.0, 0.0, 0.0, 4.0, 1.0, 1.0, new SolidColorBrush(Colors.Black));
            this._beamGhost.Opacity = 0.0;

            AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
            // When no adorner layer is found the bar is not added, but later code still sets its
            // Opacity, Top and Width.
            if (layer != null)
            {
                layer.Add(this._beamGhost);
            }
        }

        /// <summary>
        /// Scans the realized containers for the one whose vertical span contains the cursor.
        /// Containers that are not generated, where ContainerFromIndex returns null, are skipped.
        /// When the cursor is over no item, the bar keeps its last position.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            var listboxitem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;

            var viewModel = ItemsSource as DragListBoxForPhotoInfoViewModel;
            var position = e.GetPosition(this);

            for (int i = 0; i < viewModel.Count; i++)
            {
                var item = this.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                if (item != null)
                {
                    // The item's top and bottom edges are converted into this list's coordinates
                    // through screen coordinates, so any transforms between the item and the list
                    // are included.
                    var pos = this.PointFromScreen(item.PointToScreen(new Point(0, 0)));
                    double itemTop = pos.Y;
                    double itemBottom = this.PointFromScreen(item.PointToScreen(new Point(0, item.ActualHeight))).Y;
                    bool horizon = GetListType() == ListType.HORIZON;
                    double itemStart = horizon ? pos.X : itemTop;
                    double itemEnd = horizon ? this.PointFromScreen(item.PointToScreen(new Point(item.ActualWidth, 0))).X : itemBottom;
                    double cursor = horizon ? position.X : position.Y;

                    pos = this.PointFromScreen(item.PointToScreen(new Point(item.ActualHeight / 2.0, 0)));

                    if (itemStart < cursor && cursor < itemEnd)
                    {
                        // Hovering over the dragged item itself hides the bar and refuses the
                        // drop, so releasing there moves nothing.
                        if (listboxitem == item)
                        {
                            this._beamGhost.Opacity = 0.0;

                            e.Effects = DragDropEffects.None;
                            e.Handled = true;

                            break;
                        }

                        this._beamGhost.Opacity = 1.0;

                        // The upper half of an item puts the bar at its top edge and the lower
                        // half at its bottom edge. For example, an item spanning Y 40 to 80 with
                        // the cursor at 55 puts the bar at 40.
                        if (cursor < (itemStart + itemEnd) / 2.0)
                        {
                            this._beamGhost.Top = itemTop;
                            break;
                        }
                        else
                        {
                            this._beamGhost.Top = itemBottom;
                            break;
                        }
                    }
                }
            }
        }

        private void OnListBoxItemPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Remembered so that the move handler starts a drag only from the item the button went
            // down on; the start position is relative to that item.
            this._dragItem = sender as ListBoxItem;
            this._dragStartPos = e.GetPosition(this._dragItem);
        }

        private void OnListBoxItemPreviewMouseMove(object sender, MouseEventArgs e)
        {
            ListBoxItem item = sender as ListBoxItem;
            // A non-null ghost means a drag is already running, which prevents a nested drag from
            // starting while DoDragDrop is still blocking.
            if ((e.LeftButton == MouseButtonState.Pressed) && (this._dragGhost == null) && (this._dragItem == item))
            {
                var position = e.GetPosition(item);

                if ((Math.Abs(position.X - this._dragStartPos.X) > SystemParameters.MinimumHorizontalDragDistance) ||
                    (Math.Abs(position.Y - this._dragStartPos.Y) > SystemParameters.MinimumVerticalDragDistance   ))
                {
                    // Drops are accepted only for the length of this drag; AllowDrop is reset once
                    // DoDragDrop returns.
                    this.AllowDrop = true;

                    GetDragItem(item);

                    // The ghost is built from a CheckBox found inside the item and is placed in
                    // the adorner layer of the enclosing TabControl, not in the list's own layer.
                    CheckBox element = ViewUtility.FindVisualChild<CheckBox>(item);
                    TabControl parent = ViewUtility.SearchParentItem<TabControl>(this);
                    AdornerLayer layer = AdornerLayer.GetAdornerLayer(parent);

                    this._dragGhost = new DragAdorner(this, element, 0.75, this._dragStartPos);
                    this._beamGhost.Opacity = 1.0;
                    // The bar spans the list's width less 8 units.
                    this._beamGhost.Width = this.ActualWidth - 8.0;
                    
                    layer.Add(this._dragGhost);

                    // DoDragDrop does not return until the drag ends, by drop or by cancel, so the
                    // cleanup below always runs once per started drag.
                    DragDrop.DoDragDrop(item, item, DragDropEffects.Move);

                    layer.Remove(this._dragGhost);

                    this._beamGhost.Opacity = 0.0;
                    this._dragGhost = null;
                    this._dragItem = null;
                    this.AllowDrop = false;
                }
            }
        }

        /// <summary>
        /// Raised repeatedly during the drag. It moves the ghost to follow the cursor and scrolls
        /// the list when the cursor comes within BeginDragPoint of an edge along the list's
        /// direction.
        /// </summary>
        private void OnListBoxItemQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (this._dragGhost != null)
            {
                double hOffset = 0.0;
                double vOffset = 0.0;
                ScrollViewer scrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
                if ( scrollViewer != null )
                {
                    hOffset = scrollViewer.ContentHorizontalOffset;
                    vOffset = scrollViewer.ContentVerticalOffset;
                }

                var size = ListViewSize();
                var pos = ViewUtility.GetCursorPoint(scrollViewer);
                var bpos = this.PointFromScreen(this.PointToScreen(new Point(0, 0)));
                
                // Adding the scroll offsets keeps the ghost under the cursor after the content has
                // been scrolled.
                this._dragGhost.LeftOffset = pos.X - bpos.X + hOffset;
                this._dragGhost.TopOffset  = pos.Y - bpos.Y + vOffset;

                switch ( GetListType() )
                {
                case ListType.HORIZON:
                    // For example, if BeginDragPoint were 20 on a list 600 wide, a cursor X above
                    // 580 scrolls right and an X below 20 scrolls left.
                    if ((pos.X > size.Width - BeginDragPoint))
                    {
                        OnDragScrollEvent(DragDirection.DRAG_RIGHT);
                    }

                    if (((int)pos.X) < BeginDragPoint)
                    {
                        OnDragScrollEvent(DragDirection.DRAG_LEFT);
                    }
                    break;

                case ListType.VERTICAL:
                    if ( pos.Y > (size.Height - BeginDragPoint) )
                    {
                        OnDragScrollEvent(DragDirection.DRAG_BOTTOM);
                    }

                    if ( pos.Y < BeginDragPoint )
                    {
                        OnDragScrollEvent(DragDirection.DRAG_UP);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// The dragged item goes before the first realized item whose midpoint lies past the drop
        /// point, or to the end when there is no such item.
        /// </summary>
        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);

            Point dropPos = e.GetPosition(this);

            // The data object carries the ListBoxItem container itself, because DoDragDrop was
            // given the container as its data.
            var listboxitem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
            var item = listboxitem.DataContext as DragListBoxForPhotoInfoItemViewModel;
            var viewModel = this.ItemsSource as DragListBoxForPhotoInfoViewModel;

            if (viewModel == null)
            {
                return;
            }

            ScrollViewer scrollviewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
            int index = viewModel.IndexOf(item);

            switch (GetListType())
            {
            case ListType.HORIZON:
                // hpos.X is the item's left edge in list coordinates, so the test compares the
                // drop X with the item's horizontal midpoint.
                for (int i = 0; i < viewModel.Count; i++)
                {
                    var dropHEnableItem = this.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                    if (dropHEnableItem != null)
                    {
                        var hpos = this.PointFromScreen(dropHEnableItem.PointToScreen(new Point(0, dropHEnableItem.ActualWidth / 2.0)));
                        System.Console.WriteLine("dropPos.X={0}, pos.X={1} change={2}", dropPos.X, hpos.X, dropPos.X < hpos.X);
                        if (dropPos.X < hpos.X + dropHEnableItem.ActualWidth / 2.0)
                        {
                            // The target is one lower when moving forward, because taking the item
                            // out first shifts later items down. With five items, dragging index 1
                            // onto the first half of item 3 moves it to index 2, just before the
                            // former item 3. Dragging index 3 onto item 1 moves it to index 1.
                            viewModel.Move(index, (index < i) ? i - 1 : i);
                            System.Console.WriteLine(string.Format("index={0}, i={1}", index, i));
                            return;
                        }
                    }
                }
                break;

            case ListType.VERTICAL:
                for (int i = 0; i < viewModel.Count; i++)
                {
                    var dropVEnableItem = this.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                    if (dropVEnableItem != null)
                    {
                        // dragv.Y is the item's top edge, so the test compares the drop Y with the
                        // item's vertical midpoint.
                        var dragv = this.PointFromScreen(dropVEnableItem.PointToScreen(new Point(dropVEnableItem.ActualHeight / 2.0, 0)));

                        System.Console.WriteLine("dropPos.Y={0}, pos.Y={1} change={2}", dropPos.Y, dragv.Y, dropPos.Y < dragv.Y);

                        if (dropPos.Y < dragv.Y + dropVEnableItem.ActualHeight / 2.0)
                        {
                            viewModel.Move(index, (index < i) ? i - 1 : i);
                            System.Console.WriteLine(string.Format("index={0}, i={1}", index, i));
                            return;
                        }
                    }
                }
                break;
            }

            // Reached when the drop point is past the midpoint of every realized item, so the
            // dragged item moves to the last index.
            var last = viewModel.Count - 1;
            viewModel.Move(index, last);
            System.Console.WriteLine(string.Format("index={0}, last={1}", index, last));
        }

        /// <summary>
        /// Overridable hook that maps a dragged container to an element; this implementation
        /// returns the container unchanged.
        /// </summary>
        protected virtual UIElement GetDragItem( System.Windows.Controls.ListBoxItem listBoxItem )
        {
            return listBoxItem;
        }
    }
}
