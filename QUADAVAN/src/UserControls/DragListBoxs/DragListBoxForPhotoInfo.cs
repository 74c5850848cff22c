/*
 * Turns a ListBox of ListItemPhotoInfo entries into a drag-to-reorder list. A press records the
 * grabbed container. Moving past the system drag distance starts a Move drag with a translucent
 * ghost of the item's CheckBox, and Drop moves the entry within the bound NotifiableCollection.
 * During the drag, DragOver places an insertion bar on the nearer top or bottom edge of the
 * hovered item, while QueryContinueDrag moves the ghost and scrolls the parent ScrollViewer near
 * its edges. The fields dragItem, dragStartPos, dragGhost and beamGhost carry state between these
 * handlers, and Loaded must create beamGhost before any drag.
 */
using QUADAVAN.UIData.ListItem;
using QUADAVAN.Util;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using static QUADAVAN.UserControls.DragListBoxs.DragListBoxForPhotoInfo;

namespace QUADAVAN.UserControls.DragListBoxs
{
	internal class DragListBoxForPhotoInfo: ListBox
	{
		/// <summary>
		/// クラスを初期化する。
		/// </summary>
		public DragListBoxForPhotoInfo()
		{
			// A style already assigned is extended in place; otherwise a new ListBoxItem style is
			// created, so the setters below reach every generated container.
			Style style;
			if(null != this.ItemContainerStyle)
			{
				style = this.ItemContainerStyle;
			}
			else
			{
				style = new Style(typeof(ListBoxItem));
			}
			// Item containers leave the Tab order, and the three EventSetters route each
			// container's press, move and drag-continue events to this list's handlers with the
			// container as sender.
			style.Setters.Add(new Setter(Control.IsTabStopProperty, false));
			style.Setters.Add(new EventSetter { Event = UIElement.PreviewMouseLeftButtonDownEvent,
												Handler = new MouseButtonEventHandler(listBoxItem_PreviewMouseLeftButtonDown) });
			style.Setters.Add(new EventSetter { Event = UIElement.PreviewMouseMoveEvent,
												Handler = new MouseEventHandler(listBoxItem_PreviewMouseMove) });
			style.Setters.Add(new EventSetter { Event = UIElement.QueryContinueDragEvent,
												Handler = new QueryContinueDragEventHandler(listBoxItem_QueryContinueDrag) });
			this.ItemContainerStyle = style;
			// Drop and DragOver are attached to the list itself but only fire while AllowDrop is
			// true, which the mouse-move handler switches on only for the length of its own drag.
			this.Drop += new DragEventHandler(listBox_Drop);
			this.DragOver += new DragEventHandler(DragListBox_DragOver);

			// The insertion bar needs an adorner layer, which is only reachable once the control
			// is in the visual tree, so it is built on Loaded rather than here.
			this.Loaded += DragListBoxForPhotoInfo_Loaded;

			// The property's registered default is 0, with which edge scrolling would start only
			// once the cursor had left the viewport; 24 gives a usable edge zone.
			this.BeginDragPoint = DEFAULT_DRAGSCROLL;
		}

        private void DragListBoxForPhotoInfo_Loaded(object sender, RoutedEventArgs e)
        {
			AddIBeamAdorner();
        }

        private void AddIBeamAdorner()
        {

			// Loaded can run again when the control is re-attached, so a bar from an earlier load
			// is taken out of its old layer before a new one replaces it.
			if(this.beamGhost != null)
			{
				AdornerLayer oldLayer = this.beamGhost.Parent as AdornerLayer;
				if(oldLayer != null)
				{
					oldLayer.Remove(this.beamGhost);
				}
			}
			this.beamGhost = new IBeamAdorner(this,
									0.0, 0.0, 0.0, 0.0, 4.0, 1.0, 1.0,
											  new SolidColorBrush(Colors.Black));
			// Created invisible; opacity goes to 1 when a drag starts or the pointer is over a
			// target item, and back to 0 afterwards.
			this.beamGhost.Opacity = 0.0;
			AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
			// GetAdornerLayer returns null when no adorner layer exists above the list; the bar is
			// then created but never displayed.
			if(layer != null)
			{
				layer.Add(this.beamGhost);
			}
		}

