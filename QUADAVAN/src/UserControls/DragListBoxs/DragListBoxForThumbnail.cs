/*
 * Extends ListBox for thumbnails bound to a NotifiableCollection<ListItemThumbnailInfo>. Pressing
 * an item's SelectBorder and moving starts a Move drag with a centred image ghost. Pressing
 * elsewhere on an item starts a rubber-band rectangle that selects items, and pressing its
 * checkbox toggles it. During a drag, DragOver places a vertical insertion bar, and
 * QueryContinueDrag moves the ghost, hides it outside the main window and scrolls at the edges.
 * Drop reorders nothing itself: it raises SequenceChanged with the sorted selected indices and an
 * insertion index. Loaded must run first, since it creates the bar and the band rectangle that the
 * handlers use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Shapes;
using QUADAVAN.Util;
using QUADAVAN.UIData.ListItem;

namespace QUADAVAN.UserControls.DragListBoxs
{
    // イメージをドラッグしやすくするための継承Listbox
	class DragListBoxForThumbnail : ListBox
	{
		/// <summary>
		/// RoutedEventに登録するためのRouteiedEvent
		/// </summary>
        public static readonly RoutedEvent DragScrollEvent = EventManager.RegisterRoutedEvent("DragScroll", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DragListBoxForThumbnail));
        /// <summary>
        /// Registered with null metadata, so the default is 0 until the constructor assigns 24; the
        /// value is the edge-zone width for auto-scroll.
        /// </summary>
        public static readonly DependencyProperty BeginDragPointProperty = DependencyProperty.Register("BeginDragPoint", typeof(int), typeof(DragListBoxForThumbnail), null);

        /// <summary>
        /// Paints a translucent copy of an element over the owner and shifts it by LeftOffset and
        /// TopOffset.
        /// </summary>
        private class DragAdorner : Adorner
        {
            protected UIElement _child;
            /// <summary>
            /// Grab point inside the painted element; subtracted from the offsets so that point
            /// follows the cursor.
            /// </summary>
            protected double XCenter;
            protected double YCenter;

            //obtain DragOffset from mouse cursor.
            private double _leftOffset;
            private double _topOffset;
            public DragAdorner(UIElement owner)
                : base(owner)
            {
            }

            public DragAdorner(UIElement owner, UIElement adornElement, double opacity, Point dragPos)
                : base(owner)
            {
                // The VisualBrush repaints the element live, and the rectangle takes the element's
                // descendant bounds, so the element must already have been arranged to have a
                // size.
                VisualBrush brush = new VisualBrush(adornElement);
                brush.Opacity = opacity;

                Rect r = VisualTreeHelper.GetDescendantBounds(adornElement);

                Rectangle rect = new Rectangle();
                rect.Width = r.Width;
                rect.Height = r.Height;
                XCenter = dragPos.X;
                YCenter = dragPos.Y;

                rect.Fill = brush;
                _child = rect;
            }

            public double LeftOffset
            {
                get
                {
                    return _leftOffset;
                }
                set
                {
                    // E.g. an offset of 400 with XCenter 60 yields a translation of 340.
                    _leftOffset = value - this.XCenter;
                    UpdatePosition();
                }
            }

            public double TopOffset
            {
                get
                {
                    return _topOffset;
                }
                set
                {
                    _topOffset = value - this.YCenter;
                    UpdatePosition();
                }
            }

            /// <summary>
            /// Makes the layer query GetDesiredTransform again; does nothing before the adorner has
            /// been added to a layer.
            /// </summary>
            private void UpdatePosition()
            {
                AdornerLayer adornerLayer = this.Parent as AdornerLayer;
                if (adornerLayer != null)
                    adornerLayer.Update(this.AdornedElement);
            }

            protected override Visual GetVisualChild(int index) { return _child; }

            protected override int VisualChildrenCount { get { return 1; } }

            protected override Size MeasureOverride(Size finalSize)
            {
                _child.Measure(finalSize);
                return _child.DesiredSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                _child.Arrange(new Rect(_child.DesiredSize));
                return finalSize;
            }

            /// <summary>
            /// Appends the stored translation after the layer's own transform.
            /// </summary>
            public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
            {
                GeneralTransformGroup result = new GeneralTransformGroup();
                result.Children.Add(base.GetDesiredTransform(transform));
                result.Children.Add(new TranslateTransform(this._leftOffset, this._topOffset));
                return result;
            }
        }
        

        /// <summary>
        /// Default edge-zone width assigned in the constructor.
        /// </summary>
        private readonly int DEFAULT_DRAGSCROLL = 24;
        /// <summary>
        /// ドラッグスクロールされたときに起こるイベント
        /// </summary>
        public event RoutedEventHandler DragScroll
        {
            add
            {
                this.AddHandler(DragScrollEvent, value);
            }
            remove
            {
                this.RemoveHandler(DragScrollEvent, value);
            }
        }
		/// <summary>
        /// 要素をドラッグし終わったら起こるイベント
		/// </summary>
		/// <param name="selectedIndex"></param>
		/// <param name="toIndex"></param>
		private void SequenceChangedEvent(List<int> selectedIndex, int toIndex)
		{
			// Raised only when handlers are attached; the args carry the sorted selected indices
			// and the insertion index computed by listBox_Drop.
			if(this.SequenceChanged != null)
			{
				this.SequenceChanged(this, new NotifySequenceChangeEventArgs(selectedIndex, toIndex));
			}
		}
		/// <summary>
		/// DragScrollEventが起こったら呼ばれる
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnDragScrollEvent(DragDirection args)
        {
			// Scrolls the ScrollViewer that ViewUtility returns by one line toward the edge, then
			// raises DragScroll with the direction as source argument even if no ScrollViewer was
			// found.
			ScrollViewer scroll = ViewUtility.SearchParentItem<ScrollViewer>(this);

			if(scroll != null)
			{
				switch(args)
				{
				case DragDirection.DRAG_LEFT:
					scroll.LineLeft();
					break;
				case DragDirection.DRAG_UP:
					scroll.LineUp();
					break;
				case DragDirection.DRAG_RIGHT:
					scroll.LineRight();
					break;
				case DragDirection.DRAG_BOTTOM:
					scroll.LineDown();
					break;
				}
			}
			RaiseEvent(new RoutedEventArgs(DragListBoxForThumbnail.DragScrollEvent, args));
		}
        /// <summary>
        /// ドラッグしている要素
        /// </summary>
        ListBoxItem dragItem;
        // アイテムの座標。ドラッグ時にposを他入りたくないので必要
        Point ptlistBoxItem = new Point(0, 0);
        
        // ドラッグしたポインタの座標
        Point dragStartPos;

        // Listbox座標
        Point ptLisBoxDragStart = new Point(0, 0);
        // ドラッグゴースト トリムされるやつ
        private DragAdorner dragGhost = null;
        /// <summary>
        /// Vertical insertion bar, recreated on each Loaded and visible only during a drag.
        /// </summary>
        private IBeamAdorner beamGhost;
        // 四角く選択する領域
        Grid rubberBandGrid;
        public DragListBoxForThumbnail()
        {
            
            // ここはコードで用意せずにデザイナで設定しても同じだと思う。
            #region 初期化
            // スタイルをクリエイト
            Style itemStyle = null;
            // A dictionary is loaded from the component resource on each construction; if the item
            // style key is absent, a debugger break signals it when a debugger is attached, and a
            // plain ListBoxItem style is used instead.
            ResourceDictionary rd = new ResourceDictionary();
            rd.Source = new Uri("/QUADAVAN;component/Styles/ListViewStyle.xaml", UriKind.RelativeOrAbsolute);
            if (rd.Contains("ThumbnailListboxItemStyle") == true)
            {
                Style rdStyle = (Style)rd["ThumbnailListboxItemStyle"];
                itemStyle = rdStyle;
            }
            else
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }
                itemStyle = new Style(typeof(ListBoxItem));
            }

            // 要素にマウスが押された時
            itemStyle.Setters.Add(
                new EventSetter()
                {
                    Event = ListBoxItem.PreviewMouseLeftButtonDownEvent,
                    Handler = new MouseButtonEventHandler(listBoxItem_MouseLeftButtonDown)
                }
            );

            // 要素上でマウスが離された時
            itemStyle.Setters.Add(
                new EventSetter()
                {
                    Event = ListBoxItem.PreviewMouseLeftButtonUpEvent,
                    Handler = new MouseButtonEventHandler(listBoxItem_MouseLeftButtonUp)
                }
            );

            // ドラッグ動作が起こった時（要素分）
            itemStyle.Setters.Add(
                new EventSetter()
                {
                    Event = ListBoxItem.PreviewMouseMoveEvent,
                    Handler = new MouseEventHandler(listBoxItem_MouseMove)
                }
            );

            // ドラッグ動作を乗っ取る場合はここを使用しても良い
            itemStyle.Setters.Add(
                new EventSetter()
                {
                    Event = ListBoxItem.QueryContinueDragEvent,
                    Handler = new QueryContinueDragEventHandler(listBoxItem_QueryContinueDrag)
                }
            );
            // Assigned after all setters are added; each generated container then routes press,
            // release, move and drag-continue events to the handlers below, with itself as sender.
            ItemContainerStyle = itemStyle;
            #endregion
            #region 以下、Listboxのイベント
            // Listboxの要素がドロップされた
            this.Drop += new DragEventHandler(listBox_Drop);

            // Listbox上でドラッグ操作が行われた時
            this.DragOver += new DragEventHandler(DragListBoxForThumbnail_DragOver);
			

            // Loaded builds the insertion bar and the band rectangle, which need the visual tree
            // and the named band grid.
            this.Loaded += new RoutedEventHandler(DragListBoxForThumbnail_Loaded);
            // The list-level press, release and move handlers drive the rubber-band selection; the
            // item press handler also calls the press handler directly.
            this.MouseLeftButtonDown += new MouseButtonEventHandler(DragListBoxForThumbnail_MouseLeftButtonDown);
            this.MouseLeftButtonUp += new MouseButtonEventHandler(DragListBoxForThumbnail_MouseLeftButtonUp);

            // The preview release tunnels through the list before the item handlers see it, so the
            // band grid is hidden on every release.
            this.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(DragListBoxForThumbnail_PreviewMouseLeftButtonUp);

            // ドラッグで四角くアイテムを選択
            this.MouseMove += new MouseEventHandler(DragListBoxForThumbnail_MouseMove);

			// Listboxから別の場所にドラッグ操作をして戻ってきた時
			this.IsMouseCapturedChanged += new DependencyPropertyChangedEventHandler(DragListBoxForThumbnail_IsMouseCapturedChanged);
			#endregion
			// Without this the property stays 0, and edge scrolling would start only once the
			// cursor had left the viewport.
			BeginDragPoint = DEFAULT_DRAGSCROLL;
        }
        /// <summary>
        /// Loaded can run again after the list is re-attached, so the previous bar and rectangle
        /// are detached before new ones are created.
        /// </summary>
        private void DragListBoxForThumbnail_Loaded(object sender, RoutedEventArgs e)
        {
            if (beamGhost != null)
            {
                AdornerLayer oldLayer = VisualTreeHelper.GetParent(beamGhost) as AdornerLayer;
                if (oldLayer != null)
                {
                    oldLayer.Remove(beamGhost);
                }
            }
            if (dragRect != null)
            {
                Panel oldPanel = dragRect.Parent as Panel;
                if (oldPanel != null)
                {
                    oldPanel.Children.Remove(dragRect);
                }
            }
            this.AddIBeamAdorner();
            this.AddDragRect();
        }
        private void AddIBeamAdorner()
        {
            // Created invisible; drag handling raises its opacity and sets its Height and Left. If
            // no adorner layer exists above the list, it is never shown.
            beamGhost = new IBeamAdorner(this, 0, 0, 0, 104, 1, 5, 1, new SolidColorBrush(Colors.White));
            beamGhost.Opacity = 0;
            AdornerLayer layer = System.Windows.Documents.AdornerLayer.GetAdornerLayer(this);
            if (layer != null)
            {
                layer.Add(beamGhost);
            }
        }
        #region 四角くアイテムを選択するとき
        /// <summary>
        /// Band rectangle inside the rubberBandArea grid; its position is held in Margin because it
        /// is aligned top-left.
        /// </summary>
        Rectangle dragRect;
        // ドラッグ四角で選択する場所片方のx
        public double rectLeftOffset
        {
            get
            {
                return dragRect.Margin.Left;
            }
            set
            {
                // Thickness is a struct, so the margin is copied, changed and written back.
                Thickness td = dragRect.Margin;
                td.Left = value;
                dragRect.Margin = td;
            }
        }
        // ドラッグ四角で選択する場所片方のy
        public double rectTop
        {
            get
            {
                return dragRect.Margin.Top;
            }
            set
            {
                Thickness td = dragRect.Margin;
                td.Top = value;
                dragRect.Margin = td;
            }
        }
        // ドラッグ四角で選択する場所片方のwidth
        public double rectWidth
        {
            get
            {
                return dragRect.Width;
            }
            set
            {
                // Negative values are stored as 0, e.g. -5 becomes 0, because a FrameworkElement
                // rejects a negative Width.
                dragRect.Width = value < 0 ? 0 : value;
            }
        }
        // ドラッグ四角で選択する場所片方のheight
        public double rectHeight
        {
            get
            {
                return dragRect.Height;
            }
            set
            {
                dragRect.Height = value < 0 ? 0 : value;
            }
        }
        /// <summary>
        /// Whether the press handler let the ListBox select the item normally; when false, the
        /// release handler re-raises the press.
        /// </summary>
        bool selectionAdded = false;
        bool isImageMouseOver = false;
        private void AddDragRect()
        {
            dragRect = new Rectangle();
            dragRect.HorizontalAlignment = HorizontalAlignment.Left;
            dragRect.VerticalAlignment = VerticalAlignment.Top;
            dragRect.Stroke = new SolidColorBrush(Colors.White);
            dragRect.StrokeThickness = 1.0;
            
            // Zeroing must follow the rectangle's creation, because the rect properties write
            // straight to dragRect.
            this.clearRubberBandArea();

			ScrollViewer scroller = ViewUtility.SearchParentItem<ScrollViewer>(this);
			// The band lives in a Grid named rubberBandArea inside the enclosing ScrollViewer's
			// visual tree, looked up through ViewUtility; the list needs that grid to exist.
			this.rubberBandGrid = ViewUtility.FindVisualChild<Grid>(scroller, "rubberBandArea");

            rubberBandGrid.Background = new SolidColorBrush(Colors.Transparent);
            // Transparent and not hit-testable, so the band never takes mouse input from the items
            // beneath it.
            rubberBandGrid.IsHitTestVisible = false;

            rubberBandGrid.Children.Add(dragRect);

            // Arranging and laying out the grid at once gives it the list's size before the first
            // band is drawn.
            rubberBandGrid.Arrange(new Rect(new Size(this.ActualWidth, this.ActualHeight)));
            rubberBandGrid.UpdateLayout();
        }
        #endregion
        /// <summary>
        /// Finds the item whose horizontal span holds the pointer and puts the bar on its nearer
        /// edge; e.g. an item from x 200 to 300 has its midpoint at 250, so x 240 gives Left 200
        /// and x 260 gives Left 300. A pointer over no item leaves the bar where it was.
        /// </summary>
        private void DragListBoxForThumbnail_DragOver(object sender, DragEventArgs e)
        {
            var data = e.Data.GetData(typeof(ListBoxItem));
            NotifiableCollection<ListItemThumbnailInfo> nc = this.ItemsSource as NotifiableCollection<ListItemThumbnailInfo>;
            Point pt = e.GetPosition(this);
            var generator = this.ItemContainerGenerator;
            for (int i = 0; i < nc.Count; i++)
            {
                var lbi = generator.ContainerFromIndex(i) as ListBoxItem;
                // s and g are the container's left and right edges, mapped into list coordinates
                // through screen space.
                double s = this.PointFromScreen(lbi.PointToScreen(new Point(0, 0))).X;
                double g = this.PointFromScreen(lbi.PointToScreen(new Point(lbi.ActualWidth, 0))).X;
                if (s < pt.X && pt.X < g)
                {
                    beamGhost.Opacity = 1;
                    if (pt.X < (s + g) / 2)
                    {
                        beamGhost.Left = s;
                    }
                    else
                    {
                        beamGhost.Left = g;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Set on each item press from whether the pointer was over the item's SelectBorder, and
        /// cleared on release; the move handler only starts a drag while it is true.
        /// </summary>
        public bool IsImageMouseOver
        {
            get
            {
                return isImageMouseOver;
            }
            set
            {
                this.isImageMouseOver = value;
            }
        }
        /// <summary>
        /// Records the pressed container and the press point inside it, then reads named parts of
        /// the item template to choose between dragging, toggling the checkbox and starting a band.
        /// </summary>
        private void listBoxItem_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dragItem = sender as ListBoxItem;
            dragStartPos = e.GetPosition(dragItem);

            // アイテム選択
            ContentPresenter content = ViewUtility.FindVisualChild<ContentPresenter>(dragItem);
            DataTemplate dt = content.ContentTemplate;

            CheckBox cb = (CheckBox)dt.FindName("ImageCheckBox", content);
            Border selectImage = (Border)dt.FindName("SelectBorder", content);
            Border imageBorder = (Border)dt.FindName("ImageBorder", content);

            IsImageMouseOver = selectImage.IsMouseOver;
            
			if(IsImageMouseOver == true)
            {
                // Shows the item's pressed-state border, which the release and post-drag code hide
                // again, and rules out a band for this press.
                Border sb = ViewUtility.FindVisualChild<Border>(dragItem, "SelectBorderForPressed");
                sb.Visibility = System.Windows.Visibility.Visible;
				IsDragSelecting = false;

				#region アイテムがShiftもしくはCtrlが押されていない場合はマウスのダウンイベントを殺しておく
				// With several items selected, this one among them, and neither Ctrl nor Shift
				// held, the press is swallowed so the ListBox keeps the whole selection for
				// dragging. Setting selectionAdded to false makes a release without a drag
				// re-raise the press.
				if(SelectedItems.Count > 1 && SelectedItems.Contains(dragItem.Content) == true && this.currentSpecialKey == Key.None)
				{
					e.Handled = true;
					selectionAdded = false;
					return;
				}
				#endregion
				selectionAdded = true;
            }
            else if (cb.IsMouseOver == true)
            {
                // チェックボックスはマウスのイベントを殺しておかないとおかしい
                e.Handled = true;
                // The toggle is done by hand because the event is handled; a null IsChecked stays
                // null under the lifted negation.
                cb.IsChecked = !cb.IsChecked;
            }
            else
            {
                // 四角くドラッグして選択を開始する
                this.DragListBoxForThumbnail_MouseLeftButtonDown(this, e);
                // Handled so the ListBoxItem does not also select itself when a band starts over
                // it.
                e.Handled = true;
            }
        
        }

        /// <summary>
        /// Runs on every release over an item, whether or not a drag happened, and returns the item
        /// and the band to their idle state.
        /// </summary>
        private void listBoxItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
			// 選択が追加されておらず、ドラッグ選択中でもなければマウスダウンを送り直す
			if (selectionAdded == false && IsDragSelecting == false)
			{
				// Re-raising MouseLeftButtonDownEvent on the item lets the ListBox apply the click
				// that was swallowed at press, so a click without a drag still selects that item.
				MouseButtonEventArgs newEventArgs = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, MouseButton.Left);
				newEventArgs.RoutedEvent = ListBoxItem.MouseLeftButtonDownEvent;
				newEventArgs.Source = this;
				((ListBoxItem)sender).RaiseEvent(newEventArgs);
			}

            rubberBandGrid.Visibility = Visibility.Collapsed;

            if (dragItem != null)
            {
                Border sb = ViewUtility.FindVisualChild<Border>(dragItem, "SelectBorderForPressed");
                sb.Visibility = System.Windows.Visibility.Hidden;
                dragItem.ReleaseMouseCapture();
            }
            IsImageMouseOver = false;
            this.ptlistBoxItem = new Point(0, 0);
            this.clearRubberBandArea();
        }
        /// <summary>
        /// Starts an image drag once the pointer, still pressed over the same item's SelectBorder,
        /// moves beyond the system drag distance; the null ghost test blocks a second drag while
        /// one runs.
        /// </summary>
        private void listBoxItem_MouseMove(object sender, MouseEventArgs e)
        {
            ListBoxItem pressedItem = sender as ListBoxItem;
            // リストアイテムを左クリック時にドラッグ
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // アイテムの座標を保持
                // 位置座標はコントロールの原点から位置
                Point nowPos = e.GetPosition(pressedItem);
                this.ptlistBoxItem = nowPos;

                // ゴーストが未生成で、動かした要素がドラッグ中のものであり、画像内でクリックされていたら移動
                if (dragGhost == null && dragItem == pressedItem && IsImageMouseOver == true)
                {
                    // 差分が最小ドラッグ距離以上だったらドラッグを開始する
                    if (Math.Abs(nowPos.X - dragStartPos.X) > SystemParameters.MinimumHorizontalDragDistance ||
                        Math.Abs(nowPos.Y - dragStartPos.Y) > SystemParameters.MinimumVerticalDragDistance)
                    {
                        // Drop and DragOver only fire while AllowDrop is true, which lasts until
                        // DoDragDrop returns.
                        this.AllowDrop = true;

                        // イメージからマウスドラッグ時の画像をクリエイトしておく
                        ContentPresenter content = ViewUtility.FindVisualChild<ContentPresenter>(pressedItem);
                        DataTemplate dt = content.ContentTemplate;

                        Image image = (Image)dt.FindName("ImageThumbnail", content);

                        // Selected thumbnails are dimmed to half opacity for the drag and set back
                        // to 1 afterwards.
                        SetSelectingImagesOpacity(0.5);

                        // A detached Image with the thumbnail's source and size is arranged so it
                        // has bounds the DragAdorner can measure.
                        Image captureImage = new Image();
                        captureImage.Width = image.ActualWidth;
                        captureImage.Height = image.ActualHeight;
                        captureImage.Source = image.Source;
                        captureImage.Arrange(new Rect(new Size(captureImage.Width, captureImage.Height)));
						// The ghost goes into the adorner layer of the DockPanel that
						// SearchParentItem returns, not into the list's own layer.
						DockPanel scroller = ViewUtility.SearchParentItem<DockPanel>(this);
                        AdornerLayer layer = System.Windows.Documents.AdornerLayer.GetAdornerLayer(scroller);

                        // キャプチャー画像の中心をマウスカーソルに合わせる
                        Point daragItemPos = new Point(captureImage.Width / 2, captureImage.Height / 2);

                        // ゴーストを生成
                        dragGhost = new DragAdorner(this, captureImage, 0.75, daragItemPos);
                        // The bar is shown and made as tall as the list less 8. The ghost's grab
                        // point is the image centre, e.g. (60, 45) for a 120 by 90 thumbnail, so
                        // the ghost sits centred on the cursor.
                        beamGhost.Opacity = 1;

                        beamGhost.Height = this.ActualHeight - 8;
                        
						layer.Add(dragGhost);

                        // ドラッグ操作
                        DragDrop.DoDragDrop(pressedItem, pressedItem, DragDropEffects.Move);

                        // ドラッグ操作が終わった後の処理
                        layer.Remove(dragGhost);

                        // DoDragDrop has returned by here, after a drop or a cancel; dragItem is
                        // still set, so its pressed border can be hidden before the state is
                        // reset.
                        Border sb = ViewUtility.FindVisualChild<Border>(dragItem, "SelectBorderForPressed");
                        sb.Visibility = System.Windows.Visibility.Hidden;

                        // beamGhostを初期化
                        beamGhost.Opacity = 0;

                        SetSelectingImagesOpacity(1.0);

                        // ゴーストは見えなくする
                        dragGhost = null;
                        dragItem = null;

                        // After the drag, the list's children are taken out of the Tab order and
                        // focus moves to the ScrollViewer if it can take focus.
                        this.AllowDrop = false;
						// ドラッグして離してしまった後のフォーカス絡み
						ViewUtility.SetAllChildrenNotTabStop(this);
						ScrollViewer scrol = ViewUtility.SearchParentItem<ScrollViewer>(this);

						if(scrol != null && scrol.Focusable == true)
						{
							scrol.Focus();
						}
                    }
                }
            }
        }
		/// <summary>
		/// 選択されているイメージの不透明度を変更
		/// </summary>
        private void SetSelectingImagesOpacity(double inOpacity)
        {
            // For each selected entry, takes its container's template part named ImageBorder and
            // sets its opacity.
            var generator = this.ItemContainerGenerator;
            foreach (ListItemThumbnailInfo di in this.SelectedItems)
            {
                ListBoxItem lbi = generator.ContainerFromItem(di) as ListBoxItem;
                ContentPresenter content = ViewUtility.FindVisualChild<ContentPresenter>(lbi);
                UIElement imageBorder = ViewUtility.FindVisualChild<UIElement>(content, "ImageBorder");
                imageBorder.Opacity = inOpacity;
            }
        }
        public enum DragDirection
        {
            /// <summary>
            /// Edge toward which OnDragScrollEvent scrolls; also passed on as the DragScroll source
            /// argument.
            /// </summary>
            DRAG_UP,
            DRAG_LEFT,
            DRAG_RIGHT,
            DRAG_BOTTOM,
        };
        /// <summary>
        /// ドラッグ操作を行う際にセットされるスクロールバーの表示開始する場所
        /// 初期値は24。
        /// </summary>
        public int BeginDragPoint
        {
            get
            {
                return (int)GetValue(BeginDragPointProperty);
            }
            set
            {
                SetValue(BeginDragPointProperty, value);
            }
        }
        /// <summary>
        /// Called repeatedly during the drag loop; acts only while this list's ghost exists.
        /// </summary>
        private void listBoxItem_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (dragGhost != null)
            {
                double scrollHorOffset = 0d;
                double scrollVerOffset = 0d;
                ScrollViewer scroll = ViewUtility.SearchParentItem<ScrollViewer>(this);

                if (scroll != null)
                {
                    // ドラッグゴーストの座標固定化
                    scrollHorOffset = scroll.ContentHorizontalOffset;
                    scrollVerOffset = scroll.ContentVerticalOffset;
                }

                var listSize = this.ListViewSize();
                // The cursor relative to the ScrollViewer drives placement and edge scrolling;
                // relative to the main window it decides visibility.
                Point s = DragListBoxForThumbnail.CursorInfo.GetNowPosition(scroll);
                var ww = Application.Current.MainWindow;
                
                Point ss = DragListBoxForThumbnail.CursorInfo.GetNowPosition(ww);

                // AppWindowの領域を超えている場合に、ドラッグゴーストを消す
                bool areaCheck = (ss.X < 0 || ss.Y < 0 || ss.X > ww.ActualWidth || ss.Y > ww.ActualHeight);
                // The ghost is hidden while the cursor is outside the main window's area, e.g. at
                // x 1100 in a window 1024 wide, and shown again once the cursor returns.
                dragGhost.Opacity = areaCheck ? 0 : 1;

                // DragAdornerの座標を随時スクロールの位置から動かす
                var from = this.PointFromScreen(this.PointToScreen(new Point(0, 0)));
                // Scroll offsets are added so the ghost stays under the cursor in scrolled
                // content; the adorner then subtracts the image centre.
                dragGhost.LeftOffset = s.X - from.X + scrollHorOffset;
                dragGhost.TopOffset = s.Y - from.Y + scrollVerOffset;
                
                // ドラッグスクロールできるようにしとかんとねーー
                switch (this.GetListType())
                {
                    case ListType.HORIZON:

                        // Within BeginDragPoint of the right or left edge, the viewport scrolls
                        // one line per call; e.g. with width 900 and 24, X above 876 scrolls
                        // right.
                        if (s.X > listSize.Width - BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragListBoxForThumbnail.DragDirection.DRAG_RIGHT);
                        }

                        if ((int)s.X < this.BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragListBoxForThumbnail.DragDirection.DRAG_LEFT);
                        }

                        break;
                    case ListType.VERTICAL:

                        // Vertical lists scroll down or up by the same rule applied to Y.
                        if (s.Y > listSize.Height - BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragListBoxForThumbnail.DragDirection.DRAG_BOTTOM);
                        }


                        if (s.Y < BeginDragPoint)
                        {
                            this.OnDragScrollEvent(DragListBoxForThumbnail.DragDirection.DRAG_UP);
                        }

                        break;
                    default:
                        break;
                }
            }
        }

		/// <summary>
		/// マウスカーソルの位置を取得する
		/// </summary>
        public static class CursorInfo
        {
            /// <summary>
            /// Win32 gives the cursor in screen pixels, which QueryContinueDragEventArgs does not
            /// provide.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
            private static extern void GetCursorPos(out POINT pt);
            [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
            private static extern int ScreenToClient(IntPtr hwnd, ref POINT pt);

            public static Point GetNowPosition(Visual v)
            {
                POINT s;
                GetCursorPos(out s);
                HwndSource hwnd_src = System.Windows.PresentationSource.FromVisual(v) as HwndSource;
                IntPtr hwnd = hwnd_src.Handle;
                // PointFromScreen converts the screen point into v's coordinates.
                return v.PointFromScreen(new Point(s.X, s.Y));
            }
            /// <summary>
            /// Sequential layout keeps X before Y, matching the two-integer Win32 POINT.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
            private struct POINT
            {
                public int X;
                public int Y;
            }
        }
        /// <summary>
        /// ドロップされたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_Drop(object sender, DragEventArgs e)
        {
            // Works out where the selection should go and reports it through SequenceChanged; the
            // collection itself is left unchanged here.
            Point pt = e.GetPosition(this);
            ListBoxItem sourceItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
            
            ListItemThumbnailInfo liti = sourceItem.DataContext as ListItemThumbnailInfo;
            NotifiableCollection<ListItemThumbnailInfo> items = this.ItemsSource as NotifiableCollection<ListItemThumbnailInfo>;
            if (items == null)
            {
                return;
            }
            ScrollViewer scroller = ViewUtility.SearchParentItem<ScrollViewer>(this);
            int sourceIndex = items.IndexOf(liti);

            // ドロップされた位置の判定
            int targetIndex = 0;
            switch (this.GetListType())
            {
                case ListType.HORIZON:
                    // Horizontal: the target is the first item whose centre lies right of the drop
                    // point. endPt.X is the item's left edge, because half the width was placed on
                    // the Y axis.
                    for (; targetIndex < items.Count; targetIndex++)
                    {
                        var lbi = this.ItemContainerGenerator.ContainerFromIndex(targetIndex) as ListBoxItem;
                        Point endPt = this.PointFromScreen(lbi.PointToScreen(new Point(0, lbi.ActualWidth / 2)));
                        if (pt.X < endPt.X + (lbi.ActualWidth / 2))
                        {
                            break;
                        }
                    }
                    break;
                default:
                    // Other layouts are treated as wrapped rows. An item is the target if the drop
                    // is above its top, or inside its row height and left of its centre. E.g. with
                    // rows 100 tall and items 150 wide, a drop at (400, 130) passes all of row 0
                    // and the row-1 items at x 0, 150 and 300, then stops at x 450, whose centre
                    // is 525.
                    for (; targetIndex < items.Count; targetIndex++)
                    {
                        var lbi = this.ItemContainerGenerator.ContainerFromIndex(targetIndex) as ListBoxItem;
                        Point topLeft = this.PointFromScreen(lbi.PointToScreen(new Point(0, 0)));
                        if (pt.Y < topLeft.Y || (pt.Y < topLeft.Y + lbi.ActualHeight && pt.X < topLeft.X + (lbi.ActualWidth / 2)))
                        {
                            break;
                        }
                    }
                    break;
            }
			
			// If no item matched, targetIndex equals items.Count, meaning after the last item.
			// Selected entries are reported by collection index, sorted ascending whatever order
			// they were selected in.
			List<int> selectedIndex = new List<int>();
			foreach(ListItemThumbnailInfo liti2 in this.SelectedItems)
			{
				int j = items.IndexOf(liti2);
				selectedIndex.Add(j);
			}
			selectedIndex.Sort();

            this.SequenceChangedEvent(selectedIndex, targetIndex);
        }

		/// <summary>
        /// ドラッグ選択中かどうか
		/// </summary>
        private bool isButtonDown;
		/// <summary>
		/// True while a rubber-band selection runs; the list move handler checks it, and the item
		/// press handler clears it when a drag may start.
		/// </summary>
		public bool IsDragSelecting
		{
			get
			{
				return this.isButtonDown;
			}
			set
			{
				this.isButtonDown = value;
			}
		}
        /// <summary>
        /// Starts a band: sizes the band grid to the list, shows it, anchors the band at the press
        /// point and captures the mouse so moves outside the list still arrive.
        /// </summary>
        private void DragListBoxForThumbnail_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.IsDragSelecting = true;
            this.updateRubberBandArea();
            this.rubberBandGrid.Visibility = Visibility.Visible;
            this.ptLisBoxDragStart = e.GetPosition(this);
            CaptureMouse();
        }

        private void DragListBoxForThumbnail_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            rubberBandGrid.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// ドラッグ選択終わったら選択領域を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragListBoxForThumbnail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Ends a band or a press: hides every item's pressed border, releases capture and
            // zeroes the rectangle. It never reads e, so the capture-lost handler can pass null.
            var generator = this.ItemContainerGenerator;
            var ncItems = (NotifiableCollection<ListItemThumbnailInfo>)this.ItemsSource;
            for (int i = 0; i < ncItems.Count; i++)
            {
                ListBoxItem lbi = (ListBoxItem)generator.ContainerFromIndex(i);
                Border sb = ViewUtility.FindVisualChild<Border>(lbi, "SelectBorderForPressed");
                sb.Visibility = System.Windows.Visibility.Hidden;
            }
            // When the list held capture, releasing it raises IsMouseCapturedChanged, which calls
            // this method again; the second run only repeats the reset.
            ReleaseMouseCapture();
            IsDragSelecting = false;
            this.ptLisBoxDragStart = new Point(0, 0);
            this.clearRubberBandArea();
        }
        /// <summary>
        /// ドラック時
        /// 選択領域を塗る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragListBoxForThumbnail_MouseMove(object sender, MouseEventArgs e)
        {
            // Redraws the band and updates the selection on each move while a band is active and
            // no drag ghost exists.
            if (e.LeftButton == MouseButtonState.Pressed
                    && dragGhost == null)
            {
                if (IsDragSelecting == true)
                {
                    DragListBoxForThumbnail l = sender as DragListBoxForThumbnail;
                    Point nowPos = e.GetPosition(l);
                    // The band is normalised from anchor and pointer; e.g. anchor (300, 200) and
                    // pointer (250, 260) give left 250, width 50, top 200 and height 60.
                    if (nowPos.X > ptLisBoxDragStart.X)
                    {
                        this.rectLeftOffset = ptLisBoxDragStart.X;
                        this.rectWidth = (nowPos.X - ptLisBoxDragStart.X);
                    }
                    else
                    {
                        this.rectLeftOffset = nowPos.X;
                        this.rectWidth = ptLisBoxDragStart.X - nowPos.X;
                    }
                    if (nowPos.Y > ptLisBoxDragStart.Y)
                    {
                        this.rectTop = ptLisBoxDragStart.Y;
                        this.rectHeight = (nowPos.Y - ptLisBoxDragStart.Y);
                    }
                    else
                    {
                        this.rectTop = nowPos.Y;
                        this.rectHeight = ptLisBoxDragStart.Y - nowPos.Y;
                    }
                    // 上
                    if (rectTop < 0)
                    {
                        // Parts outside the band grid are clipped: a top of -20 with height 80
                        // becomes top 0 with height 60, and the bottom and right are cut at the
                        // grid size.
                        rectHeight += rectTop;
                        rectTop = 0;
                    }
                    if (rectTop + rectHeight > this.rubberBandGrid.Height)
                    {
                        rectHeight = this.rubberBandGrid.Height - rectTop;
                    }
                    // 左
                    if (rectLeftOffset < 0)
                    {
                        rectWidth += rectLeftOffset;
                        rectLeftOffset = 0;
                    }
                    if (rectLeftOffset + rectWidth > this.rubberBandGrid.Width)
                    {
                        rectWidth = this.rubberBandGrid.Width - rectLeftOffset;
                    }

                    var generator = this.ItemContainerGenerator;
                    NotifiableCollection<ListItemThumbnailInfo> ncItems = 
                        (NotifiableCollection<ListItemThumbnailInfo>)this.ItemsSource;
                    
                    IList ledSelect = this.SelectedItems;

                    // 選択項目を四角くドラッグしたときの領域判定
                    for (int i = 0; i < ncItems.Count; i++)
                    {

                        // Only horizontal spans are compared. An item is added to SelectedItems
                        // when its x range overlaps the band's, e.g. an item from 100 to 220
                        // against a band from 200 to 400, and removed otherwise, whatever its
                        // vertical position.
                        double start = 0;
                        double end = 0;
                        if (nowPos.X > ptLisBoxDragStart.X)
                        {
                            start = ptLisBoxDragStart.X;
                            end = nowPos.X;
                        }
                        else
                        {
                            start = nowPos.X;
                            end = ptLisBoxDragStart.X;
                        }
                        var item = (ListBoxItem)generator.ContainerFromIndex(i);
                        double minX = this.PointFromScreen(item.PointToScreen(new Point(0, 0))).X;
                        double maxX = this.PointFromScreen(item.PointToScreen(new Point(item.ActualWidth, 0))).X;

                        ListItemThumbnailInfo li = (ListItemThumbnailInfo)item.DataContext;
                        if (minX <= end && maxX >= start)
                        {
                            if (ledSelect.Contains(li) == false)
                            {
                                ledSelect.Add(li);
                            }
                        }
                        else
                        {
                            if (ledSelect.Contains(li) == true)
                            {
                                ledSelect.Remove(li);
                            }
                        }
                        e.Handled = true;
                    }

                    // スクロール
                    ScrollViewer scroll = ViewUtility.SearchParentItem<ScrollViewer>(this);

                    // Edge scrolling during a band is horizontal only, using the same
                    // BeginDragPoint zones as a drag.
                    var listSize = this.ListViewSize();
                    Point s = e.GetPosition(scroll);

                    if (s.X > listSize.Width - BeginDragPoint)
                    {
                        this.OnDragScrollEvent(DragListBoxForThumbnail.DragDirection.DRAG_RIGHT);
                    }

                    if ((int)s.X < this.BeginDragPoint)
                    {
                        this.OnDragScrollEvent(DragListBoxForThumbnail.DragDirection.DRAG_LEFT);
                    }
                }
            }
        }

		/// <summary>
		/// マウスがリストボックスから離れた場合にも選択状態が保持されるように。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void DragListBoxForThumbnail_IsMouseCapturedChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Losing capture by any means ends the band as if the button had been released.
			if ((bool)e.NewValue == false) 
			{
				DragListBoxForThumbnail_MouseLeftButtonUp(sender, null);
			}
		}
        /// <summary>
        /// ドラッグ選択領域の大きさをlistboxに合わせる
        /// </summary>
        private void updateRubberBandArea()
        {
			ScrollViewer scroller = ViewUtility.SearchParentItem<ScrollViewer>(this);
			// The grid takes the wider of the ScrollViewer and the list, so the band can span the
			// visible area even when the list is narrower, and takes the list's height.
			this.rubberBandGrid.Width = Math.Max(scroller.ActualWidth, this.ActualWidth);
            this.rubberBandGrid.Height = this.ActualHeight;

            this.rubberBandGrid.Arrange(new Rect(new Size(this.rubberBandGrid.Width, this.rubberBandGrid.Height)));
            this.rubberBandGrid.UpdateLayout();
        }
		/// <summary>
		/// ドラック選択領域を消す
		/// </summary>
        private void clearRubberBandArea()
        {
            // A zero margin and size make the band invisible without removing it from the grid.
            rectLeftOffset = 0;
            rectTop = 0;
            rectWidth = 0;
            rectHeight = 0;
        }
        /// <summary>
        /// 要素のサイズ取る
        /// </summary>
        /// <returns></returns>
        private Size ListViewSize()
        {
            // Visible size for edge-zone tests: the enclosing ScrollViewer's viewport when there
            // is one, otherwise the list's own size.
            double x = 0d;
            double y = 0d;
            var paren = ViewUtility.SearchParentItem<ScrollViewer>(this);
            ScrollViewer scrol = paren as ScrollViewer;
            if (scrol != null)
            {
                x = scrol.ActualWidth;
                y = scrol.ActualHeight;
            }
            else
            {
                x = this.ActualWidth;
                y = this.ActualHeight;
            }
            return new Size(x, y);
        }

        /// <summary>
        /// Last Ctrl or Shift key pressed while key events pass through the list; releasing either
        /// one sets it back to None, even if the other is still held.
        /// </summary>
        private Key currentSpecialKey = Key.None;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl
                || e.Key == Key.LeftShift || e.Key == Key.RightShift)
            {
                currentSpecialKey = e.Key;
            }
            base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl
                || e.Key == Key.LeftShift || e.Key == Key.RightShift)
            {
                currentSpecialKey = Key.None;
            }
            base.OnKeyUp(e);
        }
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // With Ctrl held, A is handled here so the ListBox's own select-all does not run. A
            // synthetic Ctrl and A press is then raised on the main window, followed by their
            // release in reverse order.
            if (currentSpecialKey == Key.LeftCtrl || currentSpecialKey == Key.RightCtrl)
            {
                if (e.Key == Key.A)
                {
                    e.Handled = true;
                    
                    KeyEventArgs argsL = new KeyEventArgs(System.Windows.Input.Keyboard.PrimaryDevice,
                        System.Windows.Input.Keyboard.PrimaryDevice.ActiveSource, 0, Key.LeftCtrl);
                    KeyEventArgs argsA = new KeyEventArgs(System.Windows.Input.Keyboard.PrimaryDevice,
                        System.Windows.Input.Keyboard.PrimaryDevice.ActiveSource, 0, Key.A);

                    // 元が入ると多重にCtrlボタン状態になるので
                    argsL.RoutedEvent = Keyboard.KeyDownEvent;
                    argsA.RoutedEvent = Keyboard.KeyDownEvent;
                    Application.Current.MainWindow.RaiseEvent(argsL);
                    Application.Current.MainWindow.RaiseEvent(argsA);

                    argsL.RoutedEvent = Keyboard.KeyUpEvent;
                    argsA.RoutedEvent = Keyboard.KeyUpEvent;
                    Application.Current.MainWindow.RaiseEvent(argsA);
                    Application.Current.MainWindow.RaiseEvent(argsL);
                    
                }
            }
            base.OnPreviewKeyDown(e);
        }


		/// <summary>
		/// リストボックスがもっているスクロールの種類による向き
		/// </summary>
		public enum ListType
		{
			HORIZON, // 横方向
			VERTICAL, // Vertical
			BOTH, // 縦横無尽
		}


        /// <summary>
        /// スクロールタイプをマスタする
        /// </summary>
        /// <returns></returns>
        public ListType GetListType()
        {

            // Horizontal stretch is tested first, so a list stretched both ways counts as HORIZON;
            // BOTH is returned only when neither direction stretches.
            if (this.HorizontalContentAlignment == HorizontalAlignment.Stretch)
            {
                return ListType.HORIZON;
            }
            else if (this.VerticalContentAlignment == VerticalAlignment.Stretch)
            {
                return ListType.VERTICAL;
            }
            else
            {
                return ListType.BOTH;
            }
        }

        /// <summary>
        /// ドラッグ用の四角いやつらを拡張によって返せるようにする。
        /// </summary>
        /// <returns>ドラッグゴーストとして使いたいListboxアイテム要素</returns>
        protected virtual UIElement GetDragItem(ListBoxItem listBoxItem)
        {
            return listBoxItem;
        }
        /// <summary>
        /// イベント
        /// </summary>
        public event MyEventHandler SequenceChanged;
	}
}
