using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents;
using QUADAVAN.UIData.ListItem;
using QUADAVAN.Util;
using System.Runtime.InteropServices;
using QUADAVAN.UIData;
using System.Collections.ObjectModel;
using CNPSPCNT;

namespace QUADAVAN.UserControls.DragListBoxs
{
	class DragListBoxForFavorite : ListBox
	{
		#region usings

		/// <summary>
		/// 커스텀 이벤트_드래그 스크롤 Direction 정보 DATA_TYPE
		/// </summary>
		public enum DragDirection
		{
			DRAG_UP,    // DRAG 이벤트의 방향: 아래위
			DRAG_LEFT,  // DRAG 이벤트의 방향: 좌우
			DRAG_RIGHT,
			DRAG_BOTTOM,
		}

		/// <summary>
		/// 리스트뷰 타입 정보
		/// </summary>
		public enum ListType
		{
			HORIZON,
			VERTICAL,
			BOTH,
		}

		private readonly int DEFAULT_DRAGSCROLL = 24;

		/// <summary>
		/// 드래그 스크롤 이벤트
		/// </summary>
		public static readonly RoutedEvent DragScrollEvent =
			EventManager.RegisterRoutedEvent("DragScroll", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DragListBoxForFavorite));

		/// <summary>
		/// [DraggingSlider Balloon]
		/// 시작 포인트와 끝 부분의 지점.
		/// 끝 부분에 다다르면 끝에 도달했다는 플래그 계산
		/// </summary>
		public static readonly DependencyProperty BeginDragPointProperty =
			DependencyProperty.Register("BeginDragPoint", typeof(int), typeof(DragListBoxForFavorite), null);


		/// <summary>
		/// [DraggingSlider Balloon]
		/// 시작 포인트와 끝 부분의 지점.
		/// 끝 부분에 다다르면 끝에 도달했다는 플래그 계산
		/// </summary>
		public int BeginDragPoint
		{
			get { return (int)GetValue(BeginDragPointProperty); }
			set { SetValue(BeginDragPointProperty, value); }
		}


		/// <summary>
		/// 드래그 스크롤 커스텀 이벤트 핸들러
		/// X축 혹은 Y축방향으로 움직임 이벤트 핸들러
		/// </summary>
		public event RoutedEventHandler DragScroll
		{
			add { AddHandler(DragScrollEvent, value); }
			remove { RemoveHandler(DragScrollEvent, value); }
		}


		/// <summary>
		/// To create customized event following strict shape guideline,
		/// we have to override it.
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnDragScrollEvent(DragDirection args)
		{
			ScrollViewer sv = ViewUtility.SearchParentItem<ScrollViewer>(this);
			if (sv != null)
			{
				switch (args)
				{
					case DragDirection.DRAG_LEFT:
						sv.LineLeft();
						break;
					case DragDirection.DRAG_UP:
						sv.LineUp();
						break;
					case DragDirection.DRAG_RIGHT:
						sv.LineRight();
						break;
					case DragDirection.DRAG_BOTTOM:
						sv.LineDown();
						break;
				}
			}
			RaiseEvent(new RoutedEventArgs(DragScrollEvent, args));
		}


		#endregion

		#region DragAdorner class

		private class DragAdorner : Adorner
		{
			protected UIElement _child;
			protected double XCenter;
			protected double YCenter;
			private double _leftOffset;
			private double _topOffset;

			public DragAdorner(UIElement owner)
				: base(owner)
			{
			}

			public DragAdorner(UIElement owner, UIElement adornElement, double opacity, Point dragPos)
				: base(owner)
			{
				XCenter = dragPos.X;
				YCenter = dragPos.Y;
				_child = adornElement;
			}

			#region Offsets

			public double LeftOffset
			{
				get { return _leftOffset; }
				set
				{
					_leftOffset = value - XCenter;
					UpdatePosition();
				}
			}

			public double TopOffset
			{
				get { return _topOffset; }
				set
				{
					_topOffset = value - YCenter;
					UpdatePosition();
				}
			}

			private void UpdatePosition()
			{
				AdornerLayer adorner = this.Parent as AdornerLayer;
				if (adorner != null)
				{
					adorner.Update(this.AdornedElement);
				}
			}
			#endregion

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

			public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
			{
				GeneralTransformGroup result = new GeneralTransformGroup();
				result.Children.Add(base.GetDesiredTransform(transform));
				result.Children.Add(new TranslateTransform(_leftOffset, _topOffset));

				return result;
			}
		}

		#endregion

		#region members