        private void DragListBox_DragOver(object sender, DragEventArgs e)
        {

			// The drag data is the ListBoxItem container passed to DoDragDrop, so it can be
			// compared by reference with the generated containers.
			var draggedItem = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
			var items = this.ItemsSource as NotifiableCollection<ListItemPhotoInfo>;
			var point = e.GetPosition(this);
			var generator = this.ItemContainerGenerator;
			for(var index = 0; index < items.Count; index++)
			{
				var elem = generator.ContainerFromIndex(index) as ListBoxItem;

				// py and by are the container's top and bottom edges converted into this list's
				// coordinates through screen space.
				double py = this.PointFromScreen(elem.PointToScreen(new Point(0, 0))).Y;
				double by = this.PointFromScreen(elem.PointToScreen(new Point(0, elem.ActualHeight))).Y;

				var middlePoint = this.PointFromScreen(elem.PointToScreen(new Point(elem.ActualHeight / 2, 0)));

				if(py < point.Y && point.Y < by)
				{
					// Hovering over the dragged item itself hides the bar and reports no effect,
					// so that spot is shown as a no-op drop position.
					if(draggedItem == elem)
					{
						this.beamGhost.Opacity = 0.0;
						e.Effects = DragDropEffects.None;
						e.Handled = true;
						return;
					}

					this.beamGhost.Opacity = 1.0;
					// The upper half of an item puts the bar on its top edge, the lower half on
					// its bottom edge; e.g. an item spanning y 40 to 100 has its midpoint at 70,
					// so y 65 gives Top 40 and y 80 gives Top 100.
					if(point.Y < ((py + by) / 2))
					{
						this.beamGhost.Top = py;
					}
					else
					{
						this.beamGhost.Top = by;
					}
					// Only the first container whose vertical span contains the pointer is used;
					// if none does, the bar keeps its last position.
					break;
				}
			}
		}

		private void listBoxItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
			// Remembers which container was pressed and where inside it; PreviewMouseMove only
			// starts a drag for this same container.
			dragItem = sender as ListBoxItem;
			dragStartPos = e.GetPosition(dragItem);
		}

