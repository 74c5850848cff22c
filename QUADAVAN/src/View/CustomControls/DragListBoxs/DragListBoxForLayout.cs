/*
 * Implements a drop-down list of LayoutComboBoxItem entries, hosted inside a ComboBox's template,
 * that the user reorders by dragging. A left press records the item and the press point. Moving
 * past the system drag distance runs a DragDrop move with a ghost adorner, during which DragOver
 * places a white insertion bar, QueryContinueDrag moves the ghost and edge-scrolls, and Drop moves
 * the entry within the ObservableCollection. Plain clicks do not change the selection; releasing
 * on an item sets DecidedSelectedItem and closes the drop-down. While focused, the list pulls
 * focus to the main window when that window is clicked, moved or resized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Utility;
using System.Windows.Media;
using QUADAVAN.UserControls.DragListBoxs;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using System.Collections.ObjectModel;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.View.CustomControls.DragListBoxs {
    /// <summary>
    /// 並び替えが可能なListBox
    /// </summary>
    internal class DragListBoxForLayout : DragListBoxBase {
        /// <summary>DecidedSelectedItem用DependencyProperty</summary>
        public static readonly DependencyProperty DecidedSelectedItemProperty =
                           DependencyProperty.Register("DecidedSelectedItem", typeof(object), typeof(DragListBoxForLayout), new UIPropertyMetadata(null));

        /// <summary>
        /// The handlers are created once and kept in fields so the same delegate instances can be
        /// both attached to and detached from the main window.
        /// </summary>
        private MouseButtonEventHandler _mainWindowButtonDownHandler;
        private SizeChangedEventHandler _mainWindowSizeChangedHandler;
        private EventHandler _mainWindowLocationChangedHandler;
        /// <summary>
        /// True while the three main-window handlers are attached; GotFocus checks it to avoid
        /// attaching them twice.
        /// </summary>
        private bool _isMainWindowEventAttached = false;

        // 終了後の処理で不要な処理をはしらないようにするためのフラグ
        private bool _loopGuardFlag = false;
        // 終了時の判定に利用するフラグ
        private bool _rollbackGuardFlag = false;

        /// <summary>
        /// Drag後に処理が確定したボタン押下アイテムを取得・設定できます。
        /// </summary>
        public object DecidedSelectedItem {
            get { return GetValue(DecidedSelectedItemProperty); }
            set { SetValue(DecidedSelectedItemProperty, value); }
        }

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public DragListBoxForLayout() {
            //ItemContainerStyleの設定
            CreateItemContainerStyle();

            // イベントの設定
            this.Loaded += DragListBoxForLayout_Loaded;
            this.Drop += OnListBoxDrop;
            this.DragOver += DragListBox_DragOver;
            this.MouseUp += DragListBoxForLayout_MouseUp;
            this.GotFocus += DragListBoxForLayout_GotFocus;
            this.LostFocus += DragListBoxForLayout_LostFocus;
            this.SelectionChanged += DragListBoxForLayout_SelectionChanged;

            // メインWindow監視用イベント格納
            _mainWindowButtonDownHandler = new MouseButtonEventHandler(MainWindow_MouseLeftButtonDown);
            _mainWindowSizeChangedHandler = new SizeChangedEventHandler(MainWindow_SizeChanged);
            _mainWindowLocationChangedHandler = new EventHandler(MainWindow_LocationChanged);
        }

        /// <summary>
        /// The direct parent must be a ScrollViewer, whose preview wheel events are taken over
        /// here. The insertion bar is added on load, once an adorner layer can be found.
        /// </summary>
        private void DragListBoxForLayout_Loaded(object sender, RoutedEventArgs e) {
            // ※スクロール時の親CoboBoxのスクロールを防止
            (this.Parent as ScrollViewer).PreviewMouseWheel -= DragListBoxForLayout_PreviewMouseWheel;
            (this.Parent as ScrollViewer).PreviewMouseWheel += DragListBoxForLayout_PreviewMouseWheel;
            RemoveFromAdornerLayer(_beamGhost);
            //IBeamAdoneの挿入
            AddIBeamAdorner();
        }

        // スクロールイベントの封殺
        private void DragListBoxForLayout_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            // Handling the wheel event in preview keeps the parent ScrollViewer from acting on it;
            // a new MouseWheel event with the same delta is raised on that ScrollViewer in its
            // place.
            e.Handled = true;
            MouseWheelEventArgs eArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            eArg.RoutedEvent = MouseWheelEvent;
            eArg.Source = sender;
            (this.Parent as ScrollViewer).RaiseEvent(eArg);
        }

        /// <summary>
        /// Drag中のアドーナーの挿入
        /// </summary>
        protected override void AddIBeamAdorner() {
            // The bar starts invisible. The field is set even when no adorner layer exists, so
            // later Opacity and Top changes always have an object to act on.
            _beamGhost = new IBeamAdorner(this, 0, 0, 0, 0, 4, 0, 1, new SolidColorBrush(Colors.White));
            _beamGhost.Opacity = 0;
            var gg = AdornerLayer.GetAdornerLayer(this);
            if (gg != null) {
                gg.Add(_beamGhost);
            }
        }

        /// <summary>
        /// Draws the insertion bar by scanning realized containers for the one whose vertical span
        /// contains the cursor. Corners are mapped through screen coordinates into this list's
        /// space so they compare directly with the cursor.
        /// </summary>
        private void DragListBox_DragOver(object sender, DragEventArgs e) {
            // ドロップするデータを判定
            ListBoxItem dragItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;

            var source = ItemsSource as ObservableCollection<LayoutComboBoxItem>;
            Point p = e.GetPosition(this);
            var itemContainerGenerator = this.ItemContainerGenerator;
            for (int i = 0; i < source.Count; i++) {
                var item = itemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                if (item != null) {
                    var topP = this.PointFromScreen(item.PointToScreen(new Point()));
                    double top = topP.Y;
                    double bottom = this.PointFromScreen(item.PointToScreen(new Point(0, item.ActualHeight))).Y;
                    var left = this.PointFromScreen(item.PointToScreen(new Point(item.ActualHeight / 2, 0)));
                    if (top < p.Y && p.Y < bottom) {
                        // Hovering over the dragged item itself hides the bar and reports no drop
                        // effect.
                        if (dragItem == item) {
                            _beamGhost.Opacity = 0;
                            e.Effects = DragDropEffects.None;
                            e.Handled = true;
                            return;
                        }
                        _beamGhost.Opacity = 1;
                        // The bar snaps to the nearer edge. For example, an item spanning 40 to 60
                        // puts the bar at 40 for a cursor at 45, and at 60 for one at 55.
                        if (p.Y < ((top + bottom) / 2)) {
                            _beamGhost.Top = top;
                        }
                        else {
                            _beamGhost.Top = bottom;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the main-window handlers and clears the flag, so the next GotFocus attaches
        /// them again.
        /// </summary>
        private void DragListBoxForLayout_LostFocus(object sender, RoutedEventArgs e) {
            // メインWindowイベントの解除
            _isMainWindowEventAttached = false;
            Application.Current.MainWindow.MouseLeftButtonDown -= _mainWindowButtonDownHandler;
            Application.Current.MainWindow.SizeChanged -= _mainWindowSizeChangedHandler;
            Application.Current.MainWindow.LocationChanged -= _mainWindowLocationChangedHandler;
        }

        private void DragListBoxForLayout_GotFocus(object sender, RoutedEventArgs e) {
            // メインWindowのイベントにFocus挿入
            if (!_isMainWindowEventAttached) {
                _isMainWindowEventAttached = true;
                Application.Current.MainWindow.MouseLeftButtonDown += _mainWindowButtonDownHandler;
                Application.Current.MainWindow.SizeChanged += _mainWindowSizeChangedHandler;
                Application.Current.MainWindow.LocationChanged += _mainWindowLocationChangedHandler;
            }
        }

        private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            if (_isMainWindowEventAttached) {
                // Clicking, moving or resizing the main window moves focus to the window itself,
                // away from this list.
                Application.Current.MainWindow.Focus();
            }
        }

        private void MainWindow_LocationChanged(object sender, EventArgs e) {
            if (_isMainWindowEventAttached) {
                Application.Current.MainWindow.Focus();
            }
        }

        private void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e) {
            if (_isMainWindowEventAttached) {
                Application.Current.MainWindow.Focus();
            }
        }

        /// <summary>
        /// ListItemStyleの作成
        /// </summary>
        private void CreateItemContainerStyle() {
            //ComboBoxItemのドラッグイベントを拾えるStyle
            Style itemStyle = null;

            //Styleの格納
            var res = new ResourceDictionary();
            // The item container style is read from a fixed pack-URI resource dictionary rather
            // than looked up through the element tree.
            res.Source = new Uri(@"/QUADAVAN;component/View/Styles/ComboBox/LayoutComboBoxStyle.xaml", UriKind.RelativeOrAbsolute);

            //Styleが見つからない場合は生成する
            if (res.Contains("LayoutListBoxItemContainerStyle")) {
                var foundedStyle = res["LayoutListBoxItemContainerStyle"] as Style;
                itemStyle = foundedStyle;
            }
            else {
                // フォールバック用STYLE作成
                if (System.Diagnostics.Debugger.IsAttached) {
                    // A missing style breaks into an attached debugger and falls back to an empty
                    // ListBoxItem style, so the drag handlers below still get attached.
                    System.Diagnostics.Debugger.Break();
                }
                itemStyle = new Style(typeof(ListBoxItem));
            }

            //ドラッグイベントをこのClass内の処理に処理で紐づける
            itemStyle.Setters.Add(new EventSetter() { Event = ListBoxItem.PreviewMouseLeftButtonDownEvent, Handler = new MouseButtonEventHandler(OnListBoxItemPreviewMouseLeftButtonDown) });
            itemStyle.Setters.Add(new EventSetter() { Event = ListBoxItem.PreviewMouseMoveEvent, Handler = new MouseEventHandler(OnListBoxItemPreviewMouseMove) });
            itemStyle.Setters.Add(new EventSetter() { Event = ListBoxItem.QueryContinueDragEvent, Handler = new QueryContinueDragEventHandler(OnListBoxItemQueryContinueDrag) });

            // The event setters are appended to the loaded style object, so every generated
            // container routes its press, move and continue-drag events to this instance.
            this.ItemContainerStyle = itemStyle;
        }

        /// <summary>
        /// Binds SelectedItem one way to the templated parent's SelectedItem, so after a drag or a
        /// release the list again shows that parent's choice instead of the clicked item.
        /// </summary>
        private void SetSelectedItemBinding() {
            var binding = new Binding();
            binding.Mode = BindingMode.OneWay;
            binding.Path = new PropertyPath("SelectedItem");
            binding.RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent);
            this.SetBinding(Selector.SelectedItemProperty, binding);
        }

        /// <summary>
        /// Marking the event handled stops the selection change from bubbling up to the enclosing
        /// selector.
        /// </summary>
        private void DragListBoxForLayout_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // コンボボックスに確定した値を反映
            e.Handled = true;

            // 終了時のイベントとダブるのでトランザクションを引っ掛ける
            if (_rollbackGuardFlag || _loopGuardFlag) { return; }

            // A change that both removes and adds an item is undone by reselecting the removed
            // item, so a click alone does not switch the choice. The flag makes the
            // SelectionChanged raised by that reassignment return at once. Changes that only add
            // or only remove pass through untouched.
            if (e.RemovedItems.Count > 0 && e.AddedItems.Count > 0) {
                var removedItem = e.RemovedItems[0];
                // ループ防止
                _loopGuardFlag = true;
                SelectedItem = removedItem;
                _loopGuardFlag = false;
            }
        }

        /// <summary>
        /// Commits the item pressed earlier: if its content is still in ItemsSource it becomes
        /// DecidedSelectedItem and the selection binding is restored, then the drop-down closes.
        /// After a drag, _dragItem has already been cleared, so this returns at once.
        /// </summary>
        private void DragListBoxForLayout_MouseUp(object sender, MouseButtonEventArgs e) {
            //区分番号をドラッグしていない時はnullチェックの判定をスルー

            if (this._dragItem == null) {
                return;
            }

            // The guard is raised around the commit so SelectionChanged caused by restoring the
            // binding is not reverted; any exception in the commit is swallowed.
            _rollbackGuardFlag = true;
            // 終了時の判定
            try {
                // 再描画が行われるのを防止するイベントの引っ掛け
                var items = ItemsSource as ObservableCollection<LayoutComboBoxItem>;
                if (items.Contains<object>(_dragItem.Content)) {
                    DecidedSelectedItem = _dragItem.Content;
                    SetSelectedItemBinding();
                }
            }
            catch {
            }
            _rollbackGuardFlag = false;
            _dragItem = null;

            // フォーカスが残りっぱなしになる時があるので.
            CloseComboBox();
        }

        private void CloseComboBox() {
            // （おまじない）
            ComboBox combo = null;
            // Walks up the TemplatedParent chain to the first ComboBox. Closing is queued on the
            // dispatcher so it runs after the current mouse event has been processed.
            var frameWork = this.TemplatedParent as FrameworkElement;
            while (frameWork != null) {
                combo = frameWork as ComboBox;
                if (combo != null) { break; }
                frameWork = frameWork.TemplatedParent as FrameworkElement;
            }
            if (combo == null) { return; }

            this.Dispatcher.BeginInvoke(new Action(delegate() {
                combo.IsDropDownOpen = false;
            }));
        }

        /// <summary>
        /// Stores the pressed container and the press point in that container's coordinates for the
        /// drag test in PreviewMouseMove and for the commit in MouseUp.
        /// </summary>
        private void OnListBoxItemPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // ※OnListBoxItemPreviewMouseMoveで利用
            _dragItem = sender as ListBoxItem;
            _dragStartPos = e.GetPosition(_dragItem);
        }

        private void OnListBoxItemPreviewMouseMove(object sender, MouseEventArgs e) {
            ListBoxItem item = sender as ListBoxItem;
            // A drag starts only with the left button held, no ghost present, and movement over
            // the container that was pressed. For example, if the minimum distance is 4, a press
            // at (10,10) starts dragging once the cursor passes x 14 or y 14.
            if (e.LeftButton == MouseButtonState.Pressed && _dragGhost == null && _dragItem == item) {
                Point p = e.GetPosition(item);

                if (Math.Abs(p.X - _dragStartPos.X) > SystemParameters.MinimumHorizontalDragDistance
                 || Math.Abs(p.Y - _dragStartPos.Y) > SystemParameters.MinimumVerticalDragDistance) {
                    // ドロップ可にする
                    this.AllowDrop = true;

                    // Ghost for adorner. translucent
                    var template = ResourceListManager.GetInstance().FindResource<DataTemplate>("LayoutComboBoxItemTemplate");
                    // The ghost renders LayoutComboBoxItemTemplate anew with the dragged item's
                    // DataContext and the text brush, inside a border sized to the item. Arrange
                    // lays it out once so the adorner can draw it although it is not in the tree.
                    var panel = template.LoadContent() as Grid;
                    var itemText = panel.FindName("TextBoxItemName") as TextBlock;
                    itemText.Foreground = ResourceListManager.GetInstance().FindResource<SolidColorBrush>("TextColorBrush");
                    panel.DataContext = item.DataContext;
                    Border image = DragListBoxBase.GetMovingListBorder() as Border;
                    image.Width = item.RenderSize.Width;
                    image.Height = item.RenderSize.Height;
                    image.Child = panel;
                    image.Arrange(new Rect(new Size(image.Width, image.Height)));
                    var adornerLayer = AdornerLayer.GetAdornerLayer(this);
                    _dragGhost = new DragAdorner(this, image, 0.75, _dragStartPos);
                    DragListBoxBase.SetMovingListDropShadow(_dragGhost);
                    _beamGhost.Opacity = 1;
                    // リストの幅よりも少し移動幅をきかせる
                    _beamGhost.Width = this.ActualWidth - 8;

                    adornerLayer.Add(_dragGhost);
                    // DoDragDrop blocks until the drop or cancel, running DragOver,
                    // QueryContinueDrag and Drop meanwhile. The cleanup after it runs once the
                    // call returns or throws InvalidOperationException.
                    try {
                        //ドラッグアンドドロップを開始する
                        //引数１：ドラッグ要素
                        //引数２：ドラッグ データ (今回は今ドラッグしてる要素を渡す)
                        //引数３：DropEffectを指定
                        DragDrop.DoDragDrop(item, item, DragDropEffects.Move);
                    }
                    catch (InvalidOperationException) {
                        // ※毎回発生 (ドラッグ中に様々なイベント発生原因と推測される)
                    }
                    // マウスアイコンのアドーナーの削除処理
                    adornerLayer.Remove(_dragGhost);
                    _beamGhost.Opacity = 0;
                    _dragGhost = null;
                    // Clearing _dragGhost lets the next drag start, and clearing _dragItem keeps a
                    // later MouseUp from committing the dragged item.
                    _dragItem = null;

                    // ドロップ不可にする
                    this.AllowDrop = false;
                    SetSelectedItemBinding();
                }
            }
        }

        /// <summary>
        /// While a ghost exists, each continue-drag query moves it to the cursor point ViewUtility
        /// reports, adding the scroll offsets. It then scrolls one line when the cursor lies within
        /// BeginDragPoint of an edge along the list's orientation; BOTH never auto-scrolls.
        /// </summary>
        private void OnListBoxItemQueryContinueDrag(object sender, QueryContinueDragEventArgs e) {
            if (_dragGhost != null) {
                double horizonOffset = 0;
                double verticalOffset = 0;
                ScrollViewer scrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
                if (scrollViewer != null) {
                    horizonOffset = scrollViewer.ContentHorizontalOffset;
                    verticalOffset = scrollViewer.ContentVerticalOffset;
                }
                Size listViewSize = ListViewSize();
                Point p = ViewUtility.GetCursorPoint(scrollViewer);
                var offset = this.PointFromScreen(this.PointToScreen(new Point()));
                _dragGhost.LeftOffset = p.X - offset.X + horizonOffset;
                _dragGhost.TopOffset = p.Y - offset.Y + verticalOffset;
                switch (GetListType()) {
                    case ListType.HORIZON:
                        if (p.X > (listViewSize.Width - BeginDragPoint)) {
                            OnDragScrollEvent(DragDirection.DRAG_RIGHT);
                        }
                        if ((int)p.X < BeginDragPoint) {
                            OnDragScrollEvent(DragDirection.DRAG_LEFT);
                        }
                        break;
                    case ListType.VERTICAL:
                        // For example, in a VERTICAL list 300 tall with margin 24, a cursor at y
                        // 280 scrolls down and one at y 10 scrolls up. Queries keep arriving
                        // during the drag, so scrolling goes on while the cursor stays there.
                        if (p.Y > (listViewSize.Height - BeginDragPoint)) {
                            OnDragScrollEvent(DragDirection.DRAG_BOTTOM);
                        }
                        if (p.Y < BeginDragPoint) {
                            OnDragScrollEvent(DragDirection.DRAG_UP);
                        }
                        break;
                    case ListType.BOTH:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Drop moves the dragged entry within ItemsSource to the first realized container whose
        /// midpoint lies past the cursor, inserting before it. When no container qualifies, the
        /// entry moves to the end.
        /// </summary>
        private void OnListBoxDrop(object sender, DragEventArgs e) {
            // ドロップする位置（ドロップ先の地点）を取得する
            Point p = e.GetPosition(this);
            // ドロップするデータを判定
            ListBoxItem dragItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
            LayoutComboBoxItem item = dragItem.DataContext as LayoutComboBoxItem;

            // ドロップ先のコレクションを取得しコレクションが取得できない場合は処理自体を行わない
            var source = this.ItemsSource as ObservableCollection<LayoutComboBoxItem>;
            if (source == null) { return; }

            ViewUtility.SearchParentItem<ScrollViewer>(this);

            int from = source.IndexOf(item);
            switch (GetListType()) {
                case ListType.HORIZON:
                    for (int i = 0; i < source.Count; i++) {
                        var destItem = this.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                        if (destItem != null) {
                            Point m = this.PointFromScreen(destItem.PointToScreen(new Point(0, destItem.ActualWidth / 2)));
                            if (p.X < (m.X + destItem.ActualWidth / 2)) {
                                // Removing the entry shifts later indexes down by one, so the
                                // target is i - 1 when the entry came from before i. For example,
                                // index 1 dropped above the container at index 4 gives Move(1, 3),
                                // just before that item.
                                source.Move(from, from < i ? i - 1 : i);
                                return;
                            }
                        }
                    }
                    break;

                case ListType.VERTICAL:
                case ListType.BOTH:
                    for (int i = 0; i < source.Count; i++) {
                        var destItem = this.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                        if (destItem != null) {
                            Point m = this.PointFromScreen(destItem.PointToScreen(new Point(destItem.ActualHeight / 2, 0)));
                            if (p.Y < (m.Y + destItem.ActualHeight / 2)) {
                                int to = from < i ? i - 1 : i;
                                // Dropping onto its own place leaves the index unchanged, and Move
                                // is skipped so no collection change is raised.
                                if (to != from) {
                                    source.Move(from, to);
                                }
                                return;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            // 最後に移動
            int end = source.Count - 1;
            source.Move(from, end);
        }
    }
}