		ListBoxItem dragItem;               //drag시 선택한 ListBoxItem
		Point dragStartPos;                 //drag시작 지점
		DragAdorner dragGhost;				//drag에 사용될 Adorner
		IBeamAdorner beamGhost;				//drag시 표시되는 IBeam
		Key currentSpecialKey = Key.None;	//사용자의 컨트롤 키 입력 정보

		#endregion

		/// <summary>
		/// 화면용 생성자
		/// </summary>
		public DragListBoxForFavorite()
		{
			//--- 드래그 기능을 위한 Style을 메모리에서 생성---
			Style itemStyle = null;
			ResourceDictionary uiRes = new ResourceDictionary();
			uiRes.Source = new Uri("/QUADAVAN;component/Styles/ListViewStyle.xaml", System.UriKind.RelativeOrAbsolute);
			if (uiRes.Contains("FavoriteListBoxItemTemplate"))
			{
				itemStyle = (Style)uiRes["FavoriteListBoxItemTemplate"];
			}
			else
			{
				if (System.Diagnostics.Debugger.IsAttached)
				{
					System.Diagnostics.Debugger.Break();
				}
				itemStyle = new Style(typeof(ListBoxItem));
			}

			// 스타일에 이벤트 추가하기.
			itemStyle.Setters.Add(new EventSetter { Event = ListBoxItem.PreviewMouseLeftButtonDownEvent, Handler = new MouseButtonEventHandler(listBoxItem_PreviewMouseLeftButtonDown) });
			itemStyle.Setters.Add(new EventSetter { Event = ListBoxItem.PreviewMouseLeftButtonUpEvent, Handler = new MouseButtonEventHandler(listBoxItem_PreviewMouseLeftButtonUp) });
			itemStyle.Setters.Add(new EventSetter { Event = ListBoxItem.PreviewMouseMoveEvent, Handler = new MouseEventHandler(listBoxItem_PreviewMouseMove) });
			itemStyle.Setters.Add(new EventSetter() { Event = ListBoxItem.QueryContinueDragEvent, Handler = new QueryContinueDragEventHandler(listBoxItem_QueryContinueDrag) });
			this.ItemContainerStyle = itemStyle;
			

			// 기타 이벤트 핸들러 등록
			this.Loaded += new RoutedEventHandler(DragListBoxForFavorite_Loaded);
			this.Drop += new DragEventHandler(listBox_Drop);
			this.DragEnter += new DragEventHandler(DragListBox_DragOver);
			this.DragOver += new DragEventHandler(DragListBox_DragOver);
			this.BeginDragPoint = this.DEFAULT_DRAGSCROLL;
		}

		#region	드래그관련 메서드
		/// <summary>
		/// 해당화면의 AdornerLayer를 가져와서 IBeamAdorner를 검색해내고 없으면 생성하면서 Layer에 추가
		/// </summary>
		private void DragListBoxForFavorite_Loaded(object sender, RoutedEventArgs e)
		{
			AddIBeamAdorner();
		}

		/// <summary>
		/// 해당화면의 AdornerLayer를 가져와서 IBeamAdorner를 검색해내고 없으면 생성하면서 Layer에 추가
		/// </summary>
		private void AddIBeamAdorner()
		{
			if (beamGhost != null)
			{
				AdornerLayer oldLayer = VisualTreeHelper.GetParent(beamGhost) as AdornerLayer;
				if (oldLayer != null)
				{
					oldLayer.Remove(beamGhost);
				}
			}
			beamGhost = new IBeamAdorner(this, 0, 0, 0, 0, 4, 0, 1, new SolidColorBrush(Colors.White));
			beamGhost.Opacity = 0.0;
			AdornerLayer beamAdorner = AdornerLayer.GetAdornerLayer(this);
			beamAdorner.Add(beamGhost);
		}

		/// <summary>
		/// X,Y,WIDTH,HEIGHT 로 이루어진 좌표정보를 Rect로 반환
		/// </summary>
		private Rect GetItemRect(ListBoxItem inItem)
		{
			Point pos = PointFromScreen(inItem.PointToScreen(new Point(0, 0)));
			return new Rect(pos, new Size(inItem.ActualWidth, inItem.ActualHeight));
		}