		private void listBoxItem_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
			var item = sender as ListBoxItem;
			// The null ghost test keeps a second drag from starting while one is still in
			// progress.
			if(e.LeftButton == MouseButtonState.Pressed
					&& null == dragGhost
					&& dragItem == item)
            {
				var pos = e.GetPosition(item);
				if(Math.Abs(pos.X - dragStartPos.X) > SystemParameters.MinimumHorizontalDragDistance
					|| Math.Abs(pos.Y - dragStartPos.Y) > SystemParameters.MinimumVerticalDragDistance)
				{
					// AllowDrop is enabled only for this drag and reset after DoDragDrop returns,
					// so drops reach this list only while its own drag runs.
					AllowDrop = true;
					GetDragItem(item);
					// The ghost is painted from the item's CheckBox visual at 0.75 opacity and
					// added to the adorner layer of the TabControl that SearchParentItem returns,
					// with the press point as its grab point.
					var checkImage = item.FindVisualChild<CheckBox>();
					var mainWindow = this.SearchParentItem<TabControl>();
					var adornerLayer = AdornerLayer.GetAdornerLayer(mainWindow);
					this.dragGhost =
						new DragAdorner(
							this,
							checkImage,
							0.75,
							this.dragStartPos);
					this.beamGhost.Opacity = 1.0;
					// The bar spans the list width less 8, a horizontal line marking the gap
					// between rows.
					this.beamGhost.Width = this.ActualWidth - 8;
					adornerLayer.Add(this.dragGhost);

					// DoDragDrop blocks until the drop completes or is cancelled; DragOver, Drop
					// and QueryContinueDrag all run inside it, and the lines after it restore the
					// idle state.
					DragDrop.DoDragDrop(item, item, DragDropEffects.Move);

					adornerLayer.Remove(this.dragGhost);

					this.beamGhost.Opacity = 0;
					dragGhost = null;
					dragItem = null;
					AllowDrop = false;
				}
			}
		}

		/// <summary>
		/// Edge toward which auto-scroll moves; passed to OnDragScrollEvent and handed on as the
		/// DragScroll event's source argument.
		/// </summary>
		public enum DragDirection
        {
			DRAG_UP = 0,
			DRAG_LEFT ,
			DRAG_RIGHT ,
			DRAG_BOTTOM ,
		}
		

		/// <summary>
		/// Reads the cursor through Win32 GetCursorPos, since QueryContinueDragEventArgs carries no
		/// pointer position.
		/// </summary>
		public static class CursorInfo
        {
			[System.Runtime.InteropServices.DllImport("user32.dll")]
			static extern void GetCursorPos(out POINT pt);
			[System.Runtime.InteropServices.DllImport("user32.dll")]
			static extern int ScreenToClient(IntPtr hwnd, ref POINT pt);
		
			struct POINT
            {
				public int X;
				public int Y;
            }

			public static System.Windows.Point GetNowPosition(System.Windows.Media.Visual v)
            {
				POINT p;
				GetCursorPos(out p);
				System.Windows.Interop.HwndSource source = PresentationSource.FromVisual(v) as System.Windows.Interop.HwndSource;
				IntPtr h = source.Handle;

				// GetCursorPos yields screen pixels, and PointFromScreen converts them into v's
				// own coordinate space.
				return v.PointFromScreen(new System.Windows.Point(p.X, p.Y));
			}
        }

		/// <summary>
		/// DependencyProperty of BeginDragPointProperty
		/// </summary>
		public int BeginDragPoint
        {
			// Distance from the viewport edge within which each QueryContinueDrag call scrolls one
			// line.
			get { return (int)GetValue(BeginDragPointProperty); }
			set { SetValue(BeginDragPointProperty, value); }
        }

		/// <summary>
		/// Bubbling routed event raised after each auto-scroll step, whether or not a ScrollViewer
		/// was found.
		/// </summary>
		public event RoutedEventHandler DragScroll
		{
			add { AddHandler(DragScrollEvent, value); }
			remove { RemoveHandler(DragScrollEvent, value); }
		}

		protected virtual void OnDragScrollEvent(DragDirection args)
        {
			var scroller = this.SearchParentItem<ScrollViewer>();
			if(null != scroller)
            {
				// Each call scrolls one line; because QueryContinueDrag fires repeatedly, keeping
				// the cursor inside an edge zone keeps scrolling.
				switch((DragDirection)args)
				{
					case DragDirection.DRAG_LEFT:
						scroller.LineLeft();
						break;
					case DragDirection.DRAG_UP:
						scroller.LineUp();
						break;
					case DragDirection.DRAG_RIGHT:
						scroller.LineRight();
						break;
					case DragDirection.DRAG_BOTTOM:
						scroller.LineDown();
						break;
				}
			}
			// The direction is supplied as the RoutedEventArgs source argument.
			this.RaiseEvent(new RoutedEventArgs(DragScrollEvent ,args));
        }

		protected virtual UIElement GetDragItem(ListBoxItem listBoxItem)
        {
			return listBoxItem;
        }

		public static readonly RoutedEvent DragScrollEvent =
			EventManager.RegisterRoutedEvent("DragScroll", RoutingStrategy.Bubble,
				typeof(RoutedEventHandler), typeof(DragListBoxForPhotoInfo));

		/// <summary>
		/// Default edge-zone width assigned in the constructor.
		/// </summary>
		private readonly int DEFAULT_DRAGSCROLL = 24;
		/// <summary>
		/// Registered with empty metadata, so the default is 0 until the constructor sets it.
		/// </summary>
		public static readonly DependencyProperty BeginDragPointProperty =
		DependencyProperty.Register("BeginDragPoint", typeof(int), typeof(DragListBoxForPhotoInfo),
									new PropertyMetadata());
		#region Handle dropping

		private void listBox_Drop(object sender, DragEventArgs e)
		{
			Point dropPosition = e.GetPosition(this);
			// The dropped data is the container passed to DoDragDrop; its DataContext gives the
			// entry to move.
			var item = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
			var id = item.DataContext as ListItemPhotoInfo;
			var items = this.ItemsSource as NotifiableCollection<ListItemPhotoInfo>;
			if(items == null)
			{
				return;
			}

			var scrollView = this.SearchParentItem<ScrollViewer>();

			var index = items.IndexOf(id);
			// GetListType picks the axis that locates the drop; BOTH matches neither case and
			// falls through to moving the entry to the end.
			switch(this.GetListType())
			{
				case ListType.HORIZON:
					for(var i = 0; i < items.Count; i++)
					{
						var listboxitem = this.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
						// The point (0, ActualWidth/2) puts half the width on the Y axis, so only
						// pos.X, the container's left edge, matters; adding half the width then
						// gives the item's centre.
						Point pos = this.PointFromScreen(listboxitem.PointToScreen(new Point(0, listboxitem.ActualWidth / 2)));
						Console.WriteLine("dropPos.X={0}, pos.X={1} change={2}", dropPosition.X, pos.X, dropPosition.X < pos.X);

						if(dropPosition.X < pos.X + (listboxitem.ActualWidth / 2))
						{
							// The first item whose centre lies past the drop point becomes the
							// insertion point. When the entry comes from above, its removal shifts
							// later entries up one, hence i - 1: moving index 1 before item 4
							// gives Move(1, 3), while moving index 5 before item 2 gives Move(5,
							// 2).
							items.Move(index, index < i ? (i - 1) : i);
							System.Console.WriteLine(string.Format("index={0}, i={1}", index, i));
							return;
						}
					}
					break;
				case ListType.VERTICAL:
					for(var i = 0; i < items.Count; i++)
					{
						var listboxitem = this.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
						// Vertical counterpart: half the height lands on the X axis, so pos.Y is
						// the container's top, and a drop above its vertical centre inserts before
						// it.
						Point pos = this.PointFromScreen(listboxitem.PointToScreen(new Point(listboxitem.ActualHeight / 2, 0)));
						Console.WriteLine("dropPos.Y={0}, pos.Y={1} change={2}", dropPosition.Y, pos.Y, dropPosition.Y < pos.Y);

						if(dropPosition.Y < pos.Y + (listboxitem.ActualHeight / 2))
						{
							items.Move(index, index < i ? (i - 1) : i);
							System.Console.WriteLine(string.Format("index={0}, i={1}", index, i));
							return;
						}
					}
					break;
			}

			// No item centre lies past the drop point, so the entry goes to the end.
			var last = items.Count - 1;
			items.Move(index, last);
			System.Console.WriteLine(string.Format("index={0}, last={1}", index, last));
		}

		/// <summary>
		/// Visible size used for edge-zone tests: the enclosing ScrollViewer's viewport when there
		/// is one, otherwise the list's own size.
		/// </summary>
		private Size ListViewSize()
        {
			double width = 0;
			double height = 0;
			System.Windows.DependencyObject scroller = this.SearchParentItem<ScrollViewer>();
			ScrollViewer v = scroller as ScrollViewer;
			if(v != null)
            {
				width = v.ActualWidth;
				height = v.ActualHeight;
            }
            else
            {
				width = this.ActualWidth;
				height = this.ActualHeight;
            }
			return new Size(width, height);
        }

		/// <summary>
		/// Horizontal stretch is tested first, so a list stretched both ways counts as HORIZON;
		/// BOTH is returned only when neither direction stretches.
		/// </summary>
		public ListType GetListType()
        {
			if(this.HorizontalContentAlignment == HorizontalAlignment.Stretch)
			{
				return ListType.HORIZON;				
			}
			else if (this.VerticalContentAlignment == VerticalAlignment.Stretch)
			{
				return ListType.VERTICAL;
			}

			return ListType.BOTH;
		}

		public enum ListType
        {
			HORIZON,
			VERTICAL,
			BOTH,
        }
		#endregion
		#region Handle dragging
		/// <summary>
		/// Called repeatedly by the drag loop; it only acts while this list's own ghost exists.
		/// </summary>
		private void listBoxItem_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			if(dragGhost != null)
			{
				double XOffset = 0;
				double YOffset = 0;
				var scrollView = this.SearchParentItem<ScrollViewer>();

				if(scrollView != null)
				{
					// Adding the scroll offsets keeps the ghost under the cursor after the content
					// has scrolled.
					XOffset = scrollView.ContentHorizontalOffset;
					YOffset = scrollView.ContentVerticalOffset;
				}
				Size size = ListViewSize();
				// Cursor position relative to the ScrollViewer, or to the list when there is no
				// ScrollViewer.
				Point mouseTop = CursorInfo.GetNowPosition(scrollView ?? (Visual)this);
				
				var topPoint = this.PointFromScreen(this.PointToScreen(new Point(0, 0)));
				// The adorner subtracts its grab point from these offsets, so the point pressed at
				// the start stays under the cursor.
				dragGhost.LeftOffset = mouseTop.X - topPoint.X + XOffset;
				dragGhost.TopOffset = mouseTop.Y - topPoint.Y + YOffset;
				switch(this.GetListType())
				{
					case ListType.HORIZON:
                        {
							// With BeginDragPoint 24 and a viewport 800 wide, X above 776 scrolls
							// right and X below 24 scrolls left.
							if(mouseTop.X > size.Width - this.BeginDragPoint)
							{
								OnDragScrollEvent(DragDirection.DRAG_RIGHT);
							}
							if((int)mouseTop.X < this.BeginDragPoint)
							{
								OnDragScrollEvent(DragDirection.DRAG_LEFT);
							}
						}
						break;
					case ListType.VERTICAL:
                        {
							// Vertical lists apply the same rule to Y, scrolling down near the
							// bottom and up near the top.
							if(mouseTop.Y > size.Height - this.BeginDragPoint)
							{
								OnDragScrollEvent(DragDirection.DRAG_BOTTOM);
							}
							if(mouseTop.Y < this.BeginDragPoint)
							{
								OnDragScrollEvent(DragDirection.DRAG_UP);
							}
							break;
                        }

					default:
						break;
				}
				
			}
		}

		#endregion
		/// <summary>
		/// Container pressed last; set on press and cleared after a drag.
		/// </summary>
		private ListBoxItem dragItem;
		private Point dragStartPos;
		/// <summary>
		/// Non-null only from the start of a drag until DoDragDrop returns.
		/// </summary>
		private DragAdorner dragGhost;
		private IBeamAdorner beamGhost;

		/// <summary>
		/// Draws a translucent copy of an element over the owner, translated by LeftOffset and
		/// TopOffset.
		/// </summary>
		class DragAdorner : Adorner
		{
			protected UIElement _child;

			protected double XCenter;
			protected double YCenter;

			public DragAdorner(UIElement owner) : base(owner)
			{

			}

			//Here we create our adorner
			public DragAdorner(UIElement owner, UIElement adornElement, double opacity, Point dragPos) : base(owner)
			{
				// A VisualBrush repaints the element live, so a Rectangle sized to the element's
				// descendant bounds shows it at the given opacity.
				var visualBrush = new VisualBrush(adornElement) { Opacity = opacity };
				var visualBounds = VisualTreeHelper.GetDescendantBounds(adornElement);
				var rectangle = new Rectangle
				{
					Width = visualBounds.Width,
					Height = visualBounds.Height
				};
				// Grab point inside the painted element; it is subtracted from every offset so
				// that it stays under the cursor.
				XCenter = dragPos.X;
				YCenter = dragPos.Y;
				rectangle.Fill = visualBrush;
				_child = rectangle;
			}

			private double _leftOffset;
			public double LeftOffset
			{
				get { return _leftOffset; }
				set
				{
					// E.g. an offset of 300 with XCenter 20 gives a translation of 280.
					_leftOffset = value - XCenter; UpdatePosition();
				}
			}

			private double _topOffset;
			public double TopOffset
			{
				get { return _topOffset; }
				set
				{
					_topOffset = value - YCenter; UpdatePosition();
				}
			}

			private void UpdatePosition()
			{
				// Updating the layer makes it query GetDesiredTransform again, so new offsets take
				// effect; nothing happens before the adorner is in a layer.
				var adornerLayer = this.Parent as AdornerLayer;
				if(adornerLayer != null)
					adornerLayer.Update(this.AdornedElement);
			}

			protected override Visual GetVisualChild(int index)
			{
				return _child;
			}

			/// <summary>
			/// Exactly one visual child, the painted rectangle.
			/// </summary>
			protected override int VisualChildrenCount
			{
				get { return 1; }
			}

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
			/// The translation is appended after the layer's own transform, moving the ghost
			/// relative to the adorned list.
			/// </summary>
			public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
			{
				var result = new GeneralTransformGroup();
				result.Children.Add(base.GetDesiredTransform(transform));
				result.Children.Add(new TranslateTransform(_leftOffset, _topOffset));
				return result;
			}
		}
	}
}
