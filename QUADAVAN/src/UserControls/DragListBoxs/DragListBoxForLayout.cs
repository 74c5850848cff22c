/*
 * A ListBox that lets the user reorder an ObservableCollection<LayoutComboBoxItem> by dragging its
 * items, and that commits a selection only on a completed click. Each item container gets event
 * setters: mouse-down records the pressed item, mouse-move starts a blocking DoDragDrop with a
 * floating ghost adorner, and QueryContinueDrag moves the ghost and edge-scrolls. While the drag
 * runs, DragOver places a horizontal marker adorner and Drop moves the item in the collection.
 * SelectionChanged rolls back replacements of the selected item. MouseUp writes the clicked item
 * to DecidedSelectedItem and closes the ComboBox found up the TemplatedParent chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Documents;
using System.Collections.ObjectModel;
using QUADAVAN.Util;
using QUADAVAN.UIData.ListItem;
using System.Windows.Shapes;

namespace QUADAVAN.UserControls.DragListBoxs
{
    /// <summary>
    /// Listviewの機能拡張、外枠固定。
    /// </summary>
    internal class DragListBoxForLayout : ListBox
    {
        // drag中があるListBoxItem
        private ListBoxItem dragItem;

        // drag位置
        private Point dragStartPos;

        // drag中の図形
        private DragAdorner dragGhost;

        //list移動の位置が分かるadorner
        private IBeamAdorner beamGhost;

        /// <summary>
        /// Delegates for the main-window events, built once in the constructor, added in GotFocus
        /// and removed in LostFocus.
        /// </summary>
        private MouseButtonEventHandler MainWindowButtonDownHandler;
        private SizeChangedEventHandler MainWindowSizeChangedHandler;
        private EventHandler MainWindowLocationChangedHandler;

        /// <summary>
        /// ScrollMessage
        /// </summary>
        public event RoutedEventHandler DragScroll
        {
            // Handlers go through the routed-event system, so DragScroll bubbles from this list to
            // its ancestors.
            add { AddHandler(DragScrollEvent, value); }
            remove { RemoveHandler(DragScrollEvent, value); }
        }

        /// <summary>
        /// True while the three main-window handlers are subscribed; GotFocus checks it to avoid
        /// adding them twice, and each handler checks it before acting.
        /// </summary>
        private bool isMainWindowEventAttached;

        /// <summary>
        /// ScorollDetectPoint
        /// </summary>
        private readonly int DEFAULT_DRAGSCROLL = 24;

        public static readonly RoutedEvent DragScrollEvent =
            EventManager.RegisterRoutedEvent("DragScroll", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DragListBoxForLayout));

        /// <summary>
        /// Registered without metadata, so its default is 0 until the constructor assigns
        /// DEFAULT_DRAGSCROLL.
        /// </summary>
        public static readonly DependencyProperty BeginDragPointProperty =
            DependencyProperty.Register("BeginDragPoint", typeof(int), typeof(DragListBoxForLayout), null);

        /// <summary>
        /// The item confirmed by a click. In this class it is written only in MouseUp, whereas
        /// SelectedItem is rolled back by the SelectionChanged handler.
        /// </summary>
        public static readonly DependencyProperty DecidedSelectedItemProperty =
            DependencyProperty.Register("DecidedSelectedItem", typeof(object), typeof(DragListBoxForLayout),
                new UIPropertyMetadata(null));

        /// <summary>
        /// ScrollPoint
        /// </summary>
        public int BeginDragPoint
        {
            get { return (int)GetValue(BeginDragPointProperty); }
            set { SetValue(BeginDragPointProperty, value); }
        }

        /// <summary>
        /// 現在のSelectedItem
        /// </summary>
        public object DecidedSelectedItem
        {
            //表示部分を変更する際は、こちらのコントロールの値を変更する
            get { return GetValue(DecidedSelectedItemProperty); }
            set { SetValue(DecidedSelectedItemProperty, value); }
        }

        /// <summary>
        /// Scrolls the nearest ancestor ScrollViewer one line in the given direction, if there is
        /// one, then raises DragScroll in either case.
        /// </summary>
        protected virtual void OnDragScrollEvent(DragDirection args)
        {
            // parentに ScrollViewerが合ったらこちらにもScroll処理を入れ込む
            ScrollViewer scrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
            if (scrollViewer != null)
            {
                switch (args)
                {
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
            // The direction enum is passed as the event source, so DragScroll handlers read it
            // from e.Source.
            this.RaiseEvent(new RoutedEventArgs(DragScrollEvent, args));
        }

        /// <summary>
        /// The style is built first so every generated container carries the drag event setters.
        /// The remaining subscriptions wire up drop handling, the selection rollback and focus
        /// tracking.
        /// </summary>
        public DragListBoxForLayout()
            : base()
        {
            // ListBoxItemのスタイル生成
            this.CreateItemContainerStyle();

            // Deferred to Loaded because the wheel forwarding needs the parent ScrollViewer and
            // the marker needs an adorner layer, and neither is available during construction.
            this.Loaded += DragListBoxForLayout_Loaded;

            //listにDrop時の動作
            this.Drop += new DragEventHandler(listBox_Drop);

            //list移動時の動作
            this.DragOver += new DragEventHandler(DragListBox_DragOver);

            this.MouseUp += new MouseButtonEventHandler(DragListBoxForLayout_MouseUp);

            this.GotFocus += new RoutedEventHandler(DragListBoxForLayout_GotFocus);

            this.LostFocus += new RoutedEventHandler(DragListBoxForLayout_LostFocus);

            this.SelectionChanged += DragListBoxForLayout_SelectionChanged;

            this.MainWindowButtonDownHandler = new MouseButtonEventHandler(this.MainWindow_MouseLeftButtonDown);
            this.MainWindowSizeChangedHandler = new SizeChangedEventHandler(this.MainWindow_SizeChanged);
            this.MainWindowLocationChangedHandler = new EventHandler(this.MainWindow_LocationChanged);

            // ドラッグ領域
            this.BeginDragPoint = DEFAULT_DRAGSCROLL;
        }

        /// <summary>
        /// Expects the direct parent to be a ScrollViewer. Loaded can fire more than once, so the
        /// handler is removed before it is added to keep a single subscription, and AddIBeamAdorner
        /// replaces any earlier marker.
        /// </summary>
        private void DragListBoxForLayout_Loaded(object sender, RoutedEventArgs e)
        {
            // VirtualizingStackPanelだとScrollViewerがControlのサイズによって
            // 適切にスクロールバーが表示されないので、親ScrollViewerのHeight制限を無し
            (this.Parent as ScrollViewer).PreviewMouseWheel -= DragListBoxForLayout_PreviewMouseWheel;
            (this.Parent as ScrollViewer).PreviewMouseWheel += DragListBoxForLayout_PreviewMouseWheel;

            this.AddIBeamAdorner();
        }

        /// <summary>
        /// Swallows the wheel preview and raises a new MouseWheel event with the same delta
        /// directly on the parent ScrollViewer. The outer viewer therefore scrolls instead of the
        /// ListBox's own internal scroller.
        /// </summary>
        private void DragListBoxForLayout_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            //マウスホイールイベント停止
            e.Handled = true;

            MouseWheelEventArgs mv = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            mv.RoutedEvent = ListBox.MouseWheelEvent;
            mv.Source = sender;
            (this.Parent as ScrollViewer).RaiseEvent(mv);

        }

        /**
        * リストをドラッグ時の余白Adornerを表示する
        */
        private void AddIBeamAdorner()
        {
            // Detaches the previous marker from whatever layer holds it, so repeated Loaded events
            // do not stack markers.
            if (null != this.beamGhost)
            {
                AdornerLayer oldLayer = this.beamGhost.Parent as AdornerLayer;
                if (null != oldLayer)
                {
                    oldLayer.Remove(this.beamGhost);
                }
            }
            // Created hidden with Opacity 0. The drag start and DragOver make it visible and set
            // its Top.
            this.beamGhost = new IBeamAdorner(this, 0, 0, 0, 0, 4, 0, 1, brush: new SolidColorBrush(Colors.White));
            this.beamGhost.Opacity = 0;

            // If no adorner layer exists above this list, the marker stays detached, and later
            // Opacity and Top changes show nothing.
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
            if (null != layer)
            {
                layer.Add(this.beamGhost);
            }
        }
        /// <summary>
        /// Finds the item whose vertical span contains the cursor. Over the dragged item itself, it
        /// hides the marker and refuses the drop. Otherwise it puts the marker on the item's top
        /// edge for the upper half and on its bottom edge for the lower half. For an item spanning
        /// Y 40–60, a cursor at 45 gives Top 40 and a cursor at 55 gives Top 60. Between items, or
        /// outside them, the marker keeps its last position.
        /// </summary>
        private void DragListBox_DragOver(object sender, DragEventArgs e)
        {
            // The data object holds the container itself, because the drag start passes the
            // ListBoxItem as the drag data.
            ListBoxItem dragItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;

            //Listの上矢印
            ObservableCollection<LayoutComboBoxItem> items = ItemsSource as ObservableCollection<LayoutComboBoxItem>;
            Point dragPoint = e.GetPosition(this);

            ItemContainerGenerator gen = this.ItemContainerGenerator;

            // Expects ItemsSource to be that collection type, with a realized container for every
            // index.
            for (int targetIndex = 0; targetIndex < items.Count; targetIndex++)
            {
                ListBoxItem item = gen.ContainerFromIndex(targetIndex) as ListBoxItem;

                // Every Y value goes through screen space, so it shares the list's coordinate
                // system with dragPoint.
                double topPoint = this.PointFromScreen(item.PointToScreen(new Point(0, 0))).Y;
                double btmPoint = this.PointFromScreen(item.PointToScreen(new Point(0, item.ActualHeight))).Y;
                double centerPoint = this.PointFromScreen(item.PointToScreen(new Point(item.ActualHeight/2, 0))).Y;

                // ドロップ位置が何のListの上かを判定 目的番目を付与
                if (topPoint < dragPoint.Y && dragPoint.Y < btmPoint)
                {
                    if (dragItem == item)
                    {
                        //自分自身のListの上の時は挿入しない
                        this.beamGhost.Opacity = 0;
                        e.Effects = DragDropEffects.None;
                        e.Handled = true;
                        return;
                    }

                    this.beamGhost.Opacity = 1;
                    if (dragPoint.Y < (topPoint+btmPoint)/2)
                    {
                        this.beamGhost.Top = topPoint;
                    }
                    else
                    {
                        this.beamGhost.Top = btmPoint;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Clears the flag and unsubscribes. Focus events bubble from the items too, so moving
        /// focus between items can detach the handlers and then attach them again.
        /// </summary>
        private void DragListBoxForLayout_LostFocus(object sender, RoutedEventArgs e)
        {
            this.isMainWindowEventAttached = false;

            Application.Current.MainWindow.MouseLeftButtonDown -= this.MainWindowButtonDownHandler;
            Application.Current.MainWindow.SizeChanged -= this.MainWindowSizeChangedHandler;
            Application.Current.MainWindow.LocationChanged -= this.MainWindowLocationChangedHandler;
        }

        private void DragListBoxForLayout_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!this.isMainWindowEventAttached)
            {
                this.isMainWindowEventAttached = true;

                Application.Current.MainWindow.MouseLeftButtonDown += this.MainWindowButtonDownHandler;
                Application.Current.MainWindow.SizeChanged += this.MainWindowSizeChangedHandler;
                Application.Current.MainWindow.LocationChanged += this.MainWindowLocationChangedHandler;
            }
        }

        /// <summary>
        /// While attached, a click on the main window moves focus to the main window. The location
        /// and size handlers below do the same.
        /// </summary>
        private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.isMainWindowEventAttached)
            {
                Application.Current.MainWindow.Focus();
            }
        }

        private void MainWindow_LocationChanged(object sender, EventArgs e)
        {
            if (this.isMainWindowEventAttached)
            {
                Application.Current.MainWindow.Focus();
            }
        }

        private void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.isMainWindowEventAttached)
            {
                Application.Current.MainWindow.Focus();
            }
        }

        /// <summary>
        /// Loads the "LayoutListBoxItemTemplate" style from ListViewStyle.xaml. If the key is
        /// missing, it breaks into an attached debugger and falls back to an empty ListBoxItem
        /// style.
        /// </summary>
        private void CreateItemContainerStyle()
        {
            Style style = null;
            ResourceDictionary styleResource = new ResourceDictionary();
            styleResource.Source = new Uri("/QUADAVAN;component/Styles/ListViewStyle.xaml", System.UriKind.RelativeOrAbsolute);

            if (styleResource.Contains("LayoutListBoxItemTemplate"))
            {
                Style res = styleResource["LayoutListBoxItemTemplate"] as Style;
                style = res;
            }
            else
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }
                style = new Style(typeof(ListBoxItem));
            }

            // The event setters route each container's press, move and drag-query events to this
            // instance's handlers.
            style.Setters.Add(new EventSetter
            {
                Event = UIElement.PreviewMouseLeftButtonDownEvent,
                Handler = new MouseButtonEventHandler(listBoxItem_PreviewMouseLeftButtonDown)
            });
            style.Setters.Add(new EventSetter
            {
                Event = UIElement.PreviewMouseMoveEvent,
                Handler = new MouseEventHandler(listBoxItem_PreviewMouseMove)
            });
            style.Setters.Add(new EventSetter
            {
                Event = UIElement.QueryContinueDragEvent,
                Handler = new QueryContinueDragEventHandler(listBoxItem_QueryContinueDrag)
            });

            this.ItemContainerStyle = style;
        }

        /// <summary>
        /// Binds SelectedItem one-way to the templated parent's SelectedItem. Assigning
        /// SelectedItem directly, as the rollback does, replaces a one-way binding with a local
        /// value, so this call restores it after a drag or a click.
        /// </summary>
        private void SetSelectedItemBinding()
        {
            Binding selectedItemBinding = new Binding();
            selectedItemBinding.Mode = BindingMode.OneWay;
            selectedItemBinding.Path = new PropertyPath("SelectedItem");
            selectedItemBinding.RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent);
            this.SetBinding(ListBox.SelectedItemProperty, selectedItemBinding);
        }

        /// <summary>
        /// rollbackGuardFlag lets MouseUp's commit pass without a rollback. loopGuardFlag
        /// suppresses the nested SelectionChanged raised by the rollback's own assignment.
        /// </summary>
        private bool rollbackGuardFlag;
        private bool loopGuardFlag;
        /// <summary>
        /// Marks the event handled so it does not bubble further. When one item replaces another,
        /// the first removed item is selected again. Example: a click moves the selection from A to
        /// B, so removed is [A] and added is [B]; SelectedItem is set back to A, and the nested
        /// A-for-B event is ignored. A first selection, where removed is empty, is kept.
        /// </summary>
        private void DragListBoxForLayout_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //勝手に選択しないよう、イベント無効化
            e.Handled = true;
            if (this.rollbackGuardFlag || this.loopGuardFlag)
            {
                return;
            }

            if (e.RemovedItems.Count != 0 && e.AddedItems.Count != 0)
            {
                object preItem = e.RemovedItems[0];

                this.loopGuardFlag = true;
                this.SelectedItem = preItem;
                this.loopGuardFlag = false;
            }
        }

        /// <summary>
        /// Acts only after a press on an item has set dragItem. Any exception in the commit is
        /// swallowed, and the guard flag is reset afterwards.
        /// </summary>
        private void DragListBoxForLayout_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // 必要あるもののみ判別させる
            if (null == this.dragItem) return;

            this.rollbackGuardFlag = true;
            try
            {
                ObservableCollection<LayoutComboBoxItem> itemSource = this.ItemsSource as ObservableCollection<LayoutComboBoxItem>;
                //一度で選択させる
                if (itemSource.Contains<object>(dragItem.Content))
                {
                    this.DecidedSelectedItem = dragItem.Content;
                    this.SetSelectedItemBinding();
                }
            }
            catch { }
            this.rollbackGuardFlag = false;

            this.CloseComboBox();
        }

        /// <summary>
        /// リストの要素を押してイベント終了時に、非表示にする。
        /// </summary>
        private void CloseComboBox()
        {
            // Walks up the TemplatedParent chain until it finds a ComboBox or the chain ends.
            DragListBoxForLayout lv = this;
            FrameworkElement comboBoxBody = (FrameworkElement)lv.TemplatedParent;
            ComboBox combo;
            while (true)
            {
                combo = comboBoxBody as ComboBox;
                if (null != combo) break;

                FrameworkElement work = (FrameworkElement)comboBoxBody.TemplatedParent;
                comboBoxBody = work;
                if (null == work) break;
            }
            //空
            if (null == combo) return;

            //次の処理へ送る
            // 処理が終わったら、ComboBoxを見えないように変更
            this.Dispatcher.BeginInvoke(new Action(delegate ()
            {
                // Queued through the dispatcher, so the drop-down closes after the current
                // mouse-up processing has finished.
                combo.IsDropDownOpen = false;
            }));
        }

        /// <summary>
        /// ListItemのひとつを押した際のイベント
        /// </summary>
        /// <param name="sender">ListItem</param>
        /// <param name="e"></param>
        private void listBoxItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Not marked handled, so normal item selection still runs, and SelectionChanged then
            // rolls it back.
            this.dragItem = sender as ListBoxItem;
            this.dragStartPos = e.GetPosition(this.dragItem);
        }

        /// <summary>
        /// ListItemのひとつを押して動かした際のイベント
        /// </summary>
        /// <param name="sender">ListItem</param>
        /// <param name="e"></param>
        private void listBoxItem_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only with the left button held, no ghost already present, and the
            // pointer still on the pressed item.
            ListBoxItem item = sender as ListBoxItem;
            if (e.LeftButton == MouseButtonState.Pressed && null == this.dragGhost
                && this.dragItem == item)
            {
                Point dragPoint = e.GetPosition(item);
                // Small movements are ignored. With both system thresholds at 4, a move of (3,4)
                // returns here and a move of (5,0) starts the drag.
                if (Math.Abs(dragPoint.X - this.dragStartPos.X) <= SystemParameters.MinimumHorizontalDragDistance
    && Math.Abs(dragPoint.Y - this.dragStartPos.Y) <= SystemParameters.MinimumVerticalDragDistance)
                {
                    return;
                }
                // The list accepts drops only while its own drag runs; this is reset once
                // DoDragDrop returns.
                this.AllowDrop = true;

                // 一度図形から取得する
                DataTemplate template = ResourceListManager.getInstance().FindResource<DataTemplate>("LayoutListBoxTemplate");
                Grid grid = template.LoadContent() as Grid;
                TextBlock Item = grid.FindName("TextBoxItemName") as TextBlock;
                //クローンの文字色を記載する
                Item.Foreground = ResourceListManager.getInstance().FindResource<SolidColorBrush>("PSPComboBoxForegroundNormal");
                grid.DataContext = item.DataContext;

                Border border = DragListCommonUtility.GetMovingListBorder() as Border;
                border.Width = item.RenderSize.Width;
                border.Height = item.RenderSize.Height;
                border.Child = grid;

                // The border is not in the visual tree, so it is arranged explicitly to give the
                // VisualBrush and GetDescendantBounds a real size.
                border.Arrange(new Rect(new Size(border.Width, border.Height)));

                AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(this);
                // The ghost is drawn at 0.75 opacity. Passing the grab point keeps the spot the
                // user pressed under the cursor.
                this.dragGhost = new DragAdorner(this, border, 0.75, this.dragStartPos);

                DragListCommonUtility.SetMovingListDropShadow(this.dragGhost);

                // The marker is shown as soon as the drag starts and is made 8 narrower than the
                // list.
                this.beamGhost.Opacity = 1;
                this.beamGhost.Width = this.ActualWidth - 8;
                adornerLayer.Add(this.dragGhost);

                // onQueryContinueDragが呼ばれるまで処理が止まる
                try
                {
                    // Blocks until the drop or a cancel. QueryContinueDrag, DragOver and Drop run
                    // during the call, and an InvalidOperationException from it is ignored.
                    DragDrop.DoDragDrop(item, item, DragDropEffects.Move);
                }
                catch (InvalidOperationException) { }
                // 処理終了したら掴んでいたListBoxItemを null
                adornerLayer.Remove(this.dragGhost);
                // Clearing dragItem here means the MouseUp that follows a drag commits nothing.
                this.beamGhost.Opacity = 0;
                this.dragGhost = null;
                this.dragItem = null;
                this.AllowDrop = false;

                /* BindingがおかしくなるのでSelectedItemは再設定が必要
                 * Listの上下だけでSelectedItem変えないように
                 */
                this.SetSelectedItemBinding();

            }
        }

        /// <summary>
        /// ドラッグ先に行った際に表示崩れしないように座標を置き換える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxItem_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Runs repeatedly on the drag source. It positions the ghost from the current cursor
            // plus the ancestor viewer's scroll offsets, then asks for an edge scroll.
            if (null != this.dragGhost)
            {
                double offsetX = 0;
                double offsetY = 0;

                ScrollViewer parent = ViewUtility.SearchParentItem<ScrollViewer>(this);
                if (parent != null)
                {
                    offsetX = parent.ContentHorizontalOffset;
                    offsetY = parent.ContentVerticalOffset;
                }

                Size listSize = this.ListViewSize();

                // The cursor is measured relative to the ancestor ScrollViewer, the same space
                // ListViewSize reports. The second line round-trips the origin through screen
                // space, which yields the list's own origin.
                Point cusPos = CursorInfo.GetNowPosition(parent);
                Point screenPos = this.PointFromScreen(this.PointToScreen(new Point(0, 0)));

                // Example: a cursor at Y 120 in the viewer with a vertical offset of 30 sets
                // TopOffset to 150, which the adorner then shifts by the grab point.
                this.dragGhost.LeftOffset = cusPos.X - screenPos.X + offsetX;
                this.dragGhost.TopOffset = cusPos.Y - screenPos.Y + offsetY;

                //表示オフセットを変更する。
                switch (GetListType())
                {
                    case ListType.HORIZON:
                        if (cusPos.X > listSize.Width - this.BeginDragPoint)
                            this.OnDragScrollEvent(DragDirection.DRAG_RIGHT);//下へ移動方向へイベント
                        if ((int)cusPos.X < this.BeginDragPoint)
                            this.OnDragScrollEvent(DragDirection.DRAG_LEFT);//上へ移動方向へイベント
                        break;
                    case ListType.VERTICAL:
                        if (cusPos.Y > listSize.Height - this.BeginDragPoint)
                            this.OnDragScrollEvent(DragDirection.DRAG_BOTTOM);//下へ移動方向へイベント
                        if (cusPos.Y < this.BeginDragPoint)
                            this.OnDragScrollEvent(DragDirection.DRAG_UP);//上へ移動方向へイベント
                        break;
                }
            }
        }

        /// <summary>
        /// マウスを離したFocusを指定したリストの上でとどめた際に起こす
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_Drop(object sender, DragEventArgs e)
        {
            // Drop moves the dragged item before the first item whose midpoint lies beyond the
            // drop point. If no such item exists, it moves the dragged item to the end.
            Point dropPoint = e.GetPosition(this);
            ListBoxItem dragItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
            LayoutComboBoxItem currentItem = dragItem.DataContext as LayoutComboBoxItem;
            ObservableCollection<LayoutComboBoxItem> items = ItemsSource as ObservableCollection<LayoutComboBoxItem>;

            //空なので処理なし
            if (null == items) return;

            // スクロールバーのオフセット
            ScrollViewer parent = ViewUtility.SearchParentItem<ScrollViewer>(this);

            //もとの場所を取得
            int sourceIndex = items.IndexOf(currentItem);

            switch (this.GetListType())
            {
                case ListType.HORIZON:
                    for (int distIndex = 0; distIndex < items.Count; distIndex++)
                    {
                        ListBoxItem item
                            = this.ItemContainerGenerator.ContainerFromIndex(distIndex) as ListBoxItem;

                        // Only the X of the item's left edge is used. The drop falls before this
                        // item when it is left of the item's horizontal midpoint.
                        Point image = this.PointFromScreen(item.PointToScreen(new Point(0, item.ActualWidth / 2)));
                        if (dropPoint.X < image.X + item.ActualWidth / 2)
                        {
                            // Moving forward targets distIndex − 1, because removing the source
                            // shifts later items down. For A,B,C,D, dropping A before C gives
                            // Move(0,1), which yields B,A,C,D. Dropping D before B gives
                            // Move(3,1), which yields A,D,B,C.
                            items.Move(sourceIndex, sourceIndex < distIndex ? distIndex - 1 : distIndex);
                            return;
                        }
                    }
                    break;
                case ListType.VERTICAL:
                case ListType.BOTH:
                    for (int distIndex = 0; distIndex < items.Count; distIndex++)
                    {
                        ListBoxItem item
                            = this.ItemContainerGenerator.ContainerFromIndex(distIndex) as ListBoxItem;

                        // Only the Y of the item's top edge is used; the comparison then adds half
                        // the item's height to reach its midpoint.
                        Point pointToWindow = this.PointFromScreen(item.PointToScreen(new Point(item.ActualHeight / 2, 0)));
                        if (dropPoint.Y < pointToWindow.Y + item.ActualHeight / 2)
                        {
                            int moveBackChange = sourceIndex < distIndex ? distIndex - 1 : distIndex;
                            // A drop directly before or after the item's own slot gives the source
                            // index back, so nothing moves.
                            if (moveBackChange != sourceIndex)
                                items.Move(sourceIndex, moveBackChange);
                            return;
                        }
                    }
                    break;
            }

            // リストの最下部にいた場合の処理
            int lastTargetIndex = items.Count - 1;
            items.Move(sourceIndex, lastTargetIndex);
        }

        /// <summary>
        /// ListBoxで表示エリアの幅、高さを返す
        /// </summary>
        /// <returns>表示エリアの幅、高さ</returns>
        private Size ListViewSize()
        {
            double width = 0;
            double height = 0;
            DependencyObject parent = ViewUtility.SearchParentItem<ScrollViewer>(this);
            ScrollViewer scroll = parent as ScrollViewer;

            //Null pointer対策
            if (null != scroll)
            {
                width = scroll.ActualWidth;
                height = scroll.ActualHeight;
            }
            else
            {
                width = this.ActualWidth;
                height = this.ActualHeight;
            }

            return new Size(width, height);
        }

        /// <summary>
        /// リスト状態を確認する
        /// </summary>
        /// <returns></returns>
        public ListType GetListType()
        {
            if (this.HorizontalContentAlignment == HorizontalAlignment.Stretch)
            {
                return ListType.HORIZON;
            }
            else if (this.VerticalContentAlignment == VerticalAlignment.Stretch)
            {
                return ListType.VERTICAL;
            }
            return ListType.BOTH;
        }

        /// <summary>
        /// Returns the container unchanged; derived classes can override it.
        /// </summary>
        protected virtual UIElement GetDragItem(ListBoxItem listBoxItem)
        {
            return listBoxItem;
        }

        /// <summary>
        /// ドラッグ先のカーソル位置を算出
        /// </summary>
        public static class CursorInfo
        {
            //カーソルの位置を取得
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            private static extern void GetCursorPos(out POINT pt);

            //スクリーン座標をクライアント座標に取得
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            private static extern int ScreenToClient(IntPtr hwnd, ref POINT pt);

            /// <summary>
            /// マウスの現在位置取得
            /// </summary>
            /// <param name="v"></param>
            /// <returns></returns>
            public static Point GetNowPosition(Visual v)
            {
                // GetCursorPos fills screen pixels, and PointFromScreen converts them into the
                // given visual's coordinates.
                POINT pt;
                //スクリーンの座標で取得される
                GetCursorPos(out pt);

                //ウインドウハンドル取得
                HwndSource hwnd = PresentationSource.FromVisual(v) as HwndSource;

                // If the visual is not shown in a window, the result stays (0,0).
                Point pos = new Point(0, 0);
                if (hwnd != null)
                {
                    IntPtr intptr = hwnd.Handle;

                    //表示位置のポイントを算出する
                    pos = v.PointFromScreen(new Point(pt.X, pt.Y));
                }
                return pos;
            }

            // 構造体
            private struct POINT
            {
                /// <summary>
                /// Two sequential ints, matching the Win32 POINT layout that GetCursorPos fills.
                /// </summary>
                public int X;
                public int Y;
            }
        }

        #region "Drag Adorner"

        /// <summary>
        /// ドラッグ関連の図形を作成するコントロール
        /// </summary>
        private class DragAdorner : Adorner
        {
            /// <summary>
            /// _child is a Rectangle painted by a VisualBrush of the ghost. XCenter and YCenter
            /// hold the grab point, which is subtracted from each offset.
            /// </summary>
            protected UIElement _child;
            protected double XCenter;
            protected double YCenter;
            private double _leftOffset;
            private double _topOffset;

            /// <summary>
            /// 使っていない
            /// </summary>
            /// <param name="owner"></param>
            public DragAdorner(UIElement owner) : base(owner) { }

            /// <summary>
            /// Sizes the rectangle to the ghost's descendant bounds and fills it with the
            /// translucent brush.
            /// </summary>
            public DragAdorner(UIElement owner, UIElement adornElement, double opacity, Point dragPos) : base(owner)
            {
                VisualBrush brush = new VisualBrush(adornElement);
                brush.Opacity = opacity;

                Rect r = VisualTreeHelper.GetDescendantBounds(adornElement);
                Rectangle rect = new Rectangle()
                {
                    Width = r.Width,
                    Height = r.Height
                };
                this.XCenter = dragPos.X;
                this.YCenter = dragPos.Y;

                rect.Fill = brush;

                this._child = rect;
            }

            /// <summary>
            /// ドラッグ中の図形位置のX座標を管理
            /// </summary>
            public double LeftOffset
            {
                get { return _leftOffset; }
                set
                {
                    // Stores the value minus the grab X. With a grab at X 30, setting 200 stores
                    // 170, so the ghost's left edge sits 30 left of the cursor. The getter returns
                    // the adjusted value.
                    _leftOffset = value - this.XCenter;
                    UpdatePosition();
                }
            }

            /// <summary>
            /// ドラッグ中の図形位置のY座標を管理
            /// </summary>
            public double TopOffset
            {
                get { return _topOffset; }
                set
                {
                    _topOffset = value - this.YCenter;
                    UpdatePosition();
                }
            }

            /// <summary>
            /// 図形位置更新
            /// </summary>
            private void UpdatePosition()
            {
                // Asking the layer to update makes it call GetDesiredTransform again with the new
                // offsets.
                AdornerLayer adornerLayer = this.Parent as AdornerLayer;
                if (adornerLayer != null)
                {
                    adornerLayer.Update(this.AdornedElement);
                }
            }

            /// <summary>
            /// The single visual child is returned for any index, consistent with the count of 1.
            /// </summary>
            protected override Visual GetVisualChild(int index) { return _child; }

            /// <summary>
            /// ビジュアルチルドの数
            /// </summary>
            protected override int VisualChildrenCount { get { return 1; } }

            /// <summary>
            /// ドラッグ中の図形のサイズを測定
            /// </summary>
            /// <param name="finalSize"></param>
            /// <returns>ドラッグ中の図形</returns>
            protected override Size MeasureOverride(Size finalSize)
            {
                this._child.Measure(finalSize);
                return this._child.DesiredSize;
            }

            /// <param name="finalSize"></param>
            /// <returns>ドラッグ中の図形</returns>
            protected override Size ArrangeOverride(Size finalSize)
            {
                // The child is arranged at its own desired size, whatever size the layer offers.
                this._child.Arrange(new Rect(this._child.DesiredSize));
                return finalSize;
            }

            /// <summary>
            /// 図形の位置変更して返す
            /// </summary>
            /// <param name="transform"></param>
            /// <returns></returns>
            public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
            {
                GeneralTransformGroup result = new GeneralTransformGroup();
                result.Children.Add(base.GetDesiredTransform(transform));
                // The translation follows the base transform, so the offsets are applied in the
                // adorned list's coordinate space.
                result.Children.Add(new TranslateTransform(_leftOffset, _topOffset));
                return result;
            }
        }
        #endregion

        /// <summary>
        /// Passed to OnDragScrollEvent to choose the scroll direction.
        /// </summary>
        public enum DragDirection
        {
            DRAG_UP,
            DRAG_LEFT,
            DRAG_RIGHT,
            DRAG_BOTTOM
        }

        /// <summary>
        /// Chosen by GetListType from the content alignments; it selects the edge-scroll axis and
        /// the drop scan.
        /// </summary>
        public enum ListType
        {
            HORIZON,
            VERTICAL,
            BOTH
        }
    }
}