		private void DragListBox_DragOver(object sender, DragEventArgs e)
		{
			var itemToDrag = e.Data.GetData(typeof(ListBoxItem)) as ListBoxItem;
			var itemsList = ItemsSource as ObservableCollection <WinFavoriteItem>;

			Point position = e.GetPosition(this);
			int position2 = GetBeamPositionAtDrop(position);
			ItemContainerGenerator generator = this.ItemContainerGenerator;


			if (position2 == itemsList.Count)
			{
				ListBoxItem item = generator.ContainerFromIndex(position2 - 1) as ListBoxItem;
				Rect rect = GetItemRect(item);
				beamGhost.Top = rect.Bottom;

			}
			else
			{
				ListBoxItem item = generator.ContainerFromIndex(position2) as ListBoxItem;
				Rect rect = GetItemRect(item);
				beamGhost.Top = rect.Top;
			}

			beamGhost.Opacity = 1.0;

			Rect posDraggedItem = GetItemRect(itemToDrag);
			if (position2 == 0
				|| beamGhost.Top == posDraggedItem.Top
				|| beamGhost.Top == posDraggedItem.Bottom)
			{
				beamGhost.Opacity = 0.0;
				e.Effects = DragDropEffects.None;
			}

			e.Handled = true; //이벤트 핸들러 처리
		}


		/// <summary>
		/// 아이템 마우스다운시 클릭된 ListBoxItem을 dragItem에 등록, 
		/// 시작지점 위치를 클래스멤버(dragStartPos) 에 등록
		/// </summary>
		private void listBoxItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			ListBoxItem item = sender as ListBoxItem;
			WinFavoriteItem itemData = item.Content as WinFavoriteItem;
			e.Handled = true;
			item.CaptureMouse();
			if (itemData != null && itemData.GetSettingDataType() == CS_FAVORITEDATATYPE.FAVORITEDATATYPE_FIXEDLENGTHCONTENT) return;

