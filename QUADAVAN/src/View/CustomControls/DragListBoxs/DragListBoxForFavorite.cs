/*
 * Turns the favorites list into a reorderable list. Every generated row gets event setters that
 * route its button clicks and left-mouse events to this list. Row button clicks become the list's
 * own Apply and Register routed events. A drag works in steps: mouse down arms it; a move past the
 * system threshold starts a blocking DoDragDrop with a floating ghost; QueryContinueDrag moves the
 * ghost and scrolls at the edges; DragOver places the insertion beam; Drop moves the item inside
 * the view-model collection. The drag fields and adorners from the base class are shared by these
 * handlers and reset after each drag, and Ctrl+A is replayed on the main window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using QUADAVAN.Utility;
using QUADAVAN.ViewModel.CustomControls.DragListBoxs;
using QUADAVAN.UserControls.DragListBoxs;

namespace QUADAVAN.View.CustomControls.DragListBoxs
{
    /// <summary>
    /// よりお気に入りリストの ListBox コントロール
    /// </summary>
    internal class DragListBoxForFavorite : DragListBoxBase
    {
        #region "Private Constants"

        /// <summary>
        /// ListBoxItemのスタイルのキー名
        /// </summary>
        private const string ListBoxItemContainerStyleName = "FavoriteListBoxItemContainerStyle";

        /// <summary>
        /// [適用]ボタンの名前
        /// </summary>
        private const string ApplyButtonName = "ApplyButton";

        /// <summary>
        /// [登録]ボタンの名前
        /// </summary>
        private const string RegisterButtonName = "RegisterButton";

        #endregion

        #region Fields

        /// <summary>
        /// 現在押されている特殊キー
        /// </summary>
        private Key _currentSpecialKey = Key.None;

        /// <summary>
        /// 移動開始可能かどうかを表すフラグ
        /// </summary>
        /// <remarks>
        /// マウス左ボタンを押して、マウスが移動を始めたタイミングで移動可否判定を行う
        /// </remarks>
        private bool _canInitiateDrag = false;

        #endregion

        #region Properties

        /// <summary>
        /// 今押している条件のアイテムを取得または設定します。
        /// </summary>
        public object CurrentItem
        {
            // No change callback is attached, so setting this has no effect inside this list;
            // whatever binds to it decides its meaning.
            get { return this.GetValue(DragListBoxForFavorite.CurrentItemProperty); }
            set { this.SetValue(DragListBoxForFavorite.CurrentItemProperty, value); }
        }

        /// <summary>
        /// 画面に映せアイテムを取得または設定します。
        /// </summary>
        /// <value>The intoo view item.</value>
        public object IntoViewItem
        {
            // Setting this runs OnIntoViewItemChanged, which scrolls the list to the new item.
            get { return this.GetValue(DragListBoxForFavorite.IntoViewItemProperty); }
            set { this.SetValue(DragListBoxForFavorite.IntoViewItemProperty, value); }
        }

        #endregion

        #region DependencyProperty & RoutedEvent

        /// <summary>
        /// 今押している条件名を表す依存関係プロパティを表します。
        /// </summary>
        /// <value>The cu rre nt_ item.</value>
        public static readonly DependencyProperty CurrentItemProperty =
            DependencyProperty.Register("CurrentItem", typeof(object), typeof(DragListBoxForFavorite), new PropertyMetadata(null));

        /// <summary>
        /// 画面に表示したアイテムを表す依存関係プロパティを表します。
        /// </summary>
        /// <value>The into view_ item.</value>
        public static readonly DependencyProperty IntoViewItemProperty =
            DependencyProperty.Register("IntoViewItem", typeof(object), typeof(DragListBoxForFavorite),
                                        new FrameworkPropertyMetadata(default(object),
                                                                      new PropertyChangedCallback(OnIntoViewItemChanged)));

        /// <summary>
        /// 画面に表示したアイテムが変更された時のコールバック関数
        /// </summary>
        /// <param name="obj">依存関係オブジェクト</param>
        /// <param name="e">状態遷移のイベントデータ</param>
        private static void OnIntoViewItemChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Dependency property callbacks run only when the value changes, so assigning the item
            // already stored does not scroll again, and a null value leaves the scroll position
            // alone.
            var listBox = obj as DragListBoxForFavorite;
            if(null != listBox && null != e.NewValue)
            {
                listBox.ScrollIntoView(e.NewValue);
            }
        }

        /// <summary>
        /// [適用]ボタンがクリックされた時のイベント
        /// </summary>
        public event RoutedEventHandler ApplyButtonClick
        {
            // Backed by a bubbling routed event that OnButtonClick raises with this list as
            // source, so handlers on this list or on any ancestor receive it.
            add { this.AddHandler(ApplyButtonClickEvent, value); }
            remove { this.RemoveHandler(ApplyButtonClickEvent, value); }
        }

        public static readonly RoutedEvent ApplyButtonClickEvent =
            EventManager.RegisterRoutedEvent("ApplyButtonClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DragListBoxForFavorite));

        /// <summary>
        /// [登録]ボタンがクリックされた時のイベント
        /// </summary>
        public event RoutedEventHandler RegisterButtonClick
        {
            // Same pattern as ApplyButtonClick, raised when the row button named by
            // RegisterButtonName is clicked.
            add { this.AddHandler(RegisterButtonClickEvent, value); }
            remove { this.RemoveHandler(RegisterButtonClickEvent, value); }
        }

        public static readonly RoutedEvent RegisterButtonClickEvent =
            EventManager.RegisterRoutedEvent("RegisterButtonClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DragListBoxForFavorite));

        #endregion

        #region ListBox or ListViewItem Event

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DragListBoxForFavorite()
        {
            #region ListBoxItem のスタイル定義

            // A dictionary is loaded per instance, so each list gets its own style object, and the
            // handlers added below belong to this list only.
            Style itemContainerStyle = null;
            ResourceDictionary resource = new ResourceDictionary();
            resource.Source = new Uri("/QUADAVAN;component/View/Styles/ListView/FavoriteListViewStyle.xaml", UriKind.RelativeOrAbsolute);
            if (resource.Contains(ListBoxItemContainerStyleName))
            {
                itemContainerStyle = resource[ListBoxItemContainerStyleName] as Style;
            }
            else
            {
                // A missing key stops in an attached debugger; without a debugger, execution goes
                // straight to the fallback, a bare style for the row type, so the list still works
                // with the default look.
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }
                // スタイル及びリソースファイルが存在しない場合の処置
                //（リソースでBasedOn="{StaticResource {x:Type ListBoxItem}}と指定されているので、スタイルは作成できません）
                itemContainerStyle = new Style(typeof(DragListBoxItemForFavorite));
            }

            // These event setters hook every generated row, so the handlers receive the row as
            // sender; Button.ClickEvent bubbles up from the row's buttons and is sorted by button
            // name in OnButtonClick, while the preview mouse events reach this list before the
            // row's own handling.
            itemContainerStyle.Setters.Add(new EventSetter() { Event = Button.ClickEvent, Handler = new RoutedEventHandler(this.OnButtonClick) });
            itemContainerStyle.Setters.Add(new EventSetter() { Event = UIElement.PreviewMouseLeftButtonDownEvent, Handler = new MouseButtonEventHandler(this.OnListBoxItemPreviewMouseLeftButtonDown) });
            itemContainerStyle.Setters.Add(new EventSetter() { Event = UIElement.PreviewMouseLeftButtonUpEvent, Handler = new MouseButtonEventHandler(this.OnListBoxItemPreviewMouseLeftButtonUp) });
            itemContainerStyle.Setters.Add(new EventSetter() { Event = UIElement.PreviewMouseMoveEvent, Handler = new MouseEventHandler(this.OnListBoxItemPreviewMouseMove) });
            // QueryContinueDrag is raised repeatedly on the dragged row while DoDragDrop runs, and
            // serves as the tick that moves the ghost and scrolls.
            itemContainerStyle.Setters.Add(new EventSetter() { Event = UIElement.QueryContinueDragEvent, Handler = new QueryContinueDragEventHandler(this.OnListBoxItemQueryContinueDrag) });

            // Assigned only after all setters are added, because a style is sealed once it is in
            // use and can no longer be changed.
            this.ItemContainerStyle = itemContainerStyle;

            #endregion

            // The beam adorner is added on Loaded because an adorner layer can only be found once
            // the list is in a visual tree.
            this.Loaded += new RoutedEventHandler(DragListBoxForFavorite_Loaded);
            this.Drop += new DragEventHandler(this.OnListBoxDrop);
            // DragEnter and DragOver share one handler, so the beam is placed as soon as the
            // cursor enters and not only on the next move.
            this.DragEnter += new DragEventHandler(DragListBox_DragOver);
            this.DragOver += new DragEventHandler(DragListBox_DragOver);
        }

        /// <summary>
        /// 画面が読み込まれた際のイベントハンドラ
        /// </summary>
        private void DragListBoxForFavorite_Loaded(object sender, RoutedEventArgs e)
        {
            RemoveFromAdornerLayer(_beamGhost);
            AddIBeamAdorner();
        }

        /// <summary>
        /// IBeamアドナーを追加する
        /// </summary>
        protected override void AddIBeamAdorner()
        {
            _beamGhost = new IBeamAdorner(this, 0, 0, 0,	//top,right,bottom
                                                  0, 4, 0,	// inLeft, inWidth, inHeight,
                                                  1, new SolidColorBrush(Colors.White));
            // The beam starts fully transparent and only becomes visible while a drag runs; its
            // width is set later in DoDragOperation.
            _beamGhost.Opacity = 0;
            // GetAdornerLayer returns null when no adorner layer lies above the list; the beam is
            // then never attached, though the handlers still set its Top and Opacity.
            AdornerLayer dragAdornerLayer = AdornerLayer.GetAdornerLayer(this);
            if (null != dragAdornerLayer)
            {
                dragAdornerLayer.Add(_beamGhost);
            }
        }

        /// <summary>
        /// ListBoxコントロールの領域内のアイテムコントロールの矩形領域を取得する
        /// </summary>
        /// <param name="inItem">アイテムコントロール</param>
        /// <returns>矩形領域</returns>
        private Rect GetItemRect(ListBoxItem inItem)
        {
            // Converting through screen coordinates gives the row's top-left in this list's own
            // coordinate space, including any offset from scrolling or margins.
            Point ptInList = this.PointFromScreen(inItem.PointToScreen(new Point(0, 0)));
            return new Rect(ptInList, new Size(inItem.ActualWidth, inItem.ActualHeight));
        }

        /// <summary>
        /// ListBoxItem 内の Button のクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントデータ</param>
        private void OnButtonClick(object sender, RoutedEventArgs e)
        {
            // Only buttons named ApplyButtonName or RegisterButtonName are forwarded, and clicks
            // from any other button in the row are ignored.
            Button button = e.OriginalSource as Button;
            if(ApplyButtonName == button.Name)
            {
                // [適用]ボタン
                RoutedEventArgs rea = new RoutedEventArgs(DragListBoxForFavorite.ApplyButtonClickEvent, this);
                // The original click is not marked handled, so it keeps bubbling after this
                // list-level event has been raised.
                RaiseEvent(rea);
            }
            else if(RegisterButtonName == button.Name)
            {
                // [登録]ボタン
                RoutedEventArgs rea = new RoutedEventArgs(DragListBoxForFavorite.RegisterButtonClickEvent, this);
                RaiseEvent(rea);
            }
        }

        /// <summary>
        /// 着弾を識す ibeam を移動する
        /// (Darg ListBox: DragEnter, DragOver での着弾位置通知)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">データを持ったイベント</param>
        private void DragListBox_DragOver(object sender, DragEventArgs e)
        {
            // The data object is the dragged row itself, as passed to DoDragDrop in
            // DoDragOperation.
            DragListBoxItemForFavorite dragItem = e.Data.GetData(typeof(DragListBoxItemForFavorite)) as DragListBoxItemForFavorite;

            DragListBoxForFavoriteViewModel dragSource = this.ItemsSource as DragListBoxForFavoriteViewModel;

            DragListBoxItemForFavorite target = null;
            Point dropPos = e.GetPosition(this);//ドロップ地点
            ItemContainerGenerator generator = ItemContainerGenerator;

            //着弾を識す bream を移動する
            int newPos = GetBeamPositionAtDrop(dropPos);
            // newPos equal to Count means the cursor is below the middle of every row, so the beam
            // goes under the last row; otherwise it sits on top of the row that will follow the
            // dropped item. With 4 rows and the cursor in the lower half of row 3, newPos is 4 and
            // the beam is set to row 3's bottom.
            if (newPos == dragSource.Count)
            {
                target = generator.ContainerFromIndex(newPos - 1) as DragListBoxItemForFavorite;

                //着弾を識す bream を移動する
                Rect rectFirst = GetItemRect(target);
                _beamGhost.Top = rectFirst.Bottom;
            }
            else
            {
                target = generator.ContainerFromIndex(newPos) as DragListBoxItemForFavorite;

                //着弾を識す bream を移動する
                Rect rectFirst = GetItemRect(target);
                _beamGhost.Top = rectFirst.Top;
            }
            _beamGhost.Opacity = 1;

            #region ドロップ不可能座標の場合特殊アイコン化
            // ドロップ不可能座標の場合特殊アイコン化
            Rect rectSource = GetItemRect(dragItem);
            // Three spots are refused: index 0, which is the top of the list, and the lines just
            // above or just below the dragged row, where a drop would leave the order unchanged.
            // For these, the beam is hidden and Effects None shows the no-drop cursor.
            if (0 == newPos || _beamGhost.Top == rectSource.Top || _beamGhost.Top == rectSource.Bottom)
            {
                _beamGhost.Opacity = 0;
                e.Effects = DragDropEffects.None;
            }
            #endregion

            // Marked handled so the event stops here and ancestor handlers do not override the
            // effect chosen above.
            e.Handled = true;
        }

        /// <summary>
        /// ListBoxItem の MouseLeftButtonDown イベントを処理するハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseButtonイベントデータ</param>
        private void OnListBoxItemPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Every press disarms first, so a press that returns early below leaves no drag armed
            // from an earlier press.
            _canInitiateDrag = false;

            // ボタンが押された場合はハンドルしない
            FrameworkElement element = e.OriginalSource as FrameworkElement;
            // Presses inside a row button are left untouched, so the button gets its click and no
            // drag or selection starts.
            if(null != element)
            {
                Button button = ViewUtility.SearchParentItem<Button>(element);
                if(null != button)
                {
                    return;
                }
            }

            DragListBoxItemForFavorite dragItem = sender as DragListBoxItemForFavorite;

            // The position is relative to the row; a negative value means the press lies outside
            // the row's box, and the press is ignored.
            Point ptOnTile = e.GetPosition(dragItem);   //SelectedItemに限り背景をクリックした時にプロパティウインドウに条件IDが入る問題

            //不正値は無視
            if(ptOnTile.X < 0 || ptOnTile.Y < 0)
            {
                return;
            }

            // Marking the press handled keeps the row from selecting itself on mouse down.
            // Selection is done on mouse up instead, so a press that turns into a drag does not
            // change the selection first.
            e.Handled = true;//この行は変更不可

            //固定の位置にあるアイテムはドラッグ＆ドロップを受け付けない
            DragListBoxForFavoriteItemViewModel dragItemViewModel = dragItem.Content as DragListBoxForFavoriteItemViewModel;
            if(null != dragItemViewModel && null != dragItemViewModel.Favorite)
            {
                // FOLD rows are selected at once but never armed for dragging; _dragItem is not
                // set here, so the following mouse up takes its early return and changes nothing
                // more.
                if(dragItemViewModel.Favorite.GetSettingDataType() == CS_FAVORITEDATATYPE.DEFAULT)
                {
                    // 選択状態にするが、どんな状態でもドラッグを準備はしないのでreturn
                    if(SelectedItem != dragItemViewModel)
                        SelectedItem = dragItemViewModel;
                    return;
                }
            }

            //実際に使用する関数
            dragItem.CaptureMouse();
            // With the mouse captured just above, later moves and the button release reach this
            // row even when the cursor leaves it; the start point is kept for the threshold test
            // in CanStartDragging.
            _dragStartPos = ptOnTile;
            _dragItem = dragItem;

            // The drag is armed last, only after every rejection case above has returned.
            _canInitiateDrag = true;
        }

        /// <summary>
        /// ListBoxItem の MouseLeftButtonUp イベントを処理するハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseButtonイベントデータ</param>
        private void OnListBoxItemPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Capture is released whatever happened; if the released row is not the pressed row,
            // the pending press is cleared without selecting anything.
            if(null != _dragItem)
            {
                _dragItem.ReleaseMouseCapture();
            }

            DragListBoxItemForFavorite dragItem = sender as DragListBoxItemForFavorite;
            if(null == _dragItem || _dragItem != dragItem)
            {
                _dragItem = null;
                return;
            }

            // Reached only after a plain click with no drag, because a finished drag clears
            // _dragItem in CleanupDragOperation.
            DragListBoxForFavoriteItemViewModel clickedItem = dragItem.Content as DragListBoxForFavoriteItemViewModel;

            //普通にクリックした場合だけここにくる

            if(SelectedItem != clickedItem)
                SelectedItem = clickedItem;

            _dragItem = null;

            e.Handled = true;
        }

        /// <summary>
        /// ListBoxItem の MouseMove イベントを処理するハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseEventイベントデータ</param>
        private void OnListBoxItemPreviewMouseMove(object sender, MouseEventArgs e)
        {
            //以下ドラッグ開始のための条件判定処理
            DragListBoxItemForFavorite listBoxItem = sender as DragListBoxItemForFavorite;
            //仲間はずれのドラッグ操作を無視する
            if(!this.CanStartDragging(e, listBoxItem))
            {
                return;
            }

            // Runs the whole drag synchronously inside this mouse-move handler.
            DoDragOperation(listBoxItem);
        }

        /// <summary>
        /// ドラッグ可能か判定する
        /// </summary>
        /// <param name="e">RightButton_MouseMoveイベントデータ</param>
        /// <param name="listBoxItem">listBoxItem</param>
        /// <returns>ドラッグ可能ならばTrueそれ以外はFalse</returns>
        private bool CanStartDragging(MouseEventArgs e, ListBoxItem listBoxItem)
        {
            //ドラッグ可能な状態へ遷移済みか
            if(!_canInitiateDrag)
            {
                // The checks are ordered so the distance test runs only for an armed press on the
                // same row while no drag is already in progress.
                return false;
            }

            //左ボタンをチェック
            if(e.LeftButton != MouseButtonState.Pressed)
            {
                return false;
            }

            if(null != _dragGhost)
            {
                // ドラッグ中ならばドラッグ中オブジェクトが存在する
                return false;
            }

            // _dragItem is the row pressed in OnListBoxItemPreviewMouseLeftButtonDown, so moves
            // over another row do not start a drag.
            if(this._dragItem != listBoxItem)
            {
                return false;
            }

            // 左ボタンを押しかつ移動がしきい値を超えていたらドラッグ開始
            Point ptOnDragTargetTile = e.GetPosition(listBoxItem);
            // Either axis going past its system minimum starts a drag. For example, a move 1 pixel
            // sideways and 10 pixels down from the press point starts one whenever the vertical
            // minimum is below 10.
            if(Math.Abs(ptOnDragTargetTile.X - _dragStartPos.X) <= SystemParameters.MinimumHorizontalDragDistance &&
               Math.Abs(ptOnDragTargetTile.Y - _dragStartPos.Y) <= SystemParameters.MinimumVerticalDragDistance)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ドラッグ操作を実行する。
        /// </summary>
        /// <param name="listBoxItem">ListBoxItem</param>
        private void DoDragOperation(ListBoxItem listBoxItem)
        {
            // Disarmed before the blocking call, so moves during or after this drag cannot start a
            // second one.
            _canInitiateDrag = false;

            // The list accepts drops only while its own drag runs, and stops once DoDragDrop
            // returns.
            this.AllowDrop = true;

            // Borderと文字列からなるドラッグ時に使用するUI部品をListBoxのリクエストに応じて取得
            // ここでは選択された項目（が格納された条件リスト）を渡し、必要に応じて装飾したUI部品を受け取る

            Border borderDragGhost = DragListBoxBase.GetMovingListBorder() as Border;

            // The ghost takes the row's rendered size, so the preview matches the row.
            borderDragGhost.Width = listBoxItem.RenderSize.Width;
            borderDragGhost.Height = listBoxItem.RenderSize.Height;

            TextBlock txtDragGhost = new TextBlock();
            txtDragGhost.Foreground = (FindResource("TextColorBrush") as SolidColorBrush);
            // The cast expects every row to hold a DragListBoxForFavoriteItemViewModel; only its
            // Name is shown, and it is cut with an ellipsis when too wide.
            txtDragGhost.Text = ((DragListBoxForFavoriteItemViewModel)listBoxItem.Content).Name;
            txtDragGhost.TextTrimming = TextTrimming.CharacterEllipsis;
            txtDragGhost.Margin = new Thickness(4, 0, 0, 0);
            
            borderDragGhost.Child = txtDragGhost;

            // Arranging by hand gives the border a layout size before the adorner renders it,
            // since it is not yet part of any visual tree.
            borderDragGhost.Arrange(new Rect(new Size(borderDragGhost.Width, borderDragGhost.Height)));

            // The ghost goes in the adorner layer of the first DockPanel in the main window, so it
            // can follow the cursor beyond the list's bounds.
            DockPanel dockPanel = ViewUtility.FindVisualChild<DockPanel>(Application.Current.MainWindow);
            AdornerLayer dragAdornerLayer = AdornerLayer.GetAdornerLayer(dockPanel);

            // マウスがListBoxItemの中心になるように
            Point mouseAdjustPos = new Point(borderDragGhost.Width / 2, borderDragGhost.Height / 2);
            // The adjust point is half the ghost's size, so the cursor sits at the ghost's center.
            _dragGhost = new DragAdorner(this, borderDragGhost, 0.75, mouseAdjustPos);
            DragListBoxBase.SetMovingListDropShadow(_dragGhost);

            // The beam is shown at the list's ActualWidth minus 8 for the length of the drag.
            _beamGhost.Opacity = 1;
            _beamGhost.Width = ActualWidth - 8;

            dragAdornerLayer.Add(_dragGhost);
            // DoDragDrop blocks until the drop or a cancel, running DragOver, QueryContinueDrag
            // and Drop in the meantime, so every line after it is teardown for this drag.
            DragDrop.DoDragDrop(listBoxItem, listBoxItem, DragDropEffects.Move);
            dragAdornerLayer.Remove(_dragGhost);
            _beamGhost.Opacity = 0;
            this.AllowDrop = false;

            // Clears _dragGhost, which CanStartDragging and OnListBoxItemQueryContinueDrag test to
            // know whether a drag is in progress.
            CleanupDragOperation();
        }

        /// <summary>
        /// ドラッグ操作が終了した直後に呼ばれて、ドラッグ操作の後始末をする。
        /// </summary>
        private void CleanupDragOperation()
        {
            _dragItem = null;
            _dragGhost = null;
            _dragStartPos.X = 0;
            _dragStartPos.Y = 0;
        }

        /// <summary>
        /// ListBoxItem の QueryContinueDrag イベントのハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">QueryContinueDragイベントデータ</param>
        private void OnListBoxItemQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // ドラッグ中ゴーストが有効であるかは存在確認
            if(null == _dragGhost)
                return;

            #region ScrollViewer 対応

            // Scroll offsets of the nearest ScrollViewer ancestor are added to the ghost position;
            // when there is none, both stay 0.
            double horizontalOffset = 0;
            double verticalOffset = 0;
            ScrollViewer scrollViewer = ViewUtility.SearchParentItem<ScrollViewer>(this);
            if(null != scrollViewer)
            {
                horizontalOffset = scrollViewer.ContentHorizontalOffset;
                verticalOffset = scrollViewer.ContentVerticalOffset;
            }

            #endregion

            // ListViewの範囲
            Size listSize = ListViewSize();

            // マウスカーソルのListBoxコントロールでの座標
            Point pos = ViewUtility.GetCursorPoint(scrollViewer);

            #region マウスカーソルの座標がメインウインドウの中にいるか判定
            // When the cursor leaves the main window, the ghost is made transparent rather than
            // removed, and it shows again on return.
            Window appWindow = Application.Current.MainWindow;
            Point contentPos = ViewUtility.GetCursorPoint(appWindow);
            bool isNotEntryWindow = contentPos.X < 0 || contentPos.Y < 0 || contentPos.X > appWindow.ActualWidth || contentPos.Y > appWindow.ActualHeight;
            _dragGhost.Opacity = isNotEntryWindow ? 0 : 1;
            #endregion

            Point orgPos = PointFromScreen(PointToScreen(new Point(0, 0)));
            _dragGhost.LeftOffset = pos.X - orgPos.X + horizontalOffset;
            _dragGhost.TopOffset = pos.Y - orgPos.Y + verticalOffset;

            #region スクロール判定
            // Within BeginDragPoint of the leading or trailing edge, the base class is asked to
            // scroll that way once per QueryContinueDrag, so keeping the cursor there keeps
            // scrolling.
            switch(GetListType())
            {
                case ListType.HORIZON:
                    {
                        // ドラッグしたx座標が右端の場合 -または- Y座標が下端の場合
                        if(pos.X > listSize.Width - BeginDragPoint)
                        {
                            // ListView内右端までドラッグした場合スクロール
                            OnDragScrollEvent(DragDirection.DRAG_RIGHT);
                        }

                        // ドラッグしたx座標が左端の場合 -または- y座標が上端の場合
                        if((int)pos.X < BeginDragPoint)
                        {
                            // ListView内左端までドラッグした場合スクロール
                            OnDragScrollEvent(DragDirection.DRAG_LEFT);
                        }

                    }
                    break;
                case ListType.VERTICAL:
                    {
                        // ドラッグしたY座標が下端の場合 -または- x座標が右端の場合
                        if(pos.Y > listSize.Height - BeginDragPoint)
                        {
                            // ListView内下端までドラッグした場合スクロール
                            OnDragScrollEvent(DragDirection.DRAG_BOTTOM);
                        }

                        // ドラッグしたy座標が上端の場合 -または- x座標が左端の場合
                        if(pos.Y < BeginDragPoint)
                        {
                            // ListView内上端までドラッグした場合スクロール
                            OnDragScrollEvent(DragDirection.DRAG_UP);
                        }
                    }
                    break;
            }
            #endregion

            #region ドロップ不可座標の場合特殊ドロップゴーストカーソル化
            Size listBoxSize = this.RenderSize;
            // Outside the list the beam is hidden while the ghost keeps moving; DragOver shows the
            // beam again when the cursor comes back.
            if(0 > pos.X || 0 > pos.Y || pos.X > listBoxSize.Width || listSize.Height < pos.Y)
            {
                _beamGhost.Opacity = 0;
                return;
            }
            _beamGhost.Opacity = 1;
            #endregion
        }

        /// <summary>
        /// ListBoxにアイテムが着弾（ドロップ）した時にTileboardデータを編集する
        /// (Darg ListBox: Drop)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">データを持ったイベント</param>
        private void OnListBoxDrop(object sender, DragEventArgs e)
        {
            DragListBoxForFavoriteViewModel dragSource = this.ItemsSource as DragListBoxForFavoriteViewModel;
            if(null == dragSource)
            {
                return;
            }
            Point ptDrop = e.GetPosition(this);//ドロップ地点

            // The dragged row comes back from the data object, and its DataContext is the
            // favorite, used to find its current index.
            DragListBoxItemForFavorite dragItem = e.Data.GetData(typeof(DragListBoxItemForFavorite)) as DragListBoxItemForFavorite;
            DragListBoxForFavoriteItemViewModel favorite = dragItem.DataContext as DragListBoxForFavoriteItemViewModel;

            //ドラッグ（渡す）側とドロップ（受ける）側は1プロセス内で同じTileboardリストを使うのが前提なので、DragItemのIndexで引換え
            int iDrag = dragSource.IndexOf(favorite);

            int iDrop;
            // Horizontal lists return without moving anything.
            switch(GetListType())
            {
                case ListType.HORIZON:
                    // 水平方向は未対応
                    return;
                case ListType.VERTICAL:
                    // 上下方向はビーム座標から割り出すのが望ましい
                    iDrop = GetBeamPositionAtDrop(ptDrop);

                    // Removing the item first shifts later indices down by one, so a forward move
                    // targets iDrop - 1. With five rows, dragging row 1 to the beam above row 4
                    // gives Move(1, 3), and dragging row 3 to the beam above row 1 gives Move(3,
                    // 1).
                    dragSource.Move(iDrag, iDrag < iDrop ? iDrop - 1 : iDrop);
                    return;
            }
        }
        #endregion

        #region Local Method

        /// <summary>
        /// ビーム挿入ドロップ座標を調べる
        /// </summary>
        /// <remarks>
        /// 水平時は未対応
        /// </remarks>
        /// <param name="inDropPos">DropポイントX</param>
        /// <returns>ビーム挿入ドロップ座標</returns>
        private int GetBeamPositionAtDrop(Point inDropPos)
        {
            // Scans rows from the top and returns the first whose vertical middle lies below the
            // point, so the beam goes above that row. Rows without a generated container are
            // skipped, and a point below every middle gives Count.
            DragListBoxForFavoriteViewModel listViewItems = this.ItemsSource as DragListBoxForFavoriteViewModel;
            for(int i = 0; i < listViewItems.Count; i++)
            {
                DragListBoxItemForFavorite tmpItem = this.ItemContainerGenerator.ContainerFromIndex(i) as DragListBoxItemForFavorite;
                if(null != tmpItem)
                {
                    Point pos = PointFromScreen(tmpItem.PointToScreen(new Point(tmpItem.ActualHeight / 2, 0)));
                    Console.WriteLine("dropPos.Y={0}, pos.Y={1} change={2}", inDropPos.Y, pos.Y, inDropPos.Y < pos.Y);
                    // Example: a row with its top at 60 and a height of 30 has its middle at 75,
                    // so a point at Y 70 returns that row's index, while Y 80 moves on to the next
                    // row.
                    if(inDropPos.Y < (pos.Y + (tmpItem.ActualHeight / 2)))
                    {
                        return i;
                    }
                }
            }
            return listViewItems.Count;
        }

        /// <summary>
        /// OnKeyDownイベントを発生させる
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only the most recent Ctrl or Shift is remembered; pressing Shift after Ctrl replaces
            // it, so Ctrl+Shift+A is not forwarded.
            if(e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl || e.Key == Key.LeftShift || e.Key == Key.RightShift)
            {
                _currentSpecialKey = e.Key;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// OnKeyUpイベントを発生させる
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Releasing any of these four keys clears the state, even if a different one is still
            // held.
            if(e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl || e.Key == Key.LeftShift || e.Key == Key.RightShift)
            {
                _currentSpecialKey = System.Windows.Input.Key.None;
            }
            base.OnKeyUp(e);
        }

        /// <summary>
        /// PreviewKeyDownイベントを発生させる
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Ctrl+Aキーを検出した場合に、イベントを発生させる
            if(_currentSpecialKey == Key.LeftCtrl || _currentSpecialKey == Key.RightCtrl)
            {
                if(e.Key == Key.A)
                {
                    // Handled so the list does not process Ctrl+A itself; the combination is
                    // replayed on the main window instead.
                    e.Handled = true;

                    // Both arguments use the primary keyboard and its active source, with a
                    // timestamp of 0.
                    KeyEventArgs keyEventArgsCtrlDown = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.LeftCtrl);
                    KeyEventArgs keyEventArgsADown = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.A);

                    // Raised directly on the main window, these bubbling key events start at the
                    // window, in press order Ctrl then A, followed below by release order A then
                    // Ctrl.
                    keyEventArgsCtrlDown.RoutedEvent = Keyboard.KeyDownEvent;
                    keyEventArgsADown.RoutedEvent = Keyboard.KeyDownEvent;
                    Application.Current.MainWindow.RaiseEvent(keyEventArgsCtrlDown);
                    Application.Current.MainWindow.RaiseEvent(keyEventArgsADown);

                    // The same argument objects are reused, with their routed event switched to
                    // KeyUp.
                    keyEventArgsCtrlDown.RoutedEvent = Keyboard.KeyUpEvent;
                    keyEventArgsADown.RoutedEvent = Keyboard.KeyUpEvent;
                    Application.Current.MainWindow.RaiseEvent(keyEventArgsADown);
                    Application.Current.MainWindow.RaiseEvent(keyEventArgsCtrlDown);
                }
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// ListBoxItem のインスタンスを作る 
        /// </summary>
        /// <returns>ListBoxItemを返す</returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            // Every row is a DragListBoxItemForFavorite, which the fallback style and the casts in
            // the mouse and drag handlers rely on.
            return new DragListBoxItemForFavorite();
        }

        /// <summary>
        /// DragListBoxItemForFavorite かどうか判定を行う
        /// </summary>
        /// <param name="item">判定対象のアイテム情報</param>
        /// <returns>DragListBoxItemForFavorite ならば true</returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items that are already DragListBoxItemForFavorite are used as their own rows, with
            // no wrapper created.
            return item is DragListBoxItemForFavorite;
        }

        #endregion
    }
}
