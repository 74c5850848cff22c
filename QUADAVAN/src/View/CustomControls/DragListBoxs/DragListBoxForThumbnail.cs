/*
 * Shows photo thumbnails in a list where the user can reorder them by dragging, select several by
 * dragging a rubber band across them, and tick a check box on each one. The constructor adds
 * preview mouse handlers to every item container. When the list is loaded, it creates the
 * insert-position markers and the rubber band rectangle. A left press on an item chooses one of
 * three modes: over the image area it may start a drag, over the check box it toggles the box, and
 * anywhere else it starts a rubber band selection on the list itself. Dragging runs through a
 * blocking DoDragDrop call; during it, OnDragOver moves the marker, QueryContinueDrag moves the
 * ghost and auto-scrolls, and OnDrop raises SequenceChanged. The handlers share _dragItem,
 * _dragGhost and the flag fields, so they depend on being called in press, move, release order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BRILEBEX;
using QUADAVAN.UserControls.DragListBoxs;
using QUADAVAN.Utility;
using QUADAVAN.ViewModel.CustomControls.DragListBoxs;

namespace QUADAVAN.View.CustomControls.DragListBoxs
{
    /// <summary>
    /// Inherit from DragListBoxBase, forbid the drag action outside the item.
    /// </summary>
    class DragListBoxForThumbnail : DragListBoxBase
    {
        #region SequenceChangedEvent

        /// <summary>
        /// Raised only from OnDrop, with the sorted indices of all selected items and the insert
        /// index; this control never reorders the items itself, so subscribers must move them.
        /// </summary>
        public event SequenceChangedEventHandler SequenceChanged;

        private void RaiseSequenceChangedEvent(List<int> selectedIndex, int toIndex)
        {
            // Copying the delegate to a local first means a handler that unsubscribes between the
            // null check and the call cannot leave a null to invoke.
            var sequenceChangedEventHandler = SequenceChanged;

            if (sequenceChangedEventHandler != null)
            {
                var arg = new SequenceChangeEventArgs(selectedIndex, toIndex);
                sequenceChangedEventHandler(this, arg);
            }
        }

        #endregion

        /// <summary>
        /// Insert marker used when item content is not stretched horizontally; it is moved along Y
        /// through Top, while the base _beamGhost is moved along X through Left.
        /// </summary>
        private IBeamAdorner _beamGhostHorizontal;

        /// <summary>
        /// Pointer position relative to the item under the mouse, written on every item move while
        /// the left button is down and reset to the origin on button up.
        /// </summary>
        private Point _ptlistBoxItem = new Point(0, 0);

        /// <summary>
        /// Rubber band rectangle; it has Left/Top alignment inside _rubberBandGrid, so its Margin
        /// left and top act as its position. AddDragRect replaces this instance.
        /// </summary>
        private Rectangle _dragRect = new Rectangle();

        /// <summary>
        /// Corner where the rubber band started, in list coordinates; set on list button down and
        /// reset to the origin on button up.
        /// </summary>
        private Point _ptLisBoxDragStart = new Point(0.0, 0.0);

        /// <summary>
        /// Overlay Grid named "rubberBandArea", found in the parent ScrollViewer's visual tree. It
        /// stays null until the list is loaded, and the rubber band code skips its work while it is
        /// null.
        /// </summary>
        private Grid _rubberBandGrid;
        /// <summary>
        /// Holds only the most recently pressed Ctrl or Shift key; releasing any of the four resets
        /// it to None, even if another is still held.
        /// </summary>
        private Key _currentSpecialKey = Key.None;
        /// <summary>
        /// False after a press on an item that is already part of a multi-selection was swallowed,
        /// which tells the button-up handler to replay the click.
        /// </summary>
        private bool _selectionAdded = false;
        /// <summary>
        /// True only when the press landed on the image's clickable area; item moves start a drag
        /// only while this is set.
        /// </summary>
        private bool _isImageMouseOver = false;
        private bool _isDragSelecting = false;

        /// <summary>
        /// Adding EventSetters has to happen before the style is assigned to ItemContainerStyle,
        /// because WPF seals a style once it is in use and a sealed style rejects new setters.
        /// </summary>
        public DragListBoxForThumbnail()
        {
            Style style = null;
            ResourceDictionary resource = new ResourceDictionary();
            resource.Source = new Uri("/QUADAVAN;component/View/Styles/ListView/ThumbnailListViewStyle.xaml",
                UriKind.RelativeOrAbsolute);
            // If the named style is missing, an attached debugger breaks here, and the list falls
            // back to an empty ListBoxItem style so the event setters below still apply.
            if (resource.Contains("ThumbnailListboxItemContainerStyle"))
            {
                style = resource["ThumbnailListboxItemContainerStyle"] as Style;
            }
            else
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }

                style = new Style(typeof(ListBoxItem));
            }

            // Because these are preview (tunnelling) events on each generated container, the
            // handlers run before the ListBoxItem's own selection logic and can mark the event
            // handled to stop it.
            style.Setters.Add(new EventSetter()
            {
                Event = PreviewMouseLeftButtonDownEvent,
                Handler = new MouseButtonEventHandler(this.OnListBoxItemMouseLeftButtonDown)
            });

            style.Setters.Add(new EventSetter()
            {
                Event = PreviewMouseLeftButtonUpEvent,
                Handler = new MouseButtonEventHandler(this.OnListBoxItemMouseLeftButtonUp)
            });

            style.Setters.Add(new EventSetter()
            {
                Event = PreviewMouseMoveEvent,
                Handler = new MouseEventHandler(this.OnListBoxItemMouseMove)
            });

            style.Setters.Add(new EventSetter()
            {
                Event = QueryContinueDragEvent,
                Handler = new QueryContinueDragEventHandler(this.OnListBoxItemQueryContinueDrag)
            });

            this.ItemContainerStyle = style;
            // The adorner layer and the ScrollViewer's visual tree are only reachable once the
            // control is in the tree, so that setup waits for Loaded.
            this.Loaded += new RoutedEventHandler(this.OnLoaded);
        }

        /// <summary>
        /// OnLoaded event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.AddIBeamAdorner();
            this.AddDragRect();
        }

        #region function

        /// <summary>
        /// Add IBeamAdorner
        /// </summary>
        protected override void AddIBeamAdorner()
        {
            RemoveFromAdornerLayer(_beamGhost);
            RemoveFromAdornerLayer(_beamGhostHorizontal);

            // Both markers are created fully transparent and stay hidden until a drag begins;
            // _beamGhost gets its Height and _beamGhostHorizontal its Width from the list size at
            // drag start.
            _beamGhost = new IBeamAdorner(this, 0.0, 0.0, 0.0, 104.0, 1.0, 5.0, 1, new SolidColorBrush(Colors.White));
            _beamGhostHorizontal = new IBeamAdorner(this, 0.0, 0.0, 104.0, 0.0, 5.0, 1.0, 1, new SolidColorBrush(Colors.White));
            _beamGhost.Opacity = 0.0;
            _beamGhostHorizontal.Opacity = 0.0;

            // add beamghost to adorner layer
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
            // With no adorner layer above the list, the markers are never attached, so they can
            // never be seen.
            if (layer != null)
            {
                layer.Add(_beamGhost);
                layer.Add(_beamGhostHorizontal);
            }
        }

        /// <summary>
        /// Thickness is a struct, so the setter copies the margin, changes one side and assigns it
        /// back; changing _dragRect.Margin.Left in place would not compile.
        /// </summary>
        private double RectLeftOffset
        {
            get
            {
                return _dragRect.Margin.Left;
            }
            set
            {
                Thickness margin = _dragRect.Margin;
                margin.Left = value;
                _dragRect.Margin = margin;
            }
        }

        private double RectTop
        {
            get
            {
                return _dragRect.Margin.Top;
            }
            set
            {
                Thickness margin = _dragRect.Margin;
                margin.Top = value;
                _dragRect.Margin = margin;
            }
        }

        private double RectWidth
        {
            get
            {
                return _dragRect.Width;
            }
            set
            {
                // Negative values are clamped to zero because WPF rejects a negative Width; the
                // clipping in OnMouseMove can compute negative sizes.
                _dragRect.Width = value < 0.0 ? 0.0 : value;
            }
        }

        private double RectHeight
        {
            get
            {
                return _dragRect.Height;
            }
            set
            {
                _dragRect.Height = value < 0.0 ? 0.0 : value;
            }
        }

        /// <summary>
        /// Builds a fresh rectangle, zeroes its geometry, and adds it to the overlay Grid taken
        /// from the parent ScrollViewer.
        /// </summary>
        private void AddDragRect()
        {
            Panel oldPanel = _dragRect.Parent as Panel;
            if (oldPanel != null)
            {
                oldPanel.Children.Remove(_dragRect);
            }

            _dragRect = new Rectangle();
            _dragRect.HorizontalAlignment = HorizontalAlignment.Left;
            _dragRect.VerticalAlignment = VerticalAlignment.Top;
            _dragRect.Stroke = new SolidColorBrush(Colors.White);
            _dragRect.StrokeThickness = 1.0;
            this.ClearRubberBandArea();
            ScrollViewer sroll = ViewUtility.SearchParentItem<ScrollViewer>(this);
            this._rubberBandGrid = ViewUtility.FindVisualChild<Grid>(sroll, "rubberBandArea");
            this._rubberBandGrid.Background = new SolidColorBrush(Colors.Transparent);
            // With hit testing off, the transparent overlay never intercepts mouse input meant for
            // the thumbnails beneath it.
            this._rubberBandGrid.IsHitTestVisible = false;
            this._rubberBandGrid.Children.Add(_dragRect);
            this._rubberBandGrid.Arrange(new Rect(new Size(this.ActualWidth, this.ActualHeight)));
            this._rubberBandGrid.UpdateLayout();
        }

        /// <summary>
        /// OnDragOver event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDragOver(DragEventArgs e)
        {
            // Walks the realized containers in order and stops at the first one that holds the
            // pointer on the list's main axis; unrealized containers give null and are skipped.
            base.OnDragOver(e);

            if (_beamGhost != null)
            {
                ListBoxItem srcListBoxItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
                DragListBoxForThumbnailViewModel listBoxItemsSource = this.ItemsSource as DragListBoxForThumbnailViewModel;
                Point pt = e.GetPosition(this);

                ItemContainerGenerator generator = this.ItemContainerGenerator;

                for (int index = 0; index < listBoxItemsSource.Count; index++)
                {
                    ListBoxItem item = generator.ContainerFromIndex(index) as ListBoxItem;

                    if (item != null)
                    {
                        // Item corners go to screen coordinates and back into list coordinates, so
                        // left, right, top and bottom can be compared with pt, which is also
                        // relative to the list.
                        var pointStart = this.PointFromScreen(item.PointToScreen(new Point(0, 0)));
                        double left = pointStart.X;
                        var pointEnd = this.PointFromScreen(item.PointToScreen(new Point(item.ActualWidth, 0)));
                        double right = pointEnd.X;

                        var pointTop = this.PointFromScreen(item.PointToScreen(new Point(0, 0)));
                        double top = pointTop.Y;
                        var pointBottom = this.PointFromScreen(item.PointToScreen(new Point(0, item.ActualHeight)));
                        double bottom = pointBottom.Y;

                        // Stretched content means a horizontal row, tested on X with the vertical
                        // marker; anything else is tested on Y with the horizontal marker.
                        if (this.HorizontalContentAlignment == HorizontalAlignment.Stretch)
                        {
                            // Vertically, if mouse within the scope of item, then display drag item mark
                            if (left < pt.X && pt.X < right)
                            {
                                // Horizontal,Close to the left display left mark, Close to the right display right mark
                                _beamGhost.Opacity = 1;
                            // The marker snaps to the nearer edge: for an item from 100 to 204 the
                            // midpoint is 152, so a pointer at 180 puts the marker at 204, after
                            // the item.
                            if (pt.X < (left + right) / 2)
                            {
                                _beamGhost.Left = left;
                            }
                            else
                            {
                                _beamGhost.Left = right;
                            }

                            break;
                        }
                        }
                        else
                        {
                            if (top < pt.Y && pt.Y < bottom)
                            {
                                _beamGhostHorizontal.Opacity = 1;

                                if (pt.Y < (top + bottom) / 2)
                                {
                                    _beamGhostHorizontal.Top = top;
                                }
                                else
                                {
                                    _beamGhostHorizontal.Top = bottom;
                                }

                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnListBoxItemMouseLeftButtonDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnListBoxItemMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Stores the pressed item and the press point relative to it; the move handler later
            // compares against both to decide when to start a drag.
            this._dragItem = sender as ListBoxItem;
            this._dragStartPos = e.GetPosition(this._dragItem);
            var contentPresenter =
                ViewUtility.FindVisualChild<ContentPresenter>(_dragItem);
            var template = contentPresenter.ContentTemplate;
            // ImageCheckBox, ClickableArea and, later, ImageThumbnail must be named elements of
            // the item's data template; the casts here assume all of them exist.
            var checkboxElement = (CheckBox)template.FindName("ImageCheckBox", contentPresenter);
            // Mouse is over Image Clickable Aera or not
            _isImageMouseOver = (template.FindName("ClickableArea", contentPresenter) as Grid).IsMouseOver;
            if (_isImageMouseOver)
            {
                _isDragSelecting = false;
                // If Dragged Item is selected as Multiple Item, Click action is moved to OnListBoxItemMouseLeftButtonUp method
                // NO CTRL
                if (this.SelectedItems.Count > 1
                    && this.SelectedItems.Contains(this._dragItem.Content)
                && _currentSpecialKey == Key.None)
                {
                    e.Handled = true;
                    _selectionAdded = false;
                }
                else
                {
                    _selectionAdded = true;
                }
            }
            else if (checkboxElement.IsMouseOver)
            {
                // AI RPT Check Box Checked
                e.Handled = true;
                _selectionAdded = true;
                // The toggle is manual because the event is handled before the check box sees it;
                // a null IsChecked stays null, since negating a null bool? yields null.
                checkboxElement.IsChecked = !checkboxElement.IsChecked;
            }
            else
            {
                // A press outside both zones starts a rubber band selection on the list. Marking
                // it handled keeps the item from selecting itself.
                this.OnMouseLeftButtonDown(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// OnListBoxItemMouseLeftButtonUp event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnListBoxItemMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A press swallowed in the down handler is replayed here as a MouseLeftButtonDown on
            // the item, so a click without a drag still runs the item's usual selection on
            // release.
            if (!_selectionAdded
                && !_isDragSelecting
                )
            {
                // In this case, either SelectMode.Single or SelectMode.Ctrl
                var raiseEvent = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, MouseButton.Left);
                raiseEvent.RoutedEvent = MouseLeftButtonDownEvent;
                raiseEvent.Source = this;
                ((ListBoxItem)(sender)).RaiseEvent(raiseEvent);
            }
            // Close RubberBand area
            if (_rubberBandGrid != null)
            {
                _rubberBandGrid.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Release event from DrapItem
            if (_dragItem != null)
            {
                // Releases any mouse capture on the pressed item; the fields below are reset so
                // the next press starts clean.
                _dragItem.ReleaseMouseCapture();
            }

            _isImageMouseOver = false;
            _ptlistBoxItem = new Point(0, 0);
            this.ClearRubberBandArea();
        }

        /// <summary>
        /// OnListBoxItemMouseMove event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnListBoxItemMouseMove(object sender, MouseEventArgs e)
        {
            var item = sender as ListBoxItem;
            // Runs only while the left button is down, for moves over any item.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point pt = e.GetPosition(item);
                this._ptlistBoxItem = pt;

                // If "NOT Dragging" and is "In DragItem" and "Mouse is over Image area"
                if (this._dragGhost == null && this._dragItem == item && _isImageMouseOver)
                {
                    // The drag starts only after the pointer moves past the system drag distance
                    // on either axis. For example, with a threshold of 4, moving from (10,10) to
                    // (13,15) gives dy = 5, which starts the drag.
                    if (Math.Abs(pt.X - this._dragStartPos.X) > SystemParameters.MinimumHorizontalDragDistance || Math.Abs(pt.Y - this._dragStartPos.Y) > SystemParameters.MinimumVerticalDragDistance)
                    {
                        // Drops are enabled only for the length of this drag, so the list accepts
                        // its own items and nothing else, and AllowDrop goes back to false
                        // afterwards.
                        this.AllowDrop = true;
                        var contentPresenter =
                            ViewUtility.FindVisualChild<ContentPresenter>(item);
                        var template = contentPresenter.ContentTemplate;
                        var image = (Image)template.FindName("ImageThumbnail", contentPresenter);
                        var panel = ViewUtility.SearchParentItem<DockPanel>(this);
                        // The ghost goes on the adorner layer found from the parent DockPanel, not
                        // the list's own layer, where the insert markers sit.
                        var adornerLayer = AdornerLayer.GetAdornerLayer(panel);


                        // Copy the clicked ListBoxItem，and add to the DragGhost
                        if ((image != null) && (image.Source != null))
                        {
                            // The ghost is a new Image that shares the thumbnail's source and
                            // size; the point passed to DragAdorner is the image centre. If the
                            // thumbnail has no source, no ghost is made, but the drag still runs.
                            var newImage = new Image();
                            newImage.Width = image.ActualWidth;
                            newImage.Height = image.ActualHeight;
                            newImage.Source = image.Source;
                            newImage.Arrange(new Rect(new Size(newImage.Width, newImage.Height)));
                            Point point = new Point(newImage.Width / 2, newImage.Height / 2);
                            this._dragGhost = new DragAdorner(this, newImage, 0.75, point);
                        }

                        // Turn on BeamGhost
                        if (_beamGhost != null)
                        {
                            if (this.HorizontalContentAlignment == HorizontalAlignment.Stretch)
                            {
                                _beamGhost.Opacity = 1;
                                _beamGhost.Height = this.ActualHeight - 8;
                            }
                            else
                            {
                                _beamGhostHorizontal.Opacity = 1;
                                _beamGhostHorizontal.Width = this.ActualWidth - 8;
                            }

                            if (this._dragGhost != null)
                            {
                                adornerLayer.Add(this._dragGhost);
                            }

                            // DoDragDrop blocks until the drop or cancel. OnDragOver,
                            // QueryContinueDrag and OnDrop all run inside this call, and read the
                            // ListBoxItem passed here as the drag data through
                            // GetData(typeof(ListBoxItem)).
                            DragDrop.DoDragDrop(item, item, DragDropEffects.Move);

                            if (this._dragGhost != null)
                            {
                                adornerLayer.Remove(this._dragGhost);
                            }

                            _beamGhost.Opacity = 0;
                            _beamGhostHorizontal.Opacity = 0;
                        }

                        // Clearing _dragGhost and _dragItem lets the next press and move start a
                        // new drag; while _dragGhost is non-null, OnMouseMove's rubber band code
                        // stays idle.
                        this._dragGhost = null;
                        this._dragItem = null;
                        this.AllowDrop = false;
                        ViewUtility.SetAllVisualChildrenNotTabStop(this);
                        // TabStop next component if possible
                        var listview = ViewUtility.SearchParentItem<ScrollViewer>(this);
                        if (listview != null && listview.Focusable)
                        {
                            listview.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnListBoxItemQueryContinueDrag event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnListBoxItemQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            var item = sender as ListBoxItem;
            // Runs repeatedly while the drag is active; without a ghost there is nothing to move
            // or scroll.
            if (_dragGhost != null)
            {
                double hor = 0;
                double ver = 0;

                var lisViewScrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
                if (lisViewScrollViewer != null)
                {
                    // The scroll offsets are added so the ghost follows the cursor in content
                    // coordinates, not only in the visible area.
                    hor = lisViewScrollViewer.ContentHorizontalOffset;
                    ver = lisViewScrollViewer.ContentVerticalOffset;
                }
                var listViewSize = this.ListViewSize();
                Point mousePoint = ViewUtility.GetCursorPoint(lisViewScrollViewer);
                var mainWindow = Application.Current.MainWindow;
                Point mainWindowPoint = ViewUtility.GetCursorPoint(mainWindow);
                // Hides the ghost whenever the cursor is outside the main window's client size,
                // for example X < 0 or X > ActualWidth, and shows it again when the cursor
                // returns.
                bool isQuit = mainWindowPoint.X < 0 || mainWindowPoint.Y < 0 || mainWindowPoint.X > mainWindow.ActualWidth || mainWindowPoint.Y > mainWindow.ActualHeight;
                _dragGhost.Opacity = isQuit ? 0 : 1;
                Point pointYesuji = this.PointFromScreen(this.PointToScreen(new Point(0, 0)));
                this._dragGhost.LeftOffset = mousePoint.X - pointYesuji.X + hor;
                this._dragGhost.TopOffset = mousePoint.Y - pointYesuji.Y + ver;

                // Auto-scrolls when the cursor comes within BeginDragPoint of an edge on the
                // list's axis. If the list is 800 wide and BeginDragPoint were 20, any X above 780
                // would scroll right.
                switch (this.GetListType())
                {
                    case DragListBoxBase.ListType.HORIZON:
                        if (mousePoint.X > listViewSize.Width - BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragDirection.DRAG_RIGHT);
                        }

                        if ((int)mousePoint.X < BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragDirection.DRAG_LEFT);
                        }

                        break;
                    case DragListBoxBase.ListType.VERTICAL:
                        if (mousePoint.Y > listViewSize.Height - BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragDirection.DRAG_BOTTOM);
                        }

                        if (mousePoint.Y < BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragDirection.DRAG_UP);
                        }

                        break;
                    default:
                        break;
                }

            }
        }
        #endregion

        #region Mouse Event
        /// <summary>
        /// OnDrop event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);

            Point pt = e.GetPosition(this);
            // The drag data is the dragged container; only its view model's position is looked up,
            // while the reported move covers every selected item.
            ListBoxItem targetItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
            DragListBoxForThumbnailItemViewModel source = targetItem.DataContext as DragListBoxForThumbnailItemViewModel;
            DragListBoxForThumbnailViewModel listBoxItemsSource = this.ItemsSource as DragListBoxForThumbnailViewModel;
            if (listBoxItemsSource == null)
            {
                return;
            }

            ScrollViewer listViewScrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);

            int targetIndex = listBoxItemsSource.IndexOf(source);
            int toIndex = 0;

            DragListBoxBase.ListType listType = this.GetListType();

            // Insert index search: the first realized item whose midpoint lies past the drop
            // point; if there is none, toIndex ends at Count, meaning append.
            if (listType == DragListBoxBase.ListType.HORIZON)
            {
                // Horizontal list
                for (toIndex = 0; toIndex < listBoxItemsSource.Count; toIndex++)
                {
                    var item = this.ItemContainerGenerator.ContainerFromIndex(toIndex) as ListBoxItem;
                    if (item != null)
                    {
                        // X here is the item's left edge in list coordinates, so the test below
                        // compares against the midpoint. With items 100 wide starting at 0, 100
                        // and 200, a drop at X = 160 misses midpoints 50 and 150 and stops at
                        // index 2.
                        var pointTop = this.PointFromScreen(item.PointToScreen(new Point(0, (item.ActualWidth / 2))));
                        double top = pointTop.X;
                        if (pt.X < (top + item.ActualWidth / 2))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // Vertical list
                for (toIndex = 0; toIndex < listBoxItemsSource.Count; toIndex++)
                {
                    var item = this.ItemContainerGenerator.ContainerFromIndex(toIndex) as ListBoxItem;
                    if (item != null)
                    {
                        // Same search on the vertical axis: Y is the item's top edge, and the loop
                        // stops at the first item whose vertical midpoint is below the drop point.
                        var pointTop = this.PointFromScreen(item.PointToScreen(new Point((item.ActualHeight / 2), 0)));
                        double top = pointTop.Y;
                        if (pt.Y < (top + item.ActualHeight / 2))
                        {
                            break;
                        }
                    }
                }
            }

            // Indices are sorted ascending so subscribers get the selected items in list order,
            // whatever order they were selected in.
            List<int> tmpSoucrList = new List<int>();
            foreach (DragListBoxForThumbnailItemViewModel item in SelectedItems)
            {
                int index = listBoxItemsSource.IndexOf(item);
                tmpSoucrList.Add(index);
            }
            tmpSoucrList.Sort();
            this.RaiseSequenceChangedEvent(tmpSoucrList, toIndex);
        }

        /// <summary>
        /// OnMouseLeftButtonDown event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Reached either from the base mouse handling or, directly, from the item handler when
            // a press lands outside the image and check box.
            base.OnMouseLeftButtonDown(e);
            if (_rubberBandGrid != null)
            {
                _isDragSelecting = true;
                
                // The overlay is resized before it is shown, so it covers the list's current
                // extent.
                UpdateRubberBandArea();
                // Display RubberBand
                _rubberBandGrid.Visibility = System.Windows.Visibility.Visible;
                _ptLisBoxDragStart = e.GetPosition(this);
                // Capturing the mouse keeps move and up events arriving at the list even if the
                // pointer leaves it during the band drag.
                CaptureMouse();
            }
        }

        /// <summary>
        /// OnPreviewMouseLeftButtonUp event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonUp(e);
            if (_rubberBandGrid != null)
            {
                // Hides the band as soon as the button goes up, ahead of the bubbling handler's
                // cleanup.
                _rubberBandGrid.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// OnMouseLeftButtonUp event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            ItemContainerGenerator generator = this.ItemContainerGenerator;
            var listBoxItems = (DragListBoxForThumbnailViewModel)this.ItemsSource;
            // Releasing capture ends the band drag. The cleanup below is the same whether the
            // button was released or the capture was lost elsewhere.
            this.ReleaseMouseCapture();
            _isDragSelecting = false;
            _ptLisBoxDragStart = new Point(0.0, 0.0);
            this.ClearRubberBandArea();
        }

        /// <summary>
        /// OnMouseMove event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Only a rubber band selection updates here; while a drag ghost exists, this
                // handler does nothing.
                if (this._dragGhost == null && _isDragSelecting)
                {
                    Point pt = e.GetPosition(this);
                    // Normalises the two corners into a position and a positive size. For example,
                    // start (300,50) and pointer (120,10) give left 120, width 180, top 10, height
                    // 40.
                    if (pt.X > _ptLisBoxDragStart.X)
                    {
                        RectLeftOffset = _ptLisBoxDragStart.X;
                        RectWidth = pt.X - _ptLisBoxDragStart.X;
                    }
                    else
                    {
                        RectLeftOffset = pt.X;
                        RectWidth = _ptLisBoxDragStart.X - pt.X;
                    }

                    if (pt.Y > _ptLisBoxDragStart.Y)
                    {
                        RectTop = _ptLisBoxDragStart.Y;
                        RectHeight = pt.Y - _ptLisBoxDragStart.Y;
                    }
                    else
                    {
                        RectTop = pt.Y;
                        RectHeight = _ptLisBoxDragStart.Y - pt.Y;
                    }

                    // Clips the band to the overlay: a top of -15 with height 40 becomes top 0
                    // with height 25, and any part past the overlay's width or height is trimmed.
                    // A negative result clamps to zero in the setters.
                    if (RectTop < 0)
                    {
                        RectHeight = RectHeight + RectTop;
                        RectTop = 0;
                    }

                    if (_rubberBandGrid != null
                        && (RectTop + RectHeight > _rubberBandGrid.Height))
                    {
                        RectHeight = _rubberBandGrid.Height - RectTop;
                    }

                    if (RectLeftOffset < 0)
                    {
                        RectWidth = RectWidth + RectLeftOffset;
                        RectLeftOffset = 0;
                    }

                    if (_rubberBandGrid != null
                        && (RectLeftOffset + RectWidth > _rubberBandGrid.Width))
                    {
                        RectWidth = _rubberBandGrid.Width - RectLeftOffset;
                    }

                    ItemContainerGenerator generator = this.ItemContainerGenerator;
                    DragListBoxForThumbnailViewModel listBoxItemsSource = (DragListBoxForThumbnailViewModel)this.ItemsSource;
                    System.Collections.IList list = this.SelectedItems;
                    // calculate the selected items in rangearea
                    for (int index = 0; index < listBoxItemsSource.Count; index++)
                    {
                        double left = 0;
                        double right = 0;
                        double top = Math.Min(pt.Y, _ptLisBoxDragStart.Y);
                        double bottom = Math.Max(pt.Y, _ptLisBoxDragStart.Y);

                        if (pt.X > _ptLisBoxDragStart.X)
                        {
                            left = _ptLisBoxDragStart.X;
                            right = pt.X;
                        }
                        else
                        {
                            left = pt.X;
                            right = _ptLisBoxDragStart.X;
                        }

                        ListBoxItem item = (ListBoxItem)generator.ContainerFromIndex(index);
                        if (item != null)
                        {
                            var pointStart = this.PointFromScreen(item.PointToScreen(new Point(0, 0)));
                            double rframe = pointStart.X;
                            double rframe1 = this.PointFromScreen(item.PointToScreen(new Point(item.ActualWidth, 0))).X;
                            double rframeTop = pointStart.Y;
                            double rframeBottom = this.PointFromScreen(item.PointToScreen(new Point(0, item.ActualHeight))).Y;
                            var ri = (DragListBoxForThumbnailItemViewModel)item.DataContext;

                            if (rframe <= right && rframe1 >= left && rframeTop <= bottom && rframeBottom >= top)
                            {
                                if (!list.Contains(ri))
                                {
                                    list.Add(ri);
                                }
                            }
                            else if (list.Contains(ri))
                            {
                                list.Remove(ri);
                            }

                            // The move is marked handled only when at least one realized container
                            // was examined.
                            e.Handled = true;
                        }
                    }

                    var listViewScrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
                    double hor = 0;
                    if (listViewScrollViewer != null)
                    {
                        hor = listViewScrollViewer.ContentHorizontalOffset;
                    }
                    Point mousePoint = e.GetPosition(listViewScrollViewer);
                    var listViewSize = this.ListViewSize();
                    // During a band selection, auto-scroll is horizontal only, unlike the drag
                    // path, which also scrolls vertically.
                    if (mousePoint.X > listViewSize.Width - BeginDragPoint)
                    {
                        this.OnDragScrollEvent(DragDirection.DRAG_RIGHT);
                    }

                    if ((int)mousePoint.X < BeginDragPoint)
                    {
                        this.OnDragScrollEvent(DragDirection.DRAG_LEFT);
                    }
                }
            }
        }

        /// <summary>
        /// OnIsMouseCapturedChanged event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnIsMouseCapturedChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsMouseCapturedChanged(e);
            // When capture is lost without a button release, for example to another window, the
            // same cleanup as a release runs.
            if ((bool)e.NewValue == false)
            {
                this.OnMouseLeftButtonUp(null);
            }
        }

        private void UpdateRubberBandArea()
        {
            if (_rubberBandGrid != null)
            {
                ScrollViewer scrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
                // The overlay is at least as wide as the visible ScrollViewer, so a band can
                // extend over empty space beyond the last item, while its height follows the list.
                _rubberBandGrid.Width = Math.Max(scrollViewer.ActualWidth, this.ActualWidth);
                _rubberBandGrid.Height = this.ActualHeight;

                _rubberBandGrid.Arrange(new Rect(new Size(_rubberBandGrid.Width, _rubberBandGrid.Height)));
                _rubberBandGrid.UpdateLayout();
            }
        }

        private void ClearRubberBandArea()
        {
            // Zero size makes the band invisible without removing it from the overlay.
            RectLeftOffset = 0.0;
            RectTop = 0.0;
            RectWidth = 0.0;
            RectHeight = 0.0;
        }
        #endregion
        #region KeyBoards Events
        /// <summary>
        /// OnKeyDown
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // Records the modifier so the item press handler can tell a plain click from Ctrl or
            // Shift selection.
            if (e.Key == Key.LeftCtrl
                || e.Key == Key.RightCtrl
                || e.Key == Key.LeftShift
                || e.Key == Key.RightShift)
            {
                this._currentSpecialKey = e.Key;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// OnKeyUp
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.LeftCtrl
                || e.Key == Key.RightCtrl
                || e.Key == Key.LeftShift
                || e.Key == Key.RightShift)
            {
                this._currentSpecialKey = Key.None;
            }

            base.OnKeyUp(e);
        }

        /// <summary>
        /// OnPreviewKeyDown
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // Ctrl+A is intercepted only when this control saw the Ctrl press; handling it stops
            // the ListBox's own select-all.
            if (_currentSpecialKey == Key.LeftCtrl
                || _currentSpecialKey == Key.RightCtrl)
            {
                if (e.Key == Key.A)
                {
                    e.Handled = true;
                    // Create a Ctrl KeyDown event
                    var eventCtrlDown = new System.Windows.Input.KeyEventArgs(
                        Keyboard.PrimaryDevice,
                        Keyboard.PrimaryDevice.ActiveSource,
                        0,
                        Key.LeftCtrl);
                    eventCtrlDown.RoutedEvent = Keyboard.KeyDownEvent;
                    // Create an "A" KeyDown event
                    var eventADown = new System.Windows.Input.KeyEventArgs(
                        Keyboard.PrimaryDevice,
                        Keyboard.PrimaryDevice.ActiveSource,
                        0,
                        Key.A);
                    eventADown.RoutedEvent = Keyboard.KeyDownEvent;
                    // Raise Ctrl and "A" KeyDown on the main window, then the matching KeyUp events
                    System.Windows.Application.Current.MainWindow.RaiseEvent(eventCtrlDown);
                    System.Windows.Application.Current.MainWindow.RaiseEvent(eventADown);
                    eventCtrlDown.RoutedEvent = Keyboard.KeyUpEvent;
                    eventADown.RoutedEvent = Keyboard.KeyUpEvent;
                    System.Windows.Application.Current.MainWindow.RaiseEvent(eventADown);
                    System.Windows.Application.Current.MainWindow.RaiseEvent(eventCtrlDown);
                }
            }
            // The base handler still runs, but it receives an event already marked handled when
            // Ctrl+A was intercepted.
            base.OnPreviewKeyDown(e);

        }
        #endregion
    }
}