			dragItem = item;
			dragStartPos = e.GetPosition(dragItem);
		}

		/// <summary>
		/// 아이템 마우스업시 클래스멤버(dragGhost)와 클래스멤버(dragItem) null 로 초기화,
		/// 오브젝트 드래그 가능 해제.
		/// </summary>
		private void listBoxItem_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			ListBoxItem item = sender as ListBoxItem;
			WinFavoriteItem itemData = item.Content as WinFavoriteItem;
			item.ReleaseMouseCapture();
			if (this.SelectedItem != itemData)
			{
				this.SelectedItem = itemData;
			}
			e.Handled = true;
		}

		/// <summary>
		/// 왼쪽버튼을 누른 상태에서 movemouse 발생시, 
		/// 아이템이 선택되지 않은 상태라면 Drag가능하도록 설정,
		/// 드래그이미지로 Border 객체를 추가
		/// </summary>
		private void listBoxItem_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			ListBoxItem item = sender as ListBoxItem;

			if (e.LeftButton == MouseButtonState.Pressed
				&& dragGhost == null
				&& dragItem == item)
			{
                Point nowPoint = e.GetPosition(item);
				if (Math.Abs(nowPoint.X - dragStartPos.X) > SystemParameters.MinimumHorizontalDragDistance || Math.Abs(nowPoint.Y - dragStartPos.Y) > SystemParameters.MinimumVerticalDragDistance)
				{

					// drag를 허용하도록 설정...
					this.AllowDrop = true;

					// SetDragImage
					Border movingFrame = ((DragListCommonUtility.GetMovingListBorder()) as Border);
					//--- 더미객체의 크기 설정 : 프리뷰드래그 boder size
					movingFrame.Width = item.RenderSize.Width;
					movingFrame.Height = item.RenderSize.Height;

					var dummyItem = new TextBlock();
					dummyItem.Foreground = FindResource("PSPFavoriteListForeground24Normal") as SolidColorBrush;
					dummyItem.Text = ((WinFavoriteItem)item.Content).GetName();

					dummyItem.TextTrimming = TextTrimming.CharacterEllipsis;
					dummyItem.Margin = new Thickness(4, 0, 0, 0);
					movingFrame.Child = dummyItem;
					movingFrame.Arrange(new Rect(new Size(movingFrame.Width, movingFrame.Height)));

					//--- master popup에 Ghost 객체를 추가하여 현재 커서에 더미가 따라다니도록 설정함
					var masterPopup = ViewUtility.FindVisualChild<DockPanel>(Application.Current.MainWindow) as DockPanel;
					AdornerLayer beamAdorner = AdornerLayer.GetAdornerLayer(masterPopup);

					var dragPos = new Point(movingFrame.Width / 2.0, movingFrame.Height / 2.0);

					dragGhost = new DragAdorner(this, movingFrame, 0.75, dragPos);
					DragListCommonUtility.SetMovingListDropShadow(dragGhost);
					beamGhost.Opacity = 1;
					beamGhost.Width = this.ActualWidth - 8; //적당한 위치조정
					beamAdorner.Add(dragGhost);

					// Initialize the drag & drop operation
					DragDrop.DoDragDrop(item, item, DragDropEffects.Move);

					beamAdorner.Remove(dragGhost);
					beamGhost.Opacity = 0;
					dragGhost = null;
					dragItem = null;
					this.AllowDrop = false;
				}
			}
		}

		/// <summary>
		/// 드래깅후 end, 
		/// 오브젝트 스크린상으로 벗어나면 beamGhost가 보이지 않도록 설정,
		/// 스크롤 변경에 따라 드래깅 beam영역 변경시켜줌
		/// </summary>
		private void listBoxItem_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			if (dragGhost != null)
			{
				#region Drag를 하면서 autoscroll하도록 함

				var cyn = 0.0;
				var cxn = 0.0;
				var sv = ViewUtility.SearchParentItem<ScrollViewer>(this);
				if (sv != null) { cyn = sv.ContentVerticalOffset; cxn = sv.ContentHorizontalOffset; }

				Size lvSize = ListViewSize();
				Point nowPos = CursorInfo.GetNowPosition(sv != null ? (Visual)sv : this);

				var mw = System.Windows.Application.Current.MainWindow;

				Point winPoint = CursorInfo.GetNowPosition(mw);

				bool isInScreenPosition =
						winPoint.X < 0
						|| winPoint.Y < 0
						|| winPoint.X > mw.ActualWidth
						|| winPoint.Y > mw.ActualHeight;

				// 스크린상에서 마우스가 벗어나면 더미객체를 숨기도록 오팩의 값을 0 처리함
				dragGhost.Opacity = isInScreenPosition ? 0.0 : 1.0;

				//누른 항목 텍스트 더미객체 커서 포인터 연동设置
				Point lvPos = this.PointFromScreen(this.PointToScreen(new Point(0, 0)));
				dragGhost.LeftOffset = nowPos.X - lvPos.X + cxn;
				dragGhost.TopOffset = nowPos.Y - lvPos.Y + cyn;

				switch (GetListType())
				{
					case ListType.HORIZON:
						if (nowPos.X > lvSize.Width - BeginDragPoint)
						{
							OnDragScrollEvent(DragDirection.DRAG_RIGHT);
						}
						if ((int)nowPos.X < BeginDragPoint)
						{
							OnDragScrollEvent(DragDirection.DRAG_LEFT);
						}
						break;
					case ListType.VERTICAL:
						if (nowPos.Y > lvSize.Height - BeginDragPoint)
						{
							OnDragScrollEvent(DragDirection.DRAG_BOTTOM);
						}
						if (nowPos.Y < BeginDragPoint)
						{
							OnDragScrollEvent(DragDirection.DRAG_UP);
						}
						break;
				}
				#endregion

				Size listBoxSize = this.RenderSize;

				if (nowPos.X < 0 || nowPos.Y < 0 || nowPos.X > listBoxSize.Width || nowPos.Y > lvSize.Height)
				{
					beamGhost.Opacity = 0.0;
				}
				else
				{
					beamGhost.Opacity = 1.0;
				}

			}
		}

		/// <summary>
		/// 리스트 아이템 drop시 아이템 순서 조정
		/// </summary>
		private void listBox_Drop(object sender, DragEventArgs e)
		{
			//--- 드래그앤 드롭에서 사용될 변수 선언 및 초기화
			Point mousePointOnListBox = e.GetPosition(this);
			ListBoxItem itemToDrag = e.Data.GetData(typeof(System.Windows.Controls.ListBoxItem)) as System.Windows.Controls.ListBoxItem;
			WinFavoriteItem itemData = itemToDrag.DataContext as WinFavoriteItem;
			ObservableCollection<WinFavoriteItem> items = this.ItemsSource as ObservableCollection<WinFavoriteItem>;

			if (items == null)
			{
				return;
			}

			var sv = ViewUtility.SearchParentItem<ScrollViewer>(this);
			var originIdx = items.IndexOf(itemData);


			switch (GetListType())
			{
				case ListType.VERTICAL:
					{
						int dropBeamPosition = GetBeamPositionAtDrop(mousePointOnListBox);
						items.Move(originIdx, originIdx < dropBeamPosition ? dropBeamPosition - 1 : dropBeamPosition);
						break;
					}
			}
		}

		#endregion

		#region	기타 메서드

		/// <summary>
		/// 드랍된 좌표정보를 가지고 드랍된있된 정보를 가지고 리스트아이템의 몇번째 index에 드랍되었는지의 정보를 반환
		/// </summary>
		private int GetBeamPositionAtDrop(Point inDropPos)
		{
			//listbox 항목의 item의 길이
			var itemsList = ItemsSource as ObservableCollection<WinFavoriteItem>;

			//아이템 길이 만큼 루핑돌면서 beam pointer가 드랍된 좌표가 몇번째 index 영역인지 체크
			for (int idx = 0; idx < itemsList.Count; ++idx)
			{
				ListBoxItem item = ItemContainerGenerator.ContainerFromIndex(idx) as ListBoxItem;
				Point pos = this.PointFromScreen(item.PointToScreen(new Point((item.ActualHeight) / 2, 0)));

				System.Console.WriteLine("dropPos.Y={0}, pos.Y={1} change={2}", inDropPos.Y, pos.Y, inDropPos.Y < pos.Y);
				if (inDropPos.Y < (pos.Y + item.ActualHeight / 2))
				{
					return idx;
				}
			}
			return itemsList.Count;
		}

		/// <summary>
		/// 리스트에 컨트롤 키 입력시 입력된 키 저장
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl || e.Key == Key.LeftShift || e.Key == Key.RightShift)
			{
				currentSpecialKey = e.Key;
			}
			base.OnKeyDown(e);
		}

		/// <summary>
		/// 리스트에 컨트롤 키 입력시 저장된 키 정리
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl || e.Key == Key.LeftShift || e.Key == Key.RightShift)
			{
				currentSpecialKey = Key.None;
			}
			base.OnKeyUp(e);
		}

		/// <summary>
		/// keyboard 가로채서 ctrl+A 같은 경우에는 전체 target에게 전달되도록 설정
		/// </summary>
		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			if (currentSpecialKey == Key.LeftCtrl || currentSpecialKey == Key.RightCtrl)
			{
				if (e.Key == Key.A)
				{
					e.Handled = true;

					// 전체 target에게 전달하기 위한 key통보 인자 생성
					var keyboardDown = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.LeftCtrl);
					var aDown = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.A);
					keyboardDown.RoutedEvent = Keyboard.KeyDownEvent;
					aDown.RoutedEvent = Keyboard.KeyDownEvent;
                    Application.Current.MainWindow.RaiseEvent(keyboardDown);
                    Application.Current.MainWindow.RaiseEvent(aDown);

					keyboardDown.RoutedEvent = Keyboard.KeyUpEvent;
					aDown.RoutedEvent = Keyboard.KeyUpEvent;
					// Master Target(Master Window)에 키이벤트 전달
					Application.Current.MainWindow.RaiseEvent(aDown);
					Application.Current.MainWindow.RaiseEvent(keyboardDown);
				}
			}
			base.OnPreviewKeyDown(e);
		}


		/// <summary>
		/// for LIstView dragging refactoring
		/// 리스트뷰 가로폭 세로폭 반환
		/// </summary>
		private Size ListViewSize()
		{
			var lvWidth = 0.0;
			var lvHeight = 0.0;

			var sv = ViewUtility.SearchParentItem<ScrollViewer>(this);
			if (sv != null)
			{
				lvWidth = sv.ActualWidth;
				lvHeight = sv.ActualHeight;
			}
			else
			{
				lvWidth = this.ActualWidth;
				lvHeight = this.ActualHeight;
			}

			return new Size(lvWidth, lvHeight);
		}


		/// <summary>
		/// for dragging refactoring
		/// 리스트 타입(가로/세로/양쪽스크롤) 값 반환
		/// </summary>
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
			else
			{
				return ListType.BOTH;
			}
		}

		/// <summary>
		/// 상속후 Preview/Drag 이미지로 표시할 뷰를 원하는데로 변경 가능하도록 virtual method 추가
		/// </summary>
		protected virtual UIElement GetDragItem(ListBoxItem listBoxItem)
		{
			return listBoxItem;
		}


		// 드래깅 관련 마우스 포인터 정보 helper class
		public static class CursorInfo
		{
			[StructLayout(LayoutKind.Sequential)]
			private struct POINT { public int X, Y; }

			[DllImport("user32.dll")]
			private static extern void GetCursorPos(out POINT pt);

			[DllImport("user32.dll")]
			private static extern int ScreenToClient(IntPtr hwnd, ref POINT pt);

			public static Point GetNowPosition(Visual v)
			{
				POINT gp;
				GetCursorPos(out gp);
				var source = PresentationSource.FromVisual(v) as System.Windows.Interop.HwndSource;
				var hwnd = source.Handle;

				return v.PointFromScreen(new Point(gp.X, gp.Y));
			}
		}

		#endregion

	}
}
