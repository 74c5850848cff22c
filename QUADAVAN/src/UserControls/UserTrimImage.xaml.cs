/*
 * Overlays an editable trim rectangle on a displayed image. The rectangle is kept in TrimRect as
 * fractions of the shown image size. UpdateRectByPercent converts it to canvas pixels: it adds the
 * offset that centres the image in the control, places the eight grips, then derives the edge
 * lines, the third-division lines and the extension border from those grip positions. Mouse input
 * flows through DragStart, DragMove and DragEnd. DragMove never edits TrimRect itself; it raises
 * HookTrimMove with whole-pixel deltas, and the host is expected to write TrimRect back, whose
 * change callback redraws and raises TrimChanged. UpdateShowState computes the draw flags that
 * UpdateViewElementVisibility then applies. Grip hit detection stays inert until InitGrip builds
 * dragPointTable after Loaded.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;
using QUADAVAN.Util;
using TrimTest.Util;

namespace QUADAVAN.UserControls
{
	/// <summary>
	/// UserTrimImage.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class UserTrimImage : UserControl
	{
		#region 실전 세팅된 기본값 관련 변수(즉, 버튼이나 설정과 연계된것 이외의 값들)
		/// <summary>
		/// Default for GripWidth and GripHeight; each grip's backing frame is drawn two pixels
		/// larger, so 8 gives a 10 by 10 frame.
		/// </summary>
		private const int DEFAULT_GRIP_SIZE = 8;	// 이미지 표시 박스(Green Line)의 모서리에 있던 Grid BOX의 Size
		/// <summary>
		/// Default for ThirdGripWidth and ThirdGripHeight, the square grips placed where the
		/// third-division lines cross.
		/// </summary>
		private const int DEFAULT_THIRDGRIP_SIZE = 16;	// 3분할을 했을때의 Grid BOX의 Size

        /// <summary>
        /// Count of edge grips and of their backing frames. UpdateRectByPercent builds exactly this
        /// many anchor points, in the order given by the index constants below.
        /// </summary>
        private const int GRIP_NUM = 8;        // 8개의 Trim Grid(이미지 표시 박스(Green Line)의 모서리와 변 중앙에 있는 Grid BOX)
        private const int LINE_NUM = 4;        // 4개의 Trim Line(4개의 Grid 사이를 잇는 선)
		/// <summary>
		/// Twelve dashed segments: each of the two horizontal and two vertical third lines is split
		/// into three pieces so that it stops at the edges of the third grips.
		/// </summary>
		private const int THIRD_LINE_NUM = 12;
		private const int THIRD_GRIP_NUM = 4;
		/// <summary>
		/// The four extension border lines; UpdateExtensionPosition uses index 0 for the top, 1 for
		/// the left, 2 for the right and 3 for the bottom.
		/// </summary>
		private const int EXTENSION_LINE_NUM = 4;

		/// <summary>
		/// Grip indices run row by row, left to right: top row 0 to 2, middle row 3 and 4, bottom
		/// row 5 to 7. The points array in UpdateRectByPercent and the table in InitGrip use the
		/// same order.
		/// </summary>
		private const int LEFT_TOP = 0;		// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int CENTER_TOP = 1;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int RIGHT_TOP = 2;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int LEFT_VCENTER = 3;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int RIGHT_VCENTER = 4;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int LEFT_BOTTOM = 5;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int CENTER_BOTTOM = 6;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int RIGHT_BOTTOM = 7;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		/// <summary>
		/// Edge line indices are ordered top, left, right, bottom, which differs from the grip
		/// order; lineList and insideLineList are both indexed this way.
		/// </summary>
		private const int LINE_TOP = 0;		// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int LINE_LEFT = 1;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int LINE_RIGHT = 2;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int LINE_BOTTOM = 3;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		/// <summary>
		/// X1 and X2 name the upper and lower horizontal third lines, Y1 and Y2 the left and right
		/// vertical ones; each has three segments.
		/// </summary>
		private const int THIRDLINE_X1_LEFT = 0;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_X1_CENTER = 1;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_X1_RIGHT = 2;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_X2_LEFT = 3;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_X2_CENTER = 4;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_X2_RIGHT = 5;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_Y1_TOP = 6;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_Y1_CENTER = 7;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_Y1_BOTTOM = 8;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_Y2_TOP = 9;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_Y2_CENTER = 10;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDLINE_Y2_BOTTOM = 11;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		/// <summary>
		/// Third grip indices: 0 and 1 sit on the upper third line, 2 and 3 on the lower, with the
		/// left one first in each pair.
		/// </summary>
		private const int THIRDGRIP_LEFTTOP = 0;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDGRIP_RIGHTTOP = 1;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDGRIP_LEFTBOTTOM = 2;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)
		private const int THIRDGRIP_RIGHTBOTTOM = 3;	// 배열에서 몇번째 위치인가 표시하기 위한 enum(영역 이탈 방지)

		/// <summary>
		/// The YOCHO window type enables drawing a new rectangle by dragging (see
		/// IsInitialDragMode), hides the grip frames and routes double clicks to TrimDoubleClick.
		/// </summary>
		private CS_WINDOWTYPE parentWindowType = CS_WINDOWTYPE.CS_WINDOW_TYPE_UNKOWN;	// 연계된 윈도우의 종류

		/// <summary>
		/// Hover result kept between mouse events: ChangeIcon sets it while no button is held, and
		/// DragEnd refreshes it. DragStart starts a normal drag only when it is not NONE.
		/// </summary>
		private DragPointType currentDragType = DragPointType.DRAG_POINT_NONE;	// 마우스를 이미지 표시 박스(Green Line) 어디에 위치시킬때, 무슨 처리를 할것인가?
		/// <summary>
		/// The drag type actually applied during a drag. NONE means it is still undecided, and
		/// DragMove keeps asking DetectDragType on each move until the pointer has travelled far
		/// enough to pick a direction.
		/// </summary>
		private DragPointType detectedDragType = DragPointType.DRAG_POINT_NONE;	// 내부처리용 DragType이외에 현재의 마우스 종류 표시
		/// <summary>
		/// True between a successful DragStart and the next DragEnd. It also forces line drawing in
		/// UpdateShowState and repositioning in the TrimRect callback.
		/// </summary>
		private bool isTrimDragging = false;	// 이미지 표시 박스(Green Line)를 클릭해서 처리중일때
		/// <summary>
		/// Maps each grip, edge line and third grip to the drag it performs. It stays null until
		/// InitGrip runs, and DragStart and GetDragType do nothing while it is null.
		/// </summary>
		private Dictionary<FrameworkElement, DragPointType> dragPointTable = null;	// 마우스를 이미지 표시 박스(Green Line) 어디에 위치시킬때, 마우스 커서 종류를 찾아낸다.
		/// <summary>
		/// Whole-pixel distance already reported through HookTrimMove in the current drag;
		/// DragStart resets it to zero.
		/// </summary>
		private int prevMoveX = 0;	// 이미지 표시 박스(Green Line)를 움직이고 있을때 마우스의 이전 위치를 찾아내. 트레킹에 이용
		private int prevMoveY = 0;	// 이미지 표시 박스(Green Line)를 움직이고 있을때 마우스의 이전 위치를 찾아내. 트레킹에 이용
		/// <summary>
		/// Candidate drag types under the cursor at press time. It is a deferred query, but it runs
		/// over a hit list that GetHittedElements filled once, so enumerating it again does not
		/// hit-test again.
		/// </summary>
		private IEnumerable<DragPointType> mAvailableGrips = null;	// 현재 마우스가 이미지 표시 박스(Green Line)의 어디에 위치했는가를 표시.
		#endregion
		
		#region User Define Property
		/// <summary>
		/// TrimRect is stored as fractions of the displayed image, and the default (0,0,1,1) is the
		/// whole image. Its callback refreshes the flags and visibility, repositions elements,
		/// raises TrimChanged for every change, and finally recomputes IsValidImage, whose own
		/// callback refreshes the flags again.
		/// </summary>
		public static readonly DependencyProperty TrimRectProperty = DependencyProperty.Register("TrimRect", typeof(Rect), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new Rect(0, 0, 1, 1),
				new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
				{
					UserTrimImage userTrim = (UserTrimImage)obj;
					userTrim.UpdateShowState();
					userTrim.UpdateViewElementVisibility();

					// Elements are moved only while trimming is on or a drag is active, so with
					// TrimOn false a new value is announced but not drawn.
					if (userTrim.TrimOn || userTrim.isTrimDragging)
						userTrim.UpdateRectByPercent((Rect)args.NewValue, userTrim.ExtensionRect);
					// Raise TrimChanged
					RoutedPropertyChangedEventArgs<Rect> e = new RoutedPropertyChangedEventArgs<Rect>((Rect)args.OldValue, (Rect)args.NewValue, UserTrimImage.TrimChangedEvent);
					userTrim.OnTrimChangedEvent(e);

					// image가 있는 경우에만 마우스 이벤트 받는다.
					if (userTrim.imageData.Source != null)
						userTrim.IsValidImage = userTrim.MouseOver;
					else
						userTrim.IsValidImage = false;
				})));
		public Rect TrimRect
		{
			get { return (Rect)GetValue(TrimRectProperty); }
			set { SetValue(TrimRectProperty, value); }
		}

		/// <summary>
		/// TrimOn enables the trim overlay. Its callback inverts the value into initialDrag:
		/// turning trimming on ends the draw-a-new-rectangle phase, and turning it off starts it
		/// again.
		/// </summary>
		public static readonly DependencyProperty TrimOnProperty = DependencyProperty.Register("TrimOn", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(false, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateShowState();	// 선 같은 Item들을 그릴것인가를 결정한다.
				// Must run before UpdateTrimRect and the visibility update below, because
				// IsInitialDragMode and therefore grip visibility read initialDrag.
				userTrim.initialDrag = (bool)args.NewValue ? false : true;	// 초기 표시되는 사각선의 마우스 Event
				userTrim.UpdateTrimRect();
				userTrim.UpdateViewElementVisibility();
			})));
		public bool TrimOn
		{
			get { return (bool)GetValue(TrimOnProperty); }
			set { SetValue(TrimOnProperty, value); }
		}

		/// <summary>
		/// Guides are drawn by UpdateGuideLine in units of one ten-thousandth of the image size.
		/// The callback goes through UpdateTrimRect, so the guide canvas is rebuilt only while
		/// TrimOn is true.
		/// </summary>
		public static readonly DependencyProperty MarginGuideProperty = DependencyProperty.Register("MarginGuide", typeof(List<WinControlGuide>), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new List<WinControlGuide>(0), new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateTrimRect();
				userTrim.canvasGuideLine.InvalidateVisual();
				userTrim.canvasGuideLine.UpdateLayout();
			})));
		public List<WinControlGuide> MarginGuide
		{
			get { return (List<WinControlGuide>)GetValue(MarginGuideProperty); }
			set { SetValue(MarginGuideProperty, value); }
		}

		/// <summary>
		/// Same fractional units as TrimRect. Unlike the TrimRect callback, this one repositions
		/// every element regardless of TrimOn.
		/// </summary>
		public static readonly DependencyProperty ExtensionRectProperty = DependencyProperty.Register("ExtensionRect", typeof(Rect), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new Rect(0, 0, 1, 1),
			new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateRectByPercent(userTrim.TrimRect, (Rect)args.NewValue);
			})));
		public Rect ExtensionRect
		{
			get { return (Rect)GetValue(ExtensionRectProperty); }
			set { SetValue(ExtensionRectProperty, value); }
		}

		/// <summary>
		/// When Collapsed, GetDragType reports NONE, and ChangeIcon stops updating the cursor
		/// unless the value is exactly Visible.
		/// </summary>
		public static readonly DependencyProperty VisibilityTrimProperty = DependencyProperty.Register("VisibilityTrim", typeof(Visibility), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(Visibility.Visible,
			new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateShowState();
				userTrim.UpdateViewElementVisibility();
				userTrim.UpdateTrimRect();
				userTrim.UpdateLayout();
			})));
		public Visibility VisibilityTrim
		{
			get { return (Visibility)GetValue(VisibilityTrimProperty); }
			set { SetValue(VisibilityTrimProperty, value); }
		}

		/// <summary>
		/// The old picture is read from imageData.Source, not from args.OldValue, and is kept in
		/// PrevImage before the new source is shown. imageData.Source is what the TrimRect callback
		/// checks to decide whether an image is present.
		/// </summary>
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(null, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				if (userTrim.imageData.Source != null)
				{
					userTrim.PrevImage = null;
					userTrim.PrevImage = userTrim.imageData.Source;
					// Forces a full garbage collection each time a displayed image is replaced.
					GC.Collect();		// GC 강제 수행
				}
				userTrim.imageData.Source = (ImageSource)args.NewValue;
			})));
		public ImageSource Source
		{
			get { return (ImageSource)GetValue(SourceProperty); }
			set	{ SetValue(SourceProperty, value); }
		}

		public static readonly DependencyProperty PrevImageProperty = DependencyProperty.Register("PrevImage", typeof(ImageSource),
			typeof(UserTrimImage), new UIPropertyMetadata(null));
		public ImageSource PrevImage
		{
			get { return (ImageSource)GetValue(PrevImageProperty); }
			set	{ SetValue(PrevImageProperty, value); }
		}

		/// <summary>
		/// A comparison image added last to canvasTrim in InitControl, so it draws above every grip
		/// and line. Its position comes from GhostRect.
		/// </summary>
		private Image ghostImage = new Image();
		public static readonly DependencyProperty GhostImageSourceProperty = DependencyProperty.Register("GhostImageSource", typeof(ImageSource), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(null, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.ghostImage.Source = (ImageSource)args.NewValue;
				userTrim.UpdateTrimRect();
				userTrim.UpdateLayout();
			})));
		public ImageSource GhostImageSource
		{
			get { return (ImageSource)GetValue(GhostImageSourceProperty); }
			set { SetValue(GhostImageSourceProperty, value); }
		}

		public bool GhostImageVisible
		{
			get	{ return (bool)GetValue(GhostImageVisibleProperty); }
			set { SetValue(GhostImageVisibleProperty, value); }
		}
		/// <summary>
		/// GhostImageVisible maps true to Visible and false to Collapsed on the ghost image.
		/// </summary>
		public static readonly DependencyProperty GhostImageVisibleProperty = DependencyProperty.Register("GhostImageVisible", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(false, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.ghostImage.Visibility = ((bool)args.NewValue) ? Visibility.Visible : Visibility.Collapsed;
				userTrim.UpdateTrimRect();
				userTrim.UpdateLayout();
			})));

		public Rect GhostRect
		{
			get { return (Rect)GetValue(GhostRectProperty); }
			set { SetValue(GhostRectProperty, value); }
		}
		/// <summary>
		/// Only Left and Top are used, in ten-thousandths of the image size like the margin guides;
		/// the ghost keeps its own size.
		/// </summary>
		public static readonly DependencyProperty GhostRectProperty = DependencyProperty.Register("GhostRect", typeof(Rect), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new Rect(0, 0, 0, 0), new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateGhostImage();
				userTrim.UpdateLayout();
			})));

		public bool ShowSelectedBorder
		{
			get { return (bool)GetValue(ShowSelectedBorderProperty); }
			set { SetValue(ShowSelectedBorderProperty, value); }
		}
		public static readonly DependencyProperty ShowSelectedBorderProperty = DependencyProperty.Register("ShowSelectedBorder", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(false, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateTrimRect();
				userTrim.UpdateLayout();
			})));

		/// <summary>
		/// Grip width is applied immediately, and each frame gets two more pixels so that a
		/// one-pixel rim shows around the grip. Positions are not recomputed here; grips are
		/// re-centred on the next UpdateRectByPercent.
		/// </summary>
		public static readonly DependencyProperty GripWidthProperty = DependencyProperty.Register("GripWidth", typeof(int), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(DEFAULT_GRIP_SIZE, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (Border rect in userTrim.rectGripList) rect.Width = ((int)args.NewValue);
				foreach (Border rect in userTrim.rectGripBorderList) rect.Width = ((int)args.NewValue) + 2;
			})));
		public int GripWidth
		{
			get { return (int)GetValue(GripWidthProperty); }
			set { SetValue(GripWidthProperty, value); }
		}
		public static readonly DependencyProperty GripHeightProperty = DependencyProperty.Register("GripHeight", typeof(int), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(DEFAULT_GRIP_SIZE, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (Border rect in userTrim.rectGripList) rect.Height = ((int)args.NewValue);
				foreach (Border rect in userTrim.rectGripBorderList) rect.Height = ((int)args.NewValue) + 2;
			})));
		public int GripHeight
		{
			get { return (int)GetValue(GripHeightProperty); }
			set { SetValue(GripHeightProperty, value); }
		}
		/// <summary>
		/// Third grip sizes also set the gap left in the third lines, because
		/// UpdateThirdLinePosition ends the segments at the grip edges.
		/// </summary>
		public static readonly DependencyProperty ThirdGripWidthProperty = DependencyProperty.Register("ThirdGripWidth", typeof(int), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(DEFAULT_THIRDGRIP_SIZE, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (ThirdTrimGrip rect in userTrim.thirdRectGripList) rect.Width = ((int)args.NewValue);
			})));
		public int ThirdGripWidth
		{
			get { return (int)GetValue(ThirdGripWidthProperty); }
			set { SetValue(ThirdGripWidthProperty, value); }
		}
		public static readonly DependencyProperty ThirdGripHeightProperty = DependencyProperty.Register("ThirdGripHeight", typeof(int), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(DEFAULT_THIRDGRIP_SIZE, new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (ThirdTrimGrip rect in userTrim.thirdRectGripList) rect.Height = ((int)args.NewValue);
			})));
		public int ThirdGripHeight
		{
			get { return (int)GetValue(ThirdGripHeightProperty); }
			set { SetValue(ThirdGripHeightProperty, value); }
		}

		/// <summary>
		/// The wrapper below is named TrimGripFill, but the registered name is "TrimGridFill". One
		/// brush is applied to the grip backgrounds and to both the fill and the outline of the
		/// frames.
		/// </summary>
		public static readonly DependencyProperty TrimGridFillProperty = DependencyProperty.Register("TrimGridFill", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (Border rect in userTrim.rectGripList) rect.Background = (SolidColorBrush)args.NewValue;
				foreach (Border rect in userTrim.rectGripBorderList)
				{
					rect.Background = (SolidColorBrush)args.NewValue;
					rect.BorderBrush = (SolidColorBrush)args.NewValue;
				}
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.
			})));
		public SolidColorBrush TrimGripFill
		{
			get { return (SolidColorBrush)GetValue(TrimGridFillProperty); }
			set { SetValue(TrimGridFillProperty, value); }
		}

		/// <summary>
		/// Outlines of the eight grips only; the frames keep their own brush.
		/// </summary>
		public static readonly DependencyProperty TrimGripStrokeProperty = DependencyProperty.Register("TrimGripStroke", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0xFF, 0x00, 0x00, 0x00)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (Border rect in userTrim.rectGripList) rect.BorderBrush = (SolidColorBrush)args.NewValue;
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.
			})));
		public SolidColorBrush TrimGripStroke
		{
			get { return (SolidColorBrush)GetValue(TrimGripStrokeProperty); }
			set { SetValue(TrimGripStrokeProperty, value); }
		}

		/// <summary>
		/// Fill and outline of the frames plus the grip fill. InitControl also reads it for the
		/// starting colours.
		/// </summary>
		public static readonly DependencyProperty TrimGripBackgroundProperty = DependencyProperty.Register("TrimGripBackground", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (Border rect in userTrim.rectGripBorderList)
				{
					rect.BorderBrush = (SolidColorBrush)args.NewValue;
					rect.Background = (SolidColorBrush)args.NewValue;
				}
				foreach (Border rect in userTrim.rectGripList) rect.Background = (SolidColorBrush)args.NewValue;
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.
			})));
		public SolidColorBrush TrimGripBackground
		{
			get { return (SolidColorBrush)GetValue(TrimGripBackgroundProperty); }
			set { SetValue(TrimGripBackgroundProperty, value); }
		}

		/// <summary>
		/// Becomes the third grips' NormalBrushStroke, their outline when not hovered.
		/// </summary>
		public static readonly DependencyProperty ThirdTrimGripStrokeProperty = DependencyProperty.Register("ThirdTrimGripStroke", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0xFF, 0x00, 0x00, 0x00)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (ThirdTrimGrip rect in userTrim.thirdRectGripList) rect.NormalBrushStroke = (SolidColorBrush)args.NewValue;
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.
			})));
		public SolidColorBrush ThirdTrimGripStroke
		{
			get { return (SolidColorBrush)GetValue(ThirdTrimGripStrokeProperty); }
			set { SetValue(ThirdTrimGripStrokeProperty, value); }
		}

		/// <summary>
		/// The registered name is "ThirdTrimLine" and the wrapper is SelectedThirdTrimGripStroke.
		/// It sets the third grips' HoverBrushStroke.
		/// </summary>
		public static readonly DependencyProperty ThirdTrimLineProperty = DependencyProperty.Register("ThirdTrimLine", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0xFF, 0x00, 0xFF, 0x00)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (ThirdTrimGrip rect in userTrim.thirdRectGripList) rect.HoverBrushStroke = (SolidColorBrush)args.NewValue;
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.
			})));
		public SolidColorBrush SelectedThirdTrimGripStroke
		{
			get { return (SolidColorBrush)GetValue(ThirdTrimLineProperty); }
			set { SetValue(ThirdTrimLineProperty, value); }
		}

		/// <summary>
		/// ShowGrip gates drawTrimmingGrip (and through it the frames) in UpdateShowState.
		/// </summary>
		public static readonly DependencyProperty ShowGripProperty = DependencyProperty.Register("ShowGrip", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(true, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateShowState();
				userTrim.UpdateViewElementVisibility();
			})));
		public bool ShowGrip
		{
			get { return (bool)GetValue(ShowGripProperty); }
			set { SetValue(ShowGripProperty, value); }
		}
		/// <summary>
		/// Gates drawGuideLine. The refresh goes through UpdateTrimRect, so toggling it while
		/// TrimOn is false changes nothing until trimming is turned on.
		/// </summary>
		public static readonly DependencyProperty ShowGuideLineProperty = DependencyProperty.Register("ShowGuideLine", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(false, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateTrimRect();
			})));
		public bool ShowGuideLine
		{
			get { return (bool)GetValue(ShowGuideLineProperty); }
			set { SetValue(ShowGuideLineProperty, value); }
		}
		/// <summary>
		/// While true, ChangeIcon returns at once, so hover no longer changes the cursor or
		/// currentDragType and normal drags keep whatever type was last detected.
		/// </summary>
		public static readonly DependencyProperty MoveGuideLineProperty = DependencyProperty.Register("MoveGuideLine", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(false, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateTrimRect();
			})));
		public bool MoveGuideLine
		{
			get { return (bool)GetValue(MoveGuideLineProperty); }
			set { SetValue(MoveGuideLineProperty, value); }
		}


		/// <summary>
		/// Sets the drawn thickness of the four edge lines. InitControl gives them 2.0, and the
		/// callback fires only on a change, so the 0.0 default never reaches the lines.
		/// </summary>
		public static readonly DependencyProperty TrimLineWeightProperty = DependencyProperty.Register("TrimLineWeight", typeof(double), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (DragLine rect in userTrim.lineList) rect.LineThickness = (double)args.NewValue;
				userTrim.UpdateTrimRect();
			})));
		public double TrimLineWeight
		{
			get { return (double)GetValue(TrimLineWeightProperty); }
			set { SetValue(TrimLineWeightProperty, value); }
		}

		/// <summary>
		/// Applied to the four edge lines (stroke and background) and to all twelve third-division
		/// lines.
		/// </summary>
		public static readonly DependencyProperty TrimLineStrokeProperty = DependencyProperty.Register("TrimLineStroke", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0xFF, 0x00, 0x00, 0x00)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (DragLine rect in userTrim.lineList)
				{
					rect.LineBrush = (SolidColorBrush)args.NewValue;
					rect.Background = (SolidColorBrush)args.NewValue;
				}
				foreach (Line rect in userTrim.thirdLineList) rect.Stroke = (SolidColorBrush)args.NewValue;
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.
			})));
		public SolidColorBrush TrimLineStroke
		{
			get { return (SolidColorBrush)GetValue(TrimLineStrokeProperty); }
			set { SetValue(TrimLineStrokeProperty, value); }
		}

		/// <summary>
		/// The registered name is "TrimLineInside" and the wrapper is TrimLineInsideStroke. The
		/// default brush has zero alpha, so the inner lines are invisible until a brush is set.
		/// </summary>
		public static readonly DependencyProperty MyPropertyProperty = DependencyProperty.Register("TrimLineInside", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0x00, 0x00, 0x00, 0x00)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (DragLine rect in userTrim.insideLineList)
				{
					rect.LineBrush = (SolidColorBrush)args.NewValue;
					rect.Background = (SolidColorBrush)args.NewValue;
				}
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.
			})));
		public SolidColorBrush TrimLineInsideStroke
		{
			get { return (SolidColorBrush)GetValue(MyPropertyProperty); }
			set { SetValue(MyPropertyProperty, value); }
		}

		/// <summary>
		/// UpdateLinePosition reads this to give the four edge lines either a 3-on, 1-off dash
		/// pattern or a solid stroke.
		/// </summary>
		public static readonly DependencyProperty TrimLineTypeProperty = DependencyProperty.Register("TrimLineType", typeof(CS_TRIM_LINETYPE), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(CS_TRIM_LINETYPE.TRIM_LINE_SOLID, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateTrimRect();
			})));
		public CS_TRIM_LINETYPE TrimLineType
		{
			get { return (CS_TRIM_LINETYPE)GetValue(TrimLineTypeProperty); }
			set { SetValue(TrimLineTypeProperty, value); }
		}

		/// <summary>
		/// Stroke of the four extension border lines.
		/// </summary>
		public static readonly DependencyProperty ExtensionLineStrockProperty = DependencyProperty.Register("ExtensionLineStrock", typeof(SolidColorBrush), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0x00, 0x00)), new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				foreach (Line rect in userTrim.extensionLineList) rect.Stroke = (SolidColorBrush)args.NewValue;
				userTrim.UpdateTrimRect();		// 선을 다시 그려줌.                
			})));
		public SolidColorBrush ExtensionLineStrock
		{
			get { return (SolidColorBrush)GetValue(ExtensionLineStrockProperty); }
			set { SetValue(ExtensionLineStrockProperty, value); }
		}

		/// <summary>
		/// Switches between two modes. With initial drag active (which needs YOCHO, initialDrag and
		/// TrimOn false) the rectangle is emptied so the user can draw a new one; otherwise the
		/// canvas is shown and the rectangle covers the whole image. Both branches write TrimRect
		/// and so run its callback.
		/// </summary>
		public static readonly DependencyProperty InitialDragModeProperty = DependencyProperty.Register("InitialDragMode", typeof(bool), typeof(UserTrimImage),
	new FrameworkPropertyMetadata(false, new PropertyChangedCallback(delegate(DependencyObject obj,
		DependencyPropertyChangedEventArgs args)
	{
		UserTrimImage userTrim = (UserTrimImage)obj;
		if (userTrim.IsInitialDragMode() == true)
		{
			userTrim.TrimRect = new System.Windows.Rect(0.0, 0.0, 0.0, 0.0);
		}
		else
		{
			userTrim.canvasTrim.Visibility = Visibility.Visible;
			userTrim.TrimRect = new System.Windows.Rect(0, 0, 1, 1);
		}
	})));
		public bool InitialDragMode
		{
			get { return (bool)GetValue(InitialDragModeProperty); }
			set { SetValue(InitialDragModeProperty, value); }
		}

		/// <summary>
		/// Third lines also need drawTrimmingLine and a rectangle at least 0.1 wide and high
		/// (CanShowDivThree), so this alone may not show them.
		/// </summary>
		public static readonly DependencyProperty ShowDivThreeProperty = DependencyProperty.Register("ShowDivThree", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(true, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				if (userTrim.TrimOn == true) userTrim.UpdateTrimRect();
			})));
		public bool ShowDivThree
		{
			get { return (bool)GetValue(ShowDivThreeProperty); }
			set { SetValue(ShowDivThreeProperty, value); }
		}

		/// <summary>
		/// Gates drawExtensionLine, the red-by-default border drawn at ExtensionRect.
		/// </summary>
		public static readonly DependencyProperty ShowExtensionBorderlessProperty = DependencyProperty.Register("ShowExtensionBorderless", typeof(bool), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(false, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateTrimRect();
			})));
		public bool ShowExtensionBorderless
		{
			get { return (bool)GetValue(ShowExtensionBorderlessProperty); }
			set { SetValue(ShowExtensionBorderlessProperty, value); }
		}

		/// <summary>
		/// Replaces Cursors.Hand whenever ChangeIcon picks a third grip cursor. InitGrip takes its
		/// first cursor straight from cursorTable, so that first cursor is the stock hand.
		/// </summary>
		public static readonly DependencyProperty HandCursorProperty = DependencyProperty.Register("HandCursor", typeof(Cursor), typeof(UserTrimImage),
			new FrameworkPropertyMetadata(Cursors.Hand, new PropertyChangedCallback(delegate(DependencyObject obj,
				DependencyPropertyChangedEventArgs args)
			{
			})));
		public Cursor HandCursor
		{
			get { return (Cursor)GetValue(HandCursorProperty); }
			set { SetValue(HandCursorProperty, value); }
		}

		/// <summary>
		/// Smallest fractional width accepted when an initial drag ends; a smaller rectangle is
		/// cleared back to empty. At the 0.1 default, a 0.05-wide rectangle is rejected.
		/// </summary>
		public double MinX
		{
			get { return (double)GetValue(MinXProperty); }
			set { SetValue(MinXProperty, value); }
		}
		public static readonly DependencyProperty MinXProperty = DependencyProperty.Register("MinX", typeof(double), typeof(UserTrimImage),
			new UIPropertyMetadata((double)0.1));

		/// <summary>
		/// Smallest fractional height accepted at the end of an initial drag, checked with MinX in
		/// DragEnd.
		/// </summary>
		public double MinY
		{
			get { return (double)GetValue(MinYProperty); }
			set { SetValue(MinYProperty, value); }
		}
		public static readonly DependencyProperty MinYProperty = DependencyProperty.Register("MinY", typeof(double), typeof(UserTrimImage),
			new UIPropertyMetadata((double)0.1));

		/// <summary>
		/// 연계된 윈도우의 종류를 지정한다.
		/// </summary>
		public CS_WINDOWTYPE ParentWindowType
		{
			get { return parentWindowType; }
			set { parentWindowType = value; }
		}

		/// <summary>
		/// IsValidImage is recomputed by the TrimRect callback as MouseOver when an image is shown
		/// and false otherwise. It is one of the three inputs to bValid in UpdateShowState.
		/// </summary>
		public static readonly DependencyProperty IsValidImageProperty = DependencyProperty.Register("IsValidImage", typeof(bool), typeof(UserTrimImage), new UIPropertyMetadata((bool)true,
			new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateShowState();
				userTrim.UpdateViewElementVisibility();
			})));
		/// <summary>
		/// Image가 정상적으로 있는걸 표현
		/// </summary>
		public bool IsValidImage
		{
			get { return (bool)GetValue(IsValidImageProperty); }
			set { SetValue(IsValidImageProperty, value); }
		}

		/// <summary>
		/// Defaults to true; UpdateShowState needs both this and IsValidImage true, with the
		/// control loaded, before anything is drawn.
		/// </summary>
		public static readonly DependencyProperty MouseOverProperty = DependencyProperty.Register("MouseOver", typeof(bool), typeof(UserTrimImage), new UIPropertyMetadata((bool)true,
			new PropertyChangedCallback(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args)
			{
				UserTrimImage userTrim = (UserTrimImage)obj;
				userTrim.UpdateShowState();
				userTrim.UpdateViewElementVisibility();
			})));
		/// <summary>
		/// 마우스가 Image위에 있나를 표현
		/// </summary>
		public bool MouseOver
		{
			get { return (bool)GetValue(MouseOverProperty); }
			set { SetValue(MouseOverProperty, value); }
		}
		#endregion
		#region 페이지 레이아웃 관련 처리
		/// <summary>
		/// ChangeIcon reads this: LAYOUT_ROWS removes move-all, LAYOUT_COLUMNS turns every hover
		/// result into NONE, and the other layouts leave the result as it is.
		/// </summary>
		public static readonly DependencyProperty LayoutTypeProperty = DependencyProperty.Register(
			"LayoutType", typeof(CS_LAYOUT_TYPE), typeof(UserTrimImage),
			new UIPropertyMetadata((CS_LAYOUT_TYPE)CS_LAYOUT_TYPE.LAYOUT_FULL));
		public CS_LAYOUT_TYPE LayoutType
		{
			get { return (CS_LAYOUT_TYPE)GetValue(LayoutTypeProperty); }
			set { SetValue(LayoutTypeProperty, value); }
		}
		#endregion
		#region User Define RoutedEvent
		/// <summary>
		/// Raised when a trim drag is started from the control.
		/// </summary>
		public static readonly RoutedEvent TrimBeganEvent = EventManager.RegisterRoutedEvent("TrimBegan", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler TrimBegan
		{
			add { AddHandler(TrimBeganEvent, value); }
			remove { RemoveHandler(TrimBeganEvent, value); }
		}
		/// <summary>
		/// Updates the TrimBeganEvent 
		/// </summary>
		protected virtual void OnTrimBeganEvent(Point pt)
		{
			// Handlers find this dictionary in the event's Source. "Point" is the press position
			// relative to imageData, and "DragType" is the hover type from currentDragType, not a
			// type chosen later by direction.
			Dictionary<string, object> dicTag = new Dictionary<string, object>();
			dicTag.Add("Point", pt);
			dicTag.Add("DragType", currentDragType);
			RoutedEventArgs e = new RoutedEventArgs(TrimBeganEvent, dicTag);
			RaiseEvent(e);
		}

		/// <summary>
		/// Raised when the TrimRect is changed from the control.
		/// </summary>
		public static readonly RoutedEvent TrimChangedEvent = EventManager.RegisterRoutedEvent("TrimChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Rect>), typeof(UserTrimImage));
		public event RoutedPropertyChangedEventHandler<Rect> TrimChanged
		{
			add { AddHandler(TrimChangedEvent, value); }
			remove { RemoveHandler(TrimChangedEvent, value); }
		}
		/// <summary>
		/// Updates the TrimChangedEvent 
		/// </summary>
		protected virtual void OnTrimChangedEvent(RoutedPropertyChangedEventArgs<Rect> args)
		{
			RaiseEvent(args);
		}

		/// <summary>
		/// Raised when a trim drag is ended from the control.
		/// </summary>
		public static readonly RoutedEvent TrimEndedEvent = EventManager.RegisterRoutedEvent("TrimEnded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler TrimEnded
		{
			add { AddHandler(TrimEndedEvent, value); }
			remove { RemoveHandler(TrimEndedEvent, value); }
		}
		/// <summary>
		/// Updates the TrimEndedEvent 
		/// </summary>
		protected virtual void OnTrimEndedEvent()
		{
			RoutedEventArgs e = new RoutedEventArgs(TrimEndedEvent);
			RaiseEvent(e);
		}

		/// <summary>
		/// Raised when the trim is moved from the control.
		/// </summary>
		public static readonly RoutedEvent HookTrimMoveEvent = EventManager.RegisterRoutedEvent("HookTrimMove", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler HookTrimMove
		{
			add { AddHandler(HookTrimMoveEvent, value); }
			remove { RemoveHandler(HookTrimMoveEvent, value); }
		}
		/// <summary>
		/// Updates the HookTrimMoveEvent 
		/// </summary>
		protected virtual void OnHookTrimMoveEvent(HookMoveArgs hookMoveArgs)
		{
			// HookMoveArgs travels as the event's Source. Its MoveX and MoveY are the increment
			// since the previous event, not the total from the press.
			RoutedEventArgs e = new RoutedEventArgs(HookTrimMoveEvent, hookMoveArgs);
			RaiseEvent(e);
		}

		/// <summary>
		/// Raised when an initial trim drag is started from the control.
		/// </summary>
		public static readonly RoutedEvent AddTrimBeganEvent = EventManager.RegisterRoutedEvent("AddTrimBegan", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler AddTrimBegan
		{
			add { AddHandler(AddTrimBeganEvent, value); }
			remove { RemoveHandler(AddTrimBeganEvent, value); }
		}
		/// <summary>
		/// Updates the AddTrimBeganEvent 
		/// </summary>
		protected virtual void OnAddTrimBeganEvent(Point pt)
		{
			// The press point, relative to imageData, travels as the event's Source.
			RoutedEventArgs e = new RoutedEventArgs(AddTrimBeganEvent, pt);
			RaiseEvent(e);
		}


		/// <summary>
		/// Raised when an initial trim drag is ended from the control.
		/// </summary>
		public static readonly RoutedEvent AddTrimEndedEvent = EventManager.RegisterRoutedEvent("AddTrimEnded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler AddTrimEnded
		{
			add { AddHandler(AddTrimEndedEvent, value); }
			remove { RemoveHandler(AddTrimEndedEvent, value); }
		}
		/// <summary>
		/// Updates the AddTrimEndedEvent 
		/// </summary>
		protected virtual void OnAddTrimEndedEvent()
		{
			RoutedEventArgs e = new RoutedEventArgs(AddTrimEndedEvent);
			RaiseEvent(e);
		}

		/// <summary>
		/// Raised while an initial trim drag is moving.
		/// </summary>
		public static readonly RoutedEvent AddTrimDragEvent = EventManager.RegisterRoutedEvent("AddTrimDrag", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler AddTrimDragMove
		{
			add { AddHandler(AddTrimDragEvent, value); }
			remove { RemoveHandler(AddTrimDragEvent, value); }
		}
		/// <summary>
		/// Updates the AddTrimDragEvent 
		/// </summary>
		protected virtual void OnAddTrimDragEvent(Point pt)
		{
			// The current pointer position, relative to imageData, travels as Source; the host
			// builds the new rectangle from it and the start point it received earlier.
			RoutedEventArgs e = new RoutedEventArgs(AddTrimDragEvent, pt);
			RaiseEvent(e);
		}

		/// <summary>
		/// Raised when the mouse is pressed on a third grip.
		/// </summary>
		public static readonly RoutedEvent ThirdGripMouseDownEvent = EventManager.RegisterRoutedEvent("ThirdGripMouseDown", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler ThirdGripMouseDown
		{
			add { AddHandler(ThirdGripMouseDownEvent, value); }
			remove { RemoveHandler(ThirdGripMouseDownEvent, value); }
		}
		/// <summary>
		/// Updates the ThirdGripMouseDownEvent
		/// </summary>
		protected virtual void OnThirdGripMouseDown(DragPointEventArgs dragPointEventArgs)
		{
			// The DragPointEventArgs travels as the event's Source.
			RoutedEventArgs e = new RoutedEventArgs(ThirdGripMouseDownEvent, dragPointEventArgs);
			RaiseEvent(e);
		}

		/// <summary>
		/// Raised when the mouse is released on a third grip.
		/// </summary>
		public static readonly RoutedEvent ThirdGripMouseUpEvent = EventManager.RegisterRoutedEvent("ThirdGripMouseUp", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler ThirdGripMouseUp
		{
			add { AddHandler(ThirdGripMouseUpEvent, value); }
			remove { RemoveHandler(ThirdGripMouseUpEvent, value); }
		}
		/// <summary>
		/// Updates the ThirdGripMouseUpEvent
		/// </summary>
		protected virtual void OnThirdGripMouseUp(DragPointEventArgs dragPointEventArgs)
		{
			RoutedEventArgs e = new RoutedEventArgs(ThirdGripMouseUpEvent, dragPointEventArgs);
			RaiseEvent(e);
		}

		/// <summary>
		/// Raised when the trim is double clicked.
		/// </summary>
		public static readonly RoutedEvent TrimDoubleClickEvent = EventManager.RegisterRoutedEvent("TrimDoubleClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
		public event RoutedEventHandler TrimDoubleClick
		{
			add { AddHandler(TrimDoubleClickEvent, value); }
			remove { RemoveHandler(TrimDoubleClickEvent, value); }
		}
		/// <summary>
		/// Updates the TrimDoubleClickEvent
		/// </summary>
		protected virtual void OnTrimDoubleClickUp()
		{
			RoutedEventArgs e = new RoutedEventArgs(TrimDoubleClickEvent, null);
			RaiseEvent(e);
		}

		#endregion

		#region mark21
		/// <summary>
		/// Read-only view of the hover or drag type, for hosts that need to know what a press will
		/// do.
		/// </summary>
		public DragPointType CurrentDragType
		{
			get { return currentDragType; }
			private set { currentDragType = value; }
		}
		

        /// <summary>
        /// Cursor for each drag type. NONE maps to null, so setting OverrideCursor from it clears
        /// the override. Every value GetDragType can return must be a key here, or the lookup in
        /// ChangeIcon throws.
        /// </summary>
        private readonly Dictionary<DragPointType, Cursor> cursorTable = new Dictionary<DragPointType, Cursor>
        {
            {DragPointType.DRAG_POINT_NONE,				null                },
            {DragPointType.DRAG_POINT_TOPLEFT,			Cursors.SizeNWSE    },
            {DragPointType.DRAG_POINT_TOP,				Cursors.SizeNS		},
            {DragPointType.DRAG_POINT_TOPRIGHT,			Cursors.SizeNESW	},
            {DragPointType.DRAG_POINT_LEFT,				Cursors.SizeWE		},
            {DragPointType.DRAG_POINT_RIGHT,			Cursors.SizeWE		},
            {DragPointType.DRAG_POINT_BOTTOMLEFT, 		Cursors.SizeNESW	},
            {DragPointType.DRAG_POINT_BOTTOM,			Cursors.SizeNS		},
            {DragPointType.DRAG_POINT_BOTTOMRIGHT,		Cursors.SizeNWSE	},
            {DragPointType.DRAG_POINT_ALL,				Cursors.SizeAll		},
			{DragPointType.DRAG_POINT_THIRD_TOPLEFT,	Cursors.Hand		},
	        {DragPointType.DRAG_POINT_THIRD_TOPRIGHT,	Cursors.Hand		},
	        {DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT,	Cursors.Hand		},
			{DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT,Cursors.Hand		},
        };

		/// <summary>
		/// Hit-testable grips, indexed by the LEFT_TOP..RIGHT_BOTTOM constants. rectGripBorderList
		/// is parallel to it and holds the frames drawn one pixel outside each grip.
		/// </summary>
		private List<Border> rectGripList = new List<Border>((int)GRIP_NUM);	// 8개의 Trim Grid
		private List<Border> rectGripBorderList = new List<Border>((int)GRIP_NUM);	// 8개의 Trim Grid의 뒤에 까는 Border
		private List<ThirdTrimGrip> thirdRectGripList = new List<ThirdTrimGrip>((int)THIRD_GRIP_NUM);	// 4개의 3등분된 Trim Grid
		private List<DragLine> lineList = new List<DragLine>((int)LINE_NUM);	// 4개의 선
		/// <summary>
		/// Inner lines drawn beneath lineList, one pixel inside or outside it. They take no mouse
		/// input and exist only for looks.
		/// </summary>
		private List<DragLine> insideLineList = new List<DragLine>((int)LINE_NUM);	// 선의 빈구간을 처리하기위해 추가적인 선 4개
		/// <summary>
		/// Dashed third-division segments created in InitControl; they take their stroke from
		/// TrimLineStroke.
		/// </summary>
		private List<Line> thirdLineList = new List<Line>(THIRD_LINE_NUM);
		private List<Line> extensionLineList = new List<Line>(EXTENSION_LINE_NUM);

		Border selectedBoarder = new Border();	// 하위 모두 삭제 관련
		/// <summary>
		/// Press position relative to imageData. DragMove measures both direction and total
		/// distance from it.
		/// </summary>
		Point startMousePoint = new Point(0.0, 0.0);
		#endregion

		#region mark22
		/// <summary>
		/// Creates the children in InitControl, then computes the initial visibility. That
		/// computation always hides everything because IsLoaded is still false. Mouse handlers are
		/// attached to the lists InitControl just filled; dragPointTable is not built until Loaded.
		/// </summary>
		public UserTrimImage()
		{
			this.InitializeComponent();
			InitControl();

			UpdateShowState();
			UpdateViewElementVisibility();

			// Line presses leave e.Handled false, unlike grip presses, so they keep bubbling to
			// ancestors.
			foreach (DragLine dragLine in this.lineList)
			{
				dragLine.MouseLeftButtonDown += new MouseButtonEventHandler(line_MouseLeftButtonDown);
				dragLine.MouseLeftButtonUp += new MouseButtonEventHandler(line_MouseLeftButtonUp);
				dragLine.MouseMove += new MouseEventHandler(line_MouseMove);
			}

			foreach (Border border in this.rectGripList)
			{
				border.MouseLeftButtonDown += new MouseButtonEventHandler(gripRect_MouseLeftButtonDown);
				border.MouseLeftButtonUp += new MouseButtonEventHandler(gripRect_MouseLeftButtonUp);
				border.MouseMove += new MouseEventHandler(gripRect_MouseMove);
			}

			foreach (ThirdTrimGrip rectGrip in this.thirdRectGripList)
			{
				rectGrip.MouseLeftButtonDown += new MouseButtonEventHandler(thirdGripRect_MouseLeftButtonDown);
				rectGrip.MouseLeftButtonUp += new MouseButtonEventHandler(thirdGripRect_MouseLeftButtonUp);
				// Losing mouse capture on a third grip ends the drag through the line handler with
				// null arguments, so DragEnd falls back to Mouse.GetPosition.
				rectGrip.IsMouseCapturedChanged += new DependencyPropertyChangedEventHandler(thirdGripRect_IsMouseCapturedChanged);
				rectGrip.MouseMove += new MouseEventHandler(thirdGripRect_MouseMove);
			}

			ParentWindowType = CS_WINDOWTYPE.CS_WINDOW_TYPE_UNKOWN;
		}

		private void thirdGripRect_MouseMove(object sender, MouseEventArgs e)
		{
			DragMove(sender, e);
		}

		private void gripRect_MouseMove(object sender, MouseEventArgs e)
		{
			DragMove(sender, e);
		}

		private void line_MouseMove(object sender, MouseEventArgs e)
		{
			DragMove(sender, e);
		}

		/// <summary>
		/// Only single-click releases end a grip drag here; other releases are left to capture loss
		/// or the control's own handlers.
		/// </summary>
		private void gripRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (e.ClickCount == 1) DragEnd(sender, e);
		}

		private void gripRect_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ClickCount == 1)
			{
				DragStart(sender, e);
				// Marks the press as handled so that ancestors, including this control's own
				// mouse-down handling, do not start a second drag for it.
				e.Handled = true;
			}
		}

		private void thirdGripRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			DragEnd(sender, e);
		}

		private void thirdGripRect_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ClickCount == 1)
			{
				DragStart(sender, e);
				e.Handled = true;
			}
		}

		private void line_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			DragEnd(sender, e);
		}

		private void line_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Only the first click of a sequence starts a drag, so the second click of a double
			// click cannot restart one.
			if (e.ClickCount == 1) DragStart(sender, e);
		}

		private void thirdGripRect_IsMouseCapturedChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Fires when capture is lost for any reason, such as a release outside the grip or
			// another element taking capture, so the drag is always closed.
			if ((e.NewValue is bool) && ((bool)e.NewValue == false)) line_MouseLeftButtonUp(sender, null);
		}

		protected void DragStart(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// Before InitGrip has run there is nothing to hit against, so presses are ignored.
			if (dragPointTable == null)
				return;

			// Each drag reports its deltas from zero; stale values would make the first
			// HookTrimMove offset wrong.
			this.prevMoveX = 0;
			this.prevMoveY = 0;

			// initialDragMode인경우
			if (IsInitialDragMode() == true)
			{
				Point pt = e.GetPosition(imageData);

				// In initial drag mode the control itself takes capture, so moves anywhere reach
				// its own move handler.
				CaptureMouse();

				startMousePoint = pt;
				// initialDragMode 시작이벤트 처리
				OnAddTrimBeganEvent(pt);

				// Trim movement is started
				this.isTrimDragging = true;
			}
			else
			{
				// A normal drag needs a hover type resolved earlier by ChangeIcon. A press over
				// empty space (NONE) starts nothing.
				if (this.currentDragType != DragPointType.DRAG_POINT_NONE)
				{
					Point pt = e.GetPosition(imageData);
					Point ptHit = e.GetPosition(this);

					this.startMousePoint = pt;
					((FrameworkElement)sender).CaptureMouse();

					// Hit-tests at control coordinates and collects every grip Border under the
					// cursor. On a small rectangle several grips can overlap, for example TOPLEFT
					// with TOP and LEFT.
					var hittedRectangles = this.GetHittedElements<Border>(ptHit);
					this.mAvailableGrips = hittedRectangles.Where(x => this.dragPointTable.ContainsKey(x)).Select<Border,DragPointType>(x => this.dragPointTable[x]);

					// With no grip under the cursor, the edge lines are tried as candidates
					// instead.
					if (this.mAvailableGrips.Any() == false)
					{
						var hittedLines = this.GetHittedElements<DragLine>(ptHit);
						this.mAvailableGrips = hittedLines.Where(x => this.dragPointTable.ContainsKey(x)).Select<DragLine, DragPointType>(x => this.dragPointTable[x]);
					}

					// With zero or one candidate the hover type is fixed now. With several,
					// detectedDragType is left NONE (DragEnd reset it) so DragMove can choose by
					// direction; the exception is move-all, which stays move-all.
					if (mAvailableGrips.Count() <= 1)
					{
						this.detectedDragType = this.currentDragType;
					}
					else
					{
						if (this.currentDragType == DragPointType.DRAG_POINT_ALL) this.detectedDragType = DragPointType.DRAG_POINT_ALL;
					}

					// Trim's mouse down event
					OnTrimBeganEvent(pt);

					// Trim movement is started
					this.isTrimDragging = true;
				}
			}
		}

		// Called when the inside rectangle be targeted by MouseMovement
		protected void DragMove(object sender, System.Windows.Input.MouseEventArgs e)
		{
			// The cursor is refreshed only while the left button is up; during a drag it keeps the
			// shape chosen at the press.
			if (e.LeftButton != MouseButtonState.Pressed) ChangeIcon(sender);

			if (this.isTrimDragging == true)
			{
				if (IsInitialDragMode() == true)
				{
					Point currentPoint = e.GetPosition(imageData);

					// Maps the drag direction to a corner quadrant. Movement exactly along an
					// axis, or no movement at all (Atan2(0,0) is 0), yields NONE, so no drag event
					// is raised until the pointer leaves both axes.
					DragPointType imaginativeDragType = CreateInitialDragType(currentPoint, startMousePoint, currentDragType);

					if (imaginativeDragType != DragPointType.DRAG_POINT_NONE)
					{
						Rect newRect = new Rect(startMousePoint, new Size(0, 0));
						newRect = new Rect(newRect.Left / imageData.ActualWidth, newRect.Top / imageData.ActualHeight, newRect.Width / imageData.ActualWidth, newRect.Height / imageData.ActualHeight);

						// Only the current point is sent; the host combines it with the start
						// point from AddTrimBegan.
						OnAddTrimDragEvent(currentPoint);
					}
				}
				else
				{
					Point currentPoint = e.GetPosition(imageData);

					// Resolution is retried on every move until DetectDragType finds a direction,
					// which happens after about 10 pixels of travel.
					if (this.detectedDragType == DragPointType.DRAG_POINT_NONE) this.detectedDragType = this.DetectDragType(currentPoint, this.startMousePoint, mAvailableGrips);

					if (this.detectedDragType != DragPointType.DRAG_POINT_NONE)
					{
						double moveX, moveY;
						// Measures the total distance from the press point, limited to the axes
						// the drag type may change.
						this.GetMoveDistance(currentPoint, this.startMousePoint, detectedDragType, out moveX, out moveY);

						// Casting truncates toward zero, and only the part not yet reported is
						// sent. Example: a total of 5.7 becomes 5; with 3 already reported the
						// offset is 2 and prevMoveX becomes 5.
						int offsetX = ((int)moveX) - this.prevMoveX;
						int offsetY = ((int)moveY) - this.prevMoveY;
						// Sub-pixel motion that leaves both whole-pixel totals unchanged raises no
						// event.
						if (offsetX == 0 && offsetY == 0)
							return;

						this.prevMoveX += offsetX;
						this.prevMoveY += offsetY;

						// Bounds carries the current fractional TrimRect so the handler can
						// compute the new rectangle from it.
						Rect	rc = TrimRect;
						HookMoveArgs	hma = new HookMoveArgs(offsetX, offsetY, this.detectedDragType, rc);
						OnHookTrimMoveEvent(hma);
					}
				}
			}
		}

		/// <summary>
		/// The type parameter is named Type and hides System.Type inside this method. No filter is
		/// used, so every visual under the point is collected; the cast through object is needed
		/// because a generic parameter cannot be cast to directly.
		/// </summary>
		private IEnumerable<Type> GetHittedElements<Type>(Point inCursorPos) where Type : UIElement
		{
			List<HitTestResult> results = new List<HitTestResult>();

			VisualTreeHelper.HitTest(this, null, x =>
			{
				results.Add(x);
				return HitTestResultBehavior.Continue;
			}, new PointHitTestParameters(inCursorPos));

			var hittedElements = results.Where(x => (x.VisualHit is Type)).Select(x => (Type)(object)x.VisualHit);
			return hittedElements;
		}

		protected void DragEnd(object sender, MouseButtonEventArgs e = null)
		{
			// Runs while isTrimDragging is still true, so its hover update is skipped at the end
			// of a drag; currentDragType is refreshed further down instead.
			ChangeIcon(sender);

			// Capture release below raises IsMouseCapturedChanged, which calls DragEnd again.
			// Clearing isTrimDragging first makes that second call do only the cursor step.
			if (this.isTrimDragging == true)
			{
				this.isTrimDragging = false;
				// Reset so that the next drag with several candidates is decided by direction
				// again.
				this.detectedDragType = DragPointType.DRAG_POINT_NONE;

				// IsInitialDragMode is evaluated before initialDrag may be cleared below, so the
				// ending event matches the one raised when the drag began.
				if (IsInitialDragMode() == true)
				{
					OnAddTrimEndedEvent();
				}
				else
				{
					// Raise TrimEnded Event
					OnTrimEndedEvent();
				}

				Point pt;
				if (e != null) pt = e.GetPosition(canvasTrim);
				else pt = Mouse.GetPosition(canvasTrim);
				// Refreshes the hover type so that a press straight after release, without moving,
				// starts the right kind of drag.
				currentDragType = GetDragType(pt);

                // A drawn rectangle is accepted only if the host has turned TrimOn on and it meets
                // MinX and MinY. Otherwise TrimRect is emptied and initialDrag stays true so the
                // user can draw again.
                if (initialDrag == true)
                {
                    var trimRect = TrimRect;

                    if (TrimOn == true && trimRect.Width >= this.MinX && TrimRect.Height >= this.MinY)
                    {
                        initialDrag = false;
                        this.UpdateTrimRect();
                    }
                    else
                    {
                        TrimRect = new Rect(0, 0, 0, 0);
                    }
                }

				((FrameworkElement)sender).ReleaseMouseCapture();
			}
		}

		/// <summary>
		/// Resolves what the pointer is over, applies the layout restrictions, and sets both the
		/// global override cursor and currentDragType.
		/// </summary>
		protected void ChangeIcon(object obj)
		{
			if (this.MoveGuideLine == true)
				return;

			// Hover is evaluated only between drags and only while the trim overlay is exactly
			// Visible.
			if (this.isTrimDragging == false && this.VisibilityTrim == Visibility.Visible)
			{
				Point pt = Mouse.GetPosition(canvasTrim);

				DragPointType dragType = GetDragType(pt);

				switch (this.LayoutType)
				{
					case CS_LAYOUT_TYPE.LAYOUT_ROWS:
						{
							if (dragType == DragPointType.DRAG_POINT_ALL) dragType = DragPointType.DRAG_POINT_NONE;
							break;
						}
					case CS_LAYOUT_TYPE.LAYOUT_COLUMNS:
						{
							dragType = DragPointType.DRAG_POINT_NONE;
							break;
						}
					case CS_LAYOUT_TYPE.LAYOUT_FULL: break;
					case CS_LAYOUT_TYPE.LAYOUT_ROWS_EX: break;
					case CS_LAYOUT_TYPE.LAYOUT_COLUMNS_EX: break;
				}

				var cursor = cursorTable[dragType];
				// Compares by reference against the Cursors.Hand instance stored in cursorTable,
				// so the three third-grip entries get the configurable HandCursor.
				if (cursor == Cursors.Hand)
				{
					cursor = HandCursor;
				}
				// Mouse.OverrideCursor applies to the whole application; myUserTrim_MouseLeave
				// clears it when the pointer leaves the control.
				Mouse.OverrideCursor = cursor;

				this.currentDragType = dragType;
			}
		}

		/// <summary>
		/// Identifies the element by reference: grips first, then third grips, then edge lines,
		/// using each list's index constants. Anything else becomes move-all when the pointer is
		/// inside the grip-centre rectangle, and NONE otherwise.
		/// </summary>
		protected DragPointType GetDragPointType(System.Object obj)
		{
			DragPointType _type = DragPointType.DRAG_POINT_NONE;
			int i = 0;

			foreach (Border rect in this.rectGripList)
			{
				if (rect == obj)
				{
					switch (i)
					{
						case  LEFT_TOP: { _type = DragPointType.DRAG_POINT_TOPLEFT; break; }
						case  CENTER_TOP: { _type = DragPointType.DRAG_POINT_TOP; break; }
						case  RIGHT_TOP: { _type = DragPointType.DRAG_POINT_TOPRIGHT; break; }
						case  LEFT_VCENTER: { _type = DragPointType.DRAG_POINT_LEFT; break; }
						case  RIGHT_VCENTER: { _type = DragPointType.DRAG_POINT_RIGHT; break; }
						case  LEFT_BOTTOM: { _type = DragPointType.DRAG_POINT_BOTTOMLEFT; break; }
						case  CENTER_BOTTOM: { _type = DragPointType.DRAG_POINT_BOTTOM; break; }
						case  RIGHT_BOTTOM: { _type = DragPointType.DRAG_POINT_BOTTOMRIGHT; break; }
					}
					return _type;
				}
				i++;
			}

			int j = 0;

			// 삼분선 Element들의 영역을 갖고온다.
			foreach (ThirdTrimGrip rect in this.thirdRectGripList)
			{
				if (rect == obj)
				{
					switch (j)
					{
						case THIRDGRIP_LEFTTOP: { _type = DragPointType.DRAG_POINT_THIRD_TOPLEFT; break; }
						case THIRDGRIP_RIGHTTOP: { _type = DragPointType.DRAG_POINT_THIRD_TOPRIGHT; break; }
						case THIRDGRIP_LEFTBOTTOM: { _type = DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT; break; }
						case THIRDGRIP_RIGHTBOTTOM: { _type = DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT; break; }
					}
					return _type;
				}
				j++;
			}

			int k = 0;

			foreach (DragLine rect in this.lineList)
			{
				if (rect == obj)
				{
					switch (k)
					{
						case LINE_TOP: { _type = DragPointType.DRAG_POINT_TOP; break; }
						case LINE_LEFT: { _type = DragPointType.DRAG_POINT_LEFT; break; }
						case LINE_RIGHT: { _type = DragPointType.DRAG_POINT_RIGHT; break; }
						case LINE_BOTTOM: { _type = DragPointType.DRAG_POINT_BOTTOM; break; }
					}
					return _type;
				}
				k++;
			}

			// Not an overlay element, so the current pointer position decides between moving the
			// whole rectangle and nothing.
			Rect innerRect = this.CalcRect();
			Point inCursorPos = Mouse.GetPosition(canvasTrim);

			if (innerRect.Contains(inCursorPos))
			{
				_type = DragPointType.DRAG_POINT_ALL;
			}
			else
			{
				_type = DragPointType.DRAG_POINT_NONE;
			}
			return _type;
		}

		/// <summary>
		/// initialDragMode에서 마우스가 이동할때의 DragType 종류결정
		/// </summary>
		/// <param name="ptCurrent"></param>
		/// <param name="ptStart"></param>
		/// <param name="dragType"></param>
		/// <returns></returns>
		private DragPointType CreateInitialDragType(Point ptCurrent, Point ptStart, DragPointType dragType)
		{
			// Screen Y grows downward, so positive angles point down. Example: a move of (+20, +5)
			// gives about 14 degrees and BOTTOMRIGHT; a move of (-20, -5) gives about -166 degrees
			// and TOPLEFT.
			DragPointType	_type = DragPointType.DRAG_POINT_NONE;
			int nWidth = (int)this.canvasTrim.ActualWidth;
			int nHeight = (int)this.canvasTrim.ActualHeight;
			double fMovedX = ptCurrent.X - ptStart.X;
			double fMovedY = ptCurrent.Y - ptStart.Y;
			double fRadianAngle = Math.Atan2(fMovedY, fMovedX);
			double fDegreeAngle = fRadianAngle * 180 / Math.PI;
			// Each flag is true whenever the canvas has a positive size in that direction.
			bool blnHorizon = (nWidth > 0) ? true : false;
			bool blnVertical = (nHeight > 0) ? true : false;
			List<DragPointType> lstDivValueList = GetArrayPos(dragType, blnHorizon, blnVertical);
			DragPointType typeDragValue = DragPointType.DRAG_POINT_NONE;

			// Exact multiples of 90 degrees fall through every range and leave the result NONE.
			if (fDegreeAngle > 0 && fDegreeAngle < 90)
			{
				typeDragValue = DragPointType.DRAG_POINT_BOTTOMRIGHT;
			}
			else if (fDegreeAngle > 90 && fDegreeAngle < 180)
			{
				typeDragValue = DragPointType.DRAG_POINT_BOTTOMLEFT;
			}
			else if (fDegreeAngle > -180 && fDegreeAngle < -90)
			{
				typeDragValue = DragPointType.DRAG_POINT_TOPLEFT;
			}
			else if (fDegreeAngle > -90 && fDegreeAngle < 0)
			{
				typeDragValue = DragPointType.DRAG_POINT_TOPRIGHT;
			}

			for (int i = 0, ncount = lstDivValueList.Count; i < ncount; i++)
			{
				if (lstDivValueList.ElementAt(i) == typeDragValue) break;
			}

			_type = typeDragValue;
			return _type;
		}

		/// <summary>
		/// Turns the drag direction into one of eight 45-degree sectors centred on the compass
		/// directions. If that type is not among the grips under the press point, a neighbouring
		/// type is tried in a fixed order, and NONE is returned when no neighbour is available.
		/// </summary>
		private DragPointType DetectDragType(Point ptCurrent, Point ptStart, IEnumerable<DragPointType> inAvailableType)
		{
			double movedX = ptCurrent.X - ptStart.X;
			double movedY = ptCurrent.Y - ptStart.Y;

			double radianAngle = Math.Atan2(movedY, movedX);
			double degreeAngle = radianAngle * 180 / Math.PI;

			double angleOffset = 22.5;

			// Movement under 10 pixels on both axes is too short to judge, and NONE makes DragMove
			// ask again on the next move.
			if (Math.Abs(movedX) < 10.0 && Math.Abs(movedY) < 10.0)
				return DragPointType.DRAG_POINT_NONE;

			DragPointType dragType = DragPointType.DRAG_POINT_NONE;

			// Example: a move of (-3, -20) gives about -98.5 degrees. That is not below -157.5 or
			// -112.5 but is below -67.5, so the result is TOP.
			if (degreeAngle < 0 - 180 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_LEFT;
			}
			else if (degreeAngle < 0 - 135 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_TOPLEFT;
			}
			else if (degreeAngle < 0 - 90 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_TOP;
			}
			else if (degreeAngle < 0 - 45 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_TOPRIGHT;
			}
			else if (degreeAngle < 0 + 0 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_RIGHT;
			}
			else if (degreeAngle < 0 + 45 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
			}
			else if (degreeAngle < 0 + 90 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_BOTTOM;
			}
			else if (degreeAngle < 0 + 135 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
			}
			else if (degreeAngle < 0 + 180 + angleOffset)
			{
				dragType = DragPointType.DRAG_POINT_LEFT;
			}

			// Example: if TOP was chosen but only TOPLEFT and LEFT grips overlap the press point,
			// TOPLEFT is used.
			if (!inAvailableType.Contains(dragType))
			{
				if (dragType == DragPointType.DRAG_POINT_TOP)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT)) dragType = DragPointType.DRAG_POINT_TOPLEFT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT)) dragType = DragPointType.DRAG_POINT_TOPRIGHT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOM)) dragType = DragPointType.DRAG_POINT_BOTTOM;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else if (dragType == DragPointType.DRAG_POINT_BOTTOM)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT)) dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT)) dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOP)) dragType = DragPointType.DRAG_POINT_TOP;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else if (dragType == DragPointType.DRAG_POINT_LEFT)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT)) dragType = DragPointType.DRAG_POINT_TOPLEFT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT)) dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_RIGHT)) dragType = DragPointType.DRAG_POINT_RIGHT;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else if (dragType == DragPointType.DRAG_POINT_RIGHT)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT)) dragType = DragPointType.DRAG_POINT_TOPRIGHT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT)) dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_LEFT)) dragType = DragPointType.DRAG_POINT_LEFT;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else if (dragType == DragPointType.DRAG_POINT_TOPRIGHT)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT)) dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT)) dragType = DragPointType.DRAG_POINT_TOPLEFT;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else if (dragType == DragPointType.DRAG_POINT_TOPLEFT)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT)) dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT)) dragType = DragPointType.DRAG_POINT_TOPRIGHT;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else if (dragType == DragPointType.DRAG_POINT_BOTTOMRIGHT)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT)) dragType = DragPointType.DRAG_POINT_TOPRIGHT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT)) dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else if (dragType == DragPointType.DRAG_POINT_BOTTOMLEFT)
				{
					if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT)) dragType = DragPointType.DRAG_POINT_TOPLEFT;
					else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT)) dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
					else dragType = DragPointType.DRAG_POINT_NONE;
				}
				else
				{
					dragType = DragPointType.DRAG_POINT_NONE;
				}
			}

			return dragType;
		}

		//자석 기능에 관련된 Grip Part들을 가르쳐 주는 Set
		private List<DragPointType> GetArrayPos(DragPointType grabType, bool blnHorizon, bool blnVertical)
		{
			// Treats DragPointType as bit flags. With neither direction set, any non-NONE grab
			// returns all eight types; with only one direction set, the grab's bits pick a family
			// of three types. When both flags are true the list stays empty.
			List<DragPointType> lstGrips = new List<DragPointType>();

			if (blnHorizon == false && blnVertical == false)
			{
				if (grabType > DragPointType.DRAG_POINT_NONE)
				{
					lstGrips.Add(DragPointType.DRAG_POINT_TOP);
					lstGrips.Add(DragPointType.DRAG_POINT_BOTTOM);
					lstGrips.Add(DragPointType.DRAG_POINT_LEFT);
					lstGrips.Add(DragPointType.DRAG_POINT_RIGHT);
					lstGrips.Add(DragPointType.DRAG_POINT_TOPLEFT);
					lstGrips.Add(DragPointType.DRAG_POINT_BOTTOMLEFT);
					lstGrips.Add(DragPointType.DRAG_POINT_TOPRIGHT);
					lstGrips.Add(DragPointType.DRAG_POINT_BOTTOMRIGHT);
				}
			}
			else if (blnHorizon == false && blnVertical == true)
			{
				if ((grabType & DragPointType.DRAG_POINT_TOP) != 0)
				{
					lstGrips.Add(DragPointType.DRAG_POINT_TOP);
					lstGrips.Add(DragPointType.DRAG_POINT_TOPLEFT);
					lstGrips.Add(DragPointType.DRAG_POINT_TOPRIGHT);
				}
				else if ((grabType & DragPointType.DRAG_POINT_BOTTOM) != 0)
				{
					lstGrips.Add(DragPointType.DRAG_POINT_BOTTOM);
					lstGrips.Add(DragPointType.DRAG_POINT_BOTTOMLEFT);
					lstGrips.Add(DragPointType.DRAG_POINT_BOTTOMRIGHT);
				}
			}
			else if (blnHorizon == true && blnVertical == false)
			{
				if ((grabType & DragPointType.DRAG_POINT_LEFT) != 0)
				{
					lstGrips.Add(DragPointType.DRAG_POINT_LEFT);
					lstGrips.Add(DragPointType.DRAG_POINT_TOPRIGHT);
					lstGrips.Add(DragPointType.DRAG_POINT_TOPLEFT);
				}
				else if ((grabType & DragPointType.DRAG_POINT_TOPRIGHT) != 0)
				{
					lstGrips.Add(DragPointType.DRAG_POINT_RIGHT);
					lstGrips.Add(DragPointType.DRAG_POINT_TOPRIGHT);
					lstGrips.Add(DragPointType.DRAG_POINT_BOTTOMRIGHT);
				}
			}

			return lstGrips;
		}

		/// <summary>
		/// UserControl을 Load할때의 각종 내용 초기화
		/// </summary>
		private void InitControl()
		{
			// Children are added in drawing order, and later ones draw on top: inner lines,
			// frames, extension lines, third lines, third grips, edge lines, grips, then the ghost
			// image. Grips therefore sit above lines for hit testing. Inner lines, frames and
			// extension lines take no mouse input.
			for (int i = 0; i < LINE_NUM; i++)
			{
				DragLine rect = new DragLine();
				rect.LineBrush = this.TrimLineInsideStroke;
				// Inner lines use a fixed 6-pixel band, matching the band UpdateLinePosition gives
				// every line.
				rect.LineThickness = 6.0;
				rect.LineOrientation = System.Windows.Controls.Orientation.Horizontal;
				rect.Background = new SolidColorBrush(Colors.Transparent);
				rect.IsHitTestVisible = false;
				rect.Visibility = (Visibility)Visibility.Collapsed;
				insideLineList.Add(rect);
				this.canvasTrim.Children.Add(rect);
			}

			for (int i = 0; i < GRIP_NUM; i++)
			{
				Border rect = new Border();
				// Frames are two pixels larger than grips and are later placed one pixel up and
				// left, so they show a one-pixel rim.
				rect.Width = this.GripWidth + 2;
				rect.Height = this.GripHeight + 2;
				rect.BorderThickness = new Thickness(1.0);
				rect.Background = this.TrimGripBackground;
				rect.BorderBrush = this.TrimGripBackground;
				rect.IsHitTestVisible = false;
				rect.Visibility = (Visibility)Visibility.Collapsed;
				rectGripBorderList.Add(rect);
				this.canvasTrim.Children.Add(rect);
			}

			for (int i = 0; i < EXTENSION_LINE_NUM; i++)
			{
				Line line = new Line();
				line.Stroke = this.ExtensionLineStrock;
				line.StrokeThickness = 1.0;
				line.IsHitTestVisible = false;
				line.Visibility = (Visibility)Visibility.Collapsed;
				this.extensionLineList.Add(line);
				this.canvasTrim.Children.Add(line);
			}

			for (int i = 0; i < THIRD_LINE_NUM; i++)
			{
				Line line = new Line();
				line.Stroke = this.TrimLineStroke;
				line.StrokeThickness = 1.0;
				DoubleCollection strokeVal = new DoubleCollection();
				strokeVal.Add(3);
				strokeVal.Add(1);
				// Dash pattern of 3 units drawn, 1 unit gap.
				line.StrokeDashArray = strokeVal;
				line.Visibility = (Visibility)Visibility.Collapsed;
				thirdLineList.Add(line);
				this.canvasTrim.Children.Add(line);
			}

			for (int i = 0; i < THIRD_GRIP_NUM; i++)
			{
				ThirdTrimGrip thirdRect = new ThirdTrimGrip();
				thirdRect.Width = ThirdGripWidth;
				thirdRect.Height = ThirdGripHeight;
				thirdRect.BorderThickness = new Thickness(1.0);
				thirdRect.Background = new SolidColorBrush(Colors.Transparent);
				// Starting brushes are set directly here; the stroke properties apply only when
				// they change.
				thirdRect.NormalBrushStroke = new SolidColorBrush(Colors.Black);
				thirdRect.HoverBrushStroke = new SolidColorBrush(Colors.Green);
				thirdRect.Visibility = (Visibility)Visibility.Collapsed;
				thirdRectGripList.Add(thirdRect);
				this.canvasTrim.Children.Add(thirdRect);
			}

			for (int i = 0; i < LINE_NUM; i++)
			{
				DragLine rect = new DragLine();
				rect.LineBrush = this.TrimLineStroke;
				// Drawn edge thickness starts at 2; only a change of TrimLineWeight replaces it.
				rect.LineThickness = 2.0;
				rect.LineOrientation = System.Windows.Controls.Orientation.Horizontal;
				rect.Background = new SolidColorBrush(Colors.Transparent);
				rect.Visibility = (Visibility)Visibility.Collapsed;
				lineList.Add(rect);
				this.canvasTrim.Children.Add(rect);
			}

			for (int i = 0; i < GRIP_NUM; i++)
			{
				Border rect = new Border();
				rect.Width = this.GripWidth;
				rect.Height = this.GripHeight;
				rect.BorderThickness = new Thickness(1.0);
				rect.Background = this.TrimGripBackground;
				// The grip outline starts black here; TrimGripStroke is applied only when it
				// changes.
				rect.BorderBrush = new SolidColorBrush(Colors.Black);
				rect.Visibility = (Visibility)Visibility.Collapsed;
				rectGripList.Add(rect);
				this.canvasTrim.Children.Add(rect);
			}

			this.canvasTrim.Children.Add(this.ghostImage);
		}

		/// <summary>
		/// Trim圖 상에 표시된 Grip Parts들의 배열을 생성하는 메쏘드콜
		/// </summary>
		private void InitGrip()
		{
			// Built after loading, through the dispatcher, because it needs the lists filled by
			// InitControl: at least eight grips, four lines and four third grips. The keys are
			// every element a drag can begin on.
			this.dragPointTable = new Dictionary<FrameworkElement, DragPointType>
			{
				{ this.rectGripList[0], DragPointType.DRAG_POINT_TOPLEFT },
				{ this.rectGripList[1], DragPointType.DRAG_POINT_TOP },
				{ this.rectGripList[2], DragPointType.DRAG_POINT_TOPRIGHT },
				{ this.rectGripList[3], DragPointType.DRAG_POINT_LEFT },
				{ this.rectGripList[4], DragPointType.DRAG_POINT_RIGHT },
				{ this.rectGripList[5], DragPointType.DRAG_POINT_BOTTOMLEFT },
				{ this.rectGripList[6], DragPointType.DRAG_POINT_BOTTOM },
				{ this.rectGripList[7], DragPointType.DRAG_POINT_BOTTOMRIGHT },

				{ this.lineList[0], DragPointType.DRAG_POINT_TOP },
				{ this.lineList[1], DragPointType.DRAG_POINT_LEFT },
				{ this.lineList[2], DragPointType.DRAG_POINT_RIGHT },
				{ this.lineList[3], DragPointType.DRAG_POINT_BOTTOM },

				{this.thirdRectGripList[THIRDGRIP_LEFTTOP],DragPointType.DRAG_POINT_THIRD_TOPLEFT},
				{this.thirdRectGripList[THIRDGRIP_RIGHTTOP],DragPointType.DRAG_POINT_THIRD_TOPRIGHT},
				{this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM],DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT},
				{this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM],DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT},
			};

			Point pt = Mouse.GetPosition(canvasTrim);
			// Sets the first cursor from the table directly, so a third grip under the pointer
			// shows the stock hand rather than HandCursor.
			Mouse.OverrideCursor = cursorTable[GetDragType(pt)];

			UpdateTrimRect();
		}

		/// <summary>
		/// Trim 선을 다시 그려줌.
		/// </summary>
		private void UpdateLinePosition()
		{
			// Every line gets a 6-pixel band to grab, whatever thickness is drawn inside it.
			double lineThickness = 6.0;
			double halfLineThickness = lineThickness / 2.0;
			double halfGripWidth = this.GripWidth / 2.0;
			double halfGripHeight = this.GripHeight / 2.0;
			double realLineThickness;

			if (this.TrimLineWeight != 0)
			{
				realLineThickness = this.TrimLineWeight;
			}

			// Trim 첫번째 그림. 여기서 x, y좌표, Width, Height를 구해서 갖고 있는다.
			int x1 = (int)Math.Round(Canvas.GetLeft(this.rectGripList[(int)LEFT_TOP]));
			int y1 = (int)Math.Round(Canvas.GetTop(this.rectGripList[(int)LEFT_TOP]));
			int x2 = (int)Math.Round(Canvas.GetLeft(this.rectGripList[(int)RIGHT_BOTTOM]) + 1);
			int y2 = (int)Math.Round(Canvas.GetTop(this.rectGripList[(int)RIGHT_BOTTOM]) + 1);
			Rect rc = new Rect(x1, y1, x2 - x1, y2 - y1);

			if (parentWindowType == CS_WINDOWTYPE.CS_WINDOW_TYPE_YOCHO)
			{
				rc.Offset(halfGripWidth, halfGripHeight);
			}
			else
			{
				rc.Offset(halfGripWidth, halfGripHeight);
			}

			foreach (var dragLine in lineList)
			{
				// Dashing applies only to the four edge lines; the third lines keep the pattern
				// InitControl gave them.
				if (TrimLineType == CS_TRIM_LINETYPE.TRIM_LINE_DASH)
				{
					DoubleCollection strokeVal = new DoubleCollection();
					strokeVal.Add(3);
					strokeVal.Add(1);
					dragLine.StrokeDashArray = strokeVal;
				}
				else
				{
					dragLine.StrokeDashArray = null;
				}
			}

			// --------------------------------------------
			// LineThickness가 상당히 두껍기에 *선 안쪽에 다른 선* Control을 추가시켜 뒤집는듯한 느낌으로 표시
			// --------------------------------------------
			// 선1
			{
				DragLine insideLine = this.insideLineList[LINE_TOP];

				// The inner top line is two pixels wider and starts one pixel up and left, so it
				// frames the outer line.
				insideLine.Width = rc.Width + 2.0;
				insideLine.Height = lineThickness;
				insideLine.LineOrientation = System.Windows.Controls.Orientation.Horizontal;
				Canvas.SetLeft(insideLine, rc.Left - 1.0);
				Canvas.SetTop(insideLine, rc.Top - 1.0);
			}

			// 선2
			{
				DragLine line = this.lineList[LINE_TOP];

				line.Width = rc.Width;
				line.Height = lineThickness;
				line.LineOrientation = System.Windows.Controls.Orientation.Horizontal;
				Canvas.SetLeft(line, rc.Left);
				Canvas.SetTop(line, rc.Top);
			}
			// ---------------------------------------------

			// --------------------------------------------
			// LineThickness가 상당히 두껍기에 *선 안쪽에 다른 선* Control을 추가시켜 뒤집는듯한 느낌으로 표시
			// --------------------------------------------
			// 마지막선 1
			{
				DragLine insideLine = this.insideLineList[LINE_BOTTOM];

				insideLine.Width = rc.Width + 1.0;
				insideLine.Height = lineThickness;
				insideLine.LineOrientation = System.Windows.Controls.Orientation.Horizontal;
				// X좌표를 Rect안으로 조정..
				Canvas.SetLeft(insideLine, rc.Left);
				// Y좌표를 Rect안으로 조정..
				Canvas.SetTop(insideLine, rc.Bottom - 2.0);
			}

			// 마지막선 2
			{
				DragLine line = this.lineList[LINE_BOTTOM];

				line.Width = rc.Width;
				line.Height = lineThickness;
				line.LineOrientation = System.Windows.Controls.Orientation.Horizontal;
				// X좌표를 Rect밖으로 나가도록 조정..
				Canvas.SetLeft(line, rc.Left);
				// Y좌표를 Rect밖으로 나가도록 조정..
				Canvas.SetTop(line, rc.Bottom - this.lineList[LINE_BOTTOM].LineThickness / 2.0);
			}
			// ---------------------------------------------

			// ---------------------------------------------
			// LineThickness가 상당히 두껍기에 *선 안쪽에 다른 선* Control을 추가시켜 뒤집는듯한 느낌으로 표시
			// --------------------------------------------
			// 왼쪽 선 1
			{
				DragLine insideLine = this.insideLineList[LINE_LEFT];

				insideLine.Width = lineThickness;
				insideLine.Height = rc.Height + 1.0;
				insideLine.LineOrientation = System.Windows.Controls.Orientation.Vertical;
				//  X좌표 조정
				Canvas.SetLeft(insideLine, rc.Left - 1.0);
				//  Y좌표 조정
				Canvas.SetTop(insideLine, rc.Top);
			}
			{
				DragLine line = this.lineList[LINE_LEFT];

				line.Width = lineThickness;
				// The left line is one pixel shorter than the rectangle height, while the right
				// line below uses the full height.
				line.Height = rc.Height - 1.0;
				line.LineOrientation = System.Windows.Controls.Orientation.Vertical;
				Canvas.SetLeft(line, rc.Left);
				Canvas.SetTop(line, rc.Top);
			}
			// ---------------------------------------------

			// --------------------------------------------
			// LineThickness가 상당히 두껍기에 *선 안쪽에 다른 선* Control을 추가시켜 뒤집는듯한 느낌으로 표시
			// --------------------------------------------
			// 오른쪽 선 1
			{
				DragLine insideLine = this.insideLineList[LINE_RIGHT];

				insideLine.Width = lineThickness;
				insideLine.Height = rc.Height + 1.0;
				insideLine.LineOrientation = System.Windows.Controls.Orientation.Vertical;
				// X좌표 조정
				Canvas.SetLeft(insideLine, rc.Right - 2.0);
				// Y좌표 조정
				Canvas.SetTop(insideLine, rc.Top);
			}
			// 오른쪽 선 2
			{
				DragLine vline = this.lineList[LINE_RIGHT];

				vline.Width = lineThickness;
				vline.Height = rc.Height;
				vline.LineOrientation = System.Windows.Controls.Orientation.Vertical;
				// Centres the right edge's stroke on rc.Right in the same way as the bottom line.
				Canvas.SetLeft(vline, rc.Right - vline.LineThickness / 2.0);
				Canvas.SetTop(vline, rc.Top);
			}
		}

		/// <summary>
		/// 삼분할 선들을 다시 그려줌.
		/// </summary>
		private void UpdateThirdLinePosition()
		{
			// Places the four third grips at one and two thirds of the span between the top-left
			// and bottom-right grips, then runs the twelve segments between the edges and the
			// grips. Grip positions must already be current.
			double halfGripWidth = this.GripWidth / 2.0;
			double halfGripHeight = this.GripHeight / 2.0;

			double halfThirdGripWidth = this.ThirdGripWidth / 2.0;
			double halfThirdGripHeight = this.ThirdGripHeight / 2.0;

			double left = Canvas.GetLeft(this.rectGripList[(int)LEFT_TOP]) + halfGripWidth;
			double top = Canvas.GetTop(this.rectGripList[(int)LEFT_TOP]) + halfGripHeight;
			double width = Canvas.GetLeft(this.rectGripList[(int)RIGHT_BOTTOM]) - Canvas.GetLeft(this.rectGripList[(int)LEFT_TOP]);
			double height = Canvas.GetTop(this.rectGripList[(int)RIGHT_BOTTOM]) - Canvas.GetTop(this.rectGripList[(int)LEFT_TOP]);
			// The grips are nudged a quarter grip outward. Example: left 10, width 400, third grip
			// 16, grip 8 gives 10 + 133.33 - 8 - 2 = 133.33, and the second column gives 10 +
			// 266.67 - 8 + 2 = 270.67.
			double distanceThirdGrip_X = left + width * 0.3333333333333333 - halfThirdGripWidth - halfGripWidth / 2.0;
			double distanceSecondThirdGrip_X = left + width * 0.6666666666666666 - halfThirdGripWidth + halfGripWidth / 2.0;
			double distanceThirdGrip_Y = top + height * 0.3333333333333333 - halfThirdGripHeight - halfGripHeight / 2.0;
			double distanceSecondThirdGrip_Y = top + height * 0.6666666666666666 - halfThirdGripHeight + halfGripHeight / 2.0;

			Canvas.SetLeft(this.thirdRectGripList[THIRDGRIP_LEFTTOP], distanceThirdGrip_X);
			Canvas.SetTop(this.thirdRectGripList[THIRDGRIP_LEFTTOP], distanceThirdGrip_Y);
			Canvas.SetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTTOP], distanceSecondThirdGrip_X);
			Canvas.SetTop(this.thirdRectGripList[THIRDGRIP_RIGHTTOP], distanceThirdGrip_Y);
			Canvas.SetLeft(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM], distanceThirdGrip_X);
			Canvas.SetTop(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM], distanceSecondThirdGrip_Y);
			Canvas.SetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM], distanceSecondThirdGrip_X);
			Canvas.SetTop(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM], distanceSecondThirdGrip_Y);

			// Third, Horizon Line - X's
			this.thirdLineList[THIRDLINE_X1_LEFT].X1 = Canvas.GetLeft(this.rectGripList[(int)LEFT_TOP]) + halfGripWidth;
			this.thirdLineList[THIRDLINE_X1_LEFT].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTTOP]) + halfThirdGripHeight;
			this.thirdLineList[THIRDLINE_X1_LEFT].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTTOP]);
			this.thirdLineList[THIRDLINE_X1_LEFT].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + halfThirdGripHeight;

			this.thirdLineList[THIRDLINE_X1_CENTER].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTTOP]) + this.ThirdGripWidth;
			this.thirdLineList[THIRDLINE_X1_CENTER].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTTOP]) + halfThirdGripHeight;
			this.thirdLineList[THIRDLINE_X1_CENTER].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]);
			this.thirdLineList[THIRDLINE_X1_CENTER].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + halfThirdGripHeight;

			this.thirdLineList[THIRDLINE_X1_RIGHT].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + this.ThirdGripWidth;
			this.thirdLineList[THIRDLINE_X1_RIGHT].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + halfThirdGripHeight;
			this.thirdLineList[THIRDLINE_X1_RIGHT].X2 = Canvas.GetLeft(this.rectGripList[(int)RIGHT_TOP]) + halfGripWidth;
			this.thirdLineList[THIRDLINE_X1_RIGHT].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + halfThirdGripHeight;

			this.thirdLineList[THIRDLINE_X2_LEFT].X1 = Canvas.GetLeft(this.rectGripList[(int)LEFT_BOTTOM]) + halfGripWidth;
			this.thirdLineList[THIRDLINE_X2_LEFT].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]) + halfThirdGripHeight;
			this.thirdLineList[THIRDLINE_X2_LEFT].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]);
			this.thirdLineList[THIRDLINE_X2_LEFT].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + halfThirdGripHeight;

			this.thirdLineList[THIRDLINE_X2_CENTER].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]) + this.ThirdGripWidth;
			this.thirdLineList[THIRDLINE_X2_CENTER].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]) + halfThirdGripHeight;
			this.thirdLineList[THIRDLINE_X2_CENTER].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]);
			this.thirdLineList[THIRDLINE_X2_CENTER].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + halfThirdGripHeight;

			this.thirdLineList[THIRDLINE_X2_RIGHT].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + this.ThirdGripWidth;
			this.thirdLineList[THIRDLINE_X2_RIGHT].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + halfThirdGripHeight;
			this.thirdLineList[THIRDLINE_X2_RIGHT].X2 = Canvas.GetLeft(this.rectGripList[(int)RIGHT_BOTTOM]) + halfGripWidth;
			this.thirdLineList[THIRDLINE_X2_RIGHT].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + halfThirdGripHeight;

			// Third, Vertical Line - Y's
			this.thirdLineList[THIRDLINE_Y1_TOP].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTTOP]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y1_TOP].Y1 = Canvas.GetTop(this.rectGripList[(int)LEFT_TOP]) + halfGripHeight;
			this.thirdLineList[THIRDLINE_Y1_TOP].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTTOP]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y1_TOP].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTTOP]);

			this.thirdLineList[THIRDLINE_Y1_CENTER].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTTOP]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y1_CENTER].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTTOP]) + this.ThirdGripHeight;
			this.thirdLineList[THIRDLINE_Y1_CENTER].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y1_CENTER].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]);

			this.thirdLineList[THIRDLINE_Y1_BOTTOM].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y1_BOTTOM].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]) + this.ThirdGripHeight;
			this.thirdLineList[THIRDLINE_Y1_BOTTOM].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_LEFTBOTTOM]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y1_BOTTOM].Y2 = Canvas.GetTop(this.rectGripList[(int)LEFT_BOTTOM]) + halfGripHeight;

			this.thirdLineList[THIRDLINE_Y2_TOP].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y2_TOP].Y1 = Canvas.GetTop(this.rectGripList[(int)RIGHT_TOP]) + halfGripHeight;
			this.thirdLineList[THIRDLINE_Y2_TOP].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y2_TOP].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]);

			this.thirdLineList[THIRDLINE_Y2_CENTER].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y2_CENTER].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTTOP]) + this.ThirdGripHeight;
			this.thirdLineList[THIRDLINE_Y2_CENTER].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y2_CENTER].Y2 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]);

			this.thirdLineList[THIRDLINE_Y2_BOTTOM].X1 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y2_BOTTOM].Y1 = Canvas.GetTop(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + this.ThirdGripHeight;
			this.thirdLineList[THIRDLINE_Y2_BOTTOM].X2 = Canvas.GetLeft(this.thirdRectGripList[THIRDGRIP_RIGHTBOTTOM]) + halfThirdGripWidth;
			this.thirdLineList[THIRDLINE_Y2_BOTTOM].Y2 = Canvas.GetTop(this.rectGripList[(int)RIGHT_BOTTOM]) + halfGripHeight;
		}

		/// <summary>
		/// 도비라 형식으로 보내와졌던 가이드 선들을 긋는다.
		/// </summary>
		private void UpdateGuideLine()
		{
			// Rebuilds the guide canvas from scratch on every call and leaves it empty when guides
			// are off. Coordinates are in ten-thousandths of the image plus the centring offset;
			// for example 2500 on a 400-pixel-wide image lands at 100 + deltaX.
			double deltaX = this.GetImageOffsetX();
			double deltaY = this.GetImageOffsetY();

			this.canvasGuideLine.Children.Clear();

			if (this.drawGuideLine == false)
				return;

			Brush brushDefault = new SolidColorBrush(Colors.LightGray);
			Brush brushEdge = new SolidColorBrush(Color.FromRgb(0xE8, 0x92, 0x1F));

			foreach (var guide in MarginGuide)
			{
				CS_CONTROL_GUIDE_GRAPHIC_TYPE	graphicType = guide.GetControlGraphicType();

				switch (graphicType)
				{
					case CS_CONTROL_GUIDE_GRAPHIC_TYPE.CS_GUIDE_TYPE_LINE:
						{
							Line myLine = new Line();
							System.Windows.Point	ptStart = (System.Windows.Point)guide.GetGuideLineStart();
							System.Windows.Point	ptEnd = (System.Windows.Point)guide.GetGuideLineEnd(); 

							myLine.Stroke = brushDefault;
							myLine.X1 = (this.imageData.ActualWidth * ptStart.X) / 10000.0 + deltaX;
							myLine.Y1 = (this.imageData.ActualHeight * ptStart.Y) / 10000.0 + deltaY;
							myLine.X2 = (this.imageData.ActualWidth * ptEnd.X) / 10000.0 + deltaX;
							myLine.Y2 = (this.imageData.ActualHeight * ptEnd.Y) / 10000.0 + deltaY;
							myLine.StrokeThickness = 2;
							myLine.IsHitTestVisible = false;                            
							this.canvasGuideLine.Children.Add(myLine);
						}
						break;
					case CS_CONTROL_GUIDE_GRAPHIC_TYPE.CS_GUIDE_TYPE_RECT:
						{	// Page Rectangle
							CS_CONTROL_GUIDE_TYPE	controlType = guide.GetControlGuideType();

							// Of the rectangle guides, only page margins are drawn; every other
							// guide type is ignored.
							if (controlType == CS_CONTROL_GUIDE_TYPE.CS_GUIDE_TYPE_PAGEMARGIN)
							{
								System.Windows.Shapes.Rectangle myRect = new System.Windows.Shapes.Rectangle();
								System.Windows.Rect rcTarget = (System.Windows.Rect)guide.GetGuideRect();

								myRect.Stroke = brushEdge;
								double x11 = (imageData.ActualWidth * rcTarget.Left) / 10000.0 + deltaX;
								double x12 = (imageData.ActualHeight * rcTarget.Top) / 10000.0 + deltaY;
								double x21 = (imageData.ActualWidth * (rcTarget.Left + rcTarget.Width)) / 10000.0 + deltaX;
								double x22 = (imageData.ActualHeight * (rcTarget.Top + rcTarget.Height)) / 10000.0 + deltaY;
								myRect.StrokeThickness = 1;
								myRect.IsHitTestVisible = false;
								// Each edge is rounded before subtracting, so width and height are
								// exact whole pixels and match where the neighbouring edges land.
								myRect.Width = System.Math.Round(x21) - System.Math.Round(x11);
								myRect.Height = System.Math.Round(x22) - System.Math.Round(x12);
								Canvas.SetLeft(myRect, System.Math.Round(x11));
								Canvas.SetTop(myRect, System.Math.Round(x12));

								// 너비와 높이가 0이 아닌 경우에만 표시
								if (((int)myRect.Width != 0) && ((int)myRect.Height != 0))
									this.canvasGuideLine.Children.Add(myRect);
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// boolean flag에 따라 Visible/Hidden을 반환하는 메쏘드콜
		/// </summary>
		/// <param name="inFlag"></param>
		/// <returns></returns>
		private Visibility VisibleIfTrue(bool inFlag)
		{
			// Hidden elements neither draw nor receive the pointer, so GetDragType cannot match
			// them.
			if (inFlag == false) return Visibility.Hidden;

			return Visibility.Visible;
		}

		/// <summary>
		/// 표시되는 선들의 Visibility를 설정하는 메쏘드콜
		/// </summary>
		private void UpdateLinesVisibility()
		{
			// Applies the flags from UpdateShowState; third lines and third grips also lose their
			// mouse input when hidden.
			foreach (var rect in this.rectGripList)
			{
				rect.Visibility = VisibleIfTrue(this.drawTrimmingGrip);
			}
			foreach (var rect in this.rectGripBorderList)
			{
				rect.Visibility = VisibleIfTrue(this.drawTrimmingGripBorder);
			}

			foreach (var line in this.lineList)
			{
				line.Visibility = VisibleIfTrue(this.drawTrimmingLine);
			}
			foreach (var line in this.insideLineList)
			{
				line.Visibility = VisibleIfTrue(this.drawTrimmingLine);
			}

			foreach (var line in this.extensionLineList)
			{
				line.Visibility = VisibleIfTrue(this.drawExtensionLine);
			}

			foreach (var line in this.thirdLineList)
			{
				line.Visibility = VisibleIfTrue(this.drawTripartLine);
				line.IsHitTestVisible = this.drawTripartLine;                    
			}
			foreach (var thirdRect in this.thirdRectGripList)
			{
				thirdRect.Visibility = VisibleIfTrue(this.drawTripartGrip);
				thirdRect.IsHitTestVisible = this.drawTripartGrip;                    
			}          
		}

		/// <summary>
		/// Ghost Image 여부에 따른 변형 - Ghost는 비교하기 좋은 Image의 표현.
		/// </summary>
		private void UpdateGhostImage()
		{
			double deltaX = this.GetImageOffsetX();	// Image의 x간의 offset값을 찾아냄.. offsetx = trimUserControl Image - 실제 Image
			double deltaY = this.GetImageOffsetY();	// Image의 y간의 offset값을 찾아냄.. offsety = trimUserControl Image - 실제 Image

			// Uses the same ten-thousandths scale and centring offset as the guide lines.
			Canvas.SetLeft(this.ghostImage, (this.imageData.ActualWidth * GhostRect.Left) / 10000.0 + deltaX);
			Canvas.SetTop(this.ghostImage, (this.imageData.ActualHeight * GhostRect.Top) / 10000.0 + deltaY);
		}

		/// <summary>
		/// Width와 Height가 일정 이상이면 3 분할 하는 선을 그린다.
		/// </summary>
		/// <returns></returns>
		private bool CanShowDivThree()
		{
			// Thirds are suppressed below 0.1 of the image in either direction; a 0.09-wide
			// rectangle shows none.
			Rect rc = TrimRect;
			if ((rc.Width < 0.1) || (rc.Height < 0.1))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 확장 Border 선을 다시 그려줌.
		/// </summary>
		private void UpdateExtensionPosition(Rect rcExtension)
		{
			// ExtensionRect is fractional (0 to 1), unlike the ten-thousandth guides. Right and
			// bottom get one extra pixel before rounding, matching the edge-line rectangle.
			double dleft = System.Math.Round(GetImageOffsetX() + imageData.ActualWidth * rcExtension.Left);
			double dtop = System.Math.Round(GetImageOffsetY() + imageData.ActualHeight * rcExtension.Top);
			double right = System.Math.Round(GetImageOffsetX() + imageData.ActualWidth * rcExtension.Right + 1);
			double bottom = System.Math.Round(GetImageOffsetY() + imageData.ActualHeight * rcExtension.Bottom + 1);

			extensionLineList[0].X1 = dleft;
			extensionLineList[0].X2 = right;
			extensionLineList[0].Y1 = dtop;
			extensionLineList[0].Y2 = dtop;

			extensionLineList[1].X1 = dleft;
			extensionLineList[1].X2 = dleft;
			extensionLineList[1].Y1 = dtop;
			extensionLineList[1].Y2 = bottom;

			extensionLineList[2].X1 = right;
			extensionLineList[2].X2 = right;
			extensionLineList[2].Y1 = dtop;
			extensionLineList[2].Y2 = bottom;

			extensionLineList[3].X1 = dleft;
			extensionLineList[3].X2 = right;
			extensionLineList[3].Y1 = bottom;
			extensionLineList[3].Y2 = bottom;
		}

		private void UpdateLineMode(LineMode lineMode)
		{
			foreach (DragLine line in lineList)
			{
			}
		}

		/// <summary>
		/// True while the next drag should draw a new rectangle (subject to IsInitialDragMode). It
		/// is cleared when TrimOn turns on and when DragEnd accepts a rectangle; ResetTrim and
		/// TrimOn turning off set it again.
		/// </summary>
		private bool _initialDrag = true;

		public bool initialDrag
		{
			get { return _initialDrag; }
			set { _initialDrag = value; }
		}

		/// <summary>
		/// Outputs of UpdateShowState, read by UpdateLinesVisibility and UpdateGuideLine. Values
		/// set from outside are overwritten on the next UpdateShowState.
		/// </summary>
		public bool drawTrimmingLine { get; set; }
		public bool drawTrimmingGrip { get; set; }
		public bool drawTrimmingGripBorder { get; set; }
		public bool drawTripartLine { get; set; }
		public bool drawTripartGrip { get; set; }
		public bool drawExtensionLine { get; set; }
		public bool drawGuideLine { get; set; }

		/// <summary>
		/// Trim의 초기화. 중간선들을 그리거나, 3분할 선을 그리거나, 확장 Border 선 등을 그리는가를 결정함.
		/// </summary>
		private void UpdateShowState()
		{
			// Nothing draws until the control is loaded, an image is present and the pointer is
			// over it; every flag below is limited by this value.
			bool	bValid = IsValidImage && MouseOver && this.IsLoaded;	// Trim을 사용이 가능한 것인가를 구축

			if (TrimOn || this.isTrimDragging)
			{
				drawTrimmingLine = bValid;
			}
			else
			{
				drawTrimmingLine = false;
			}

			// Grips are hidden while a new rectangle is being drawn.
			if (IsInitialDragMode())
			{
				drawTrimmingGrip = false;
			}
			else
			{
				drawTrimmingGrip = (bValid && ShowGrip);
			}
			// YOCHO windows show grips without frames.
			if (parentWindowType == CS_WINDOWTYPE.CS_WINDOW_TYPE_YOCHO)
			{
				drawTrimmingGripBorder = false;
			}
			else
			{
				drawTrimmingGripBorder = drawTrimmingGrip;
			}

			// Thirds need the edge lines drawn, ShowDivThree set and a rectangle large enough to
			// divide.
			if ((drawTrimmingLine == true) && (ShowDivThree) && (CanShowDivThree()))
			{
				drawTripartLine = drawTripartGrip = bValid;
			}
			else
			{
				drawTripartLine = drawTripartGrip = false;
			}

			if (ShowExtensionBorderless)
			{
				drawExtensionLine = bValid;
			}
			else
			{
				drawExtensionLine = false;
			}

			if (ShowGuideLine)
			{
				drawGuideLine = bValid;
			}
			else
			{
				drawGuideLine = false;
			}
		}

		/// <summary>
		/// UpdateShowState must run first, or stale flags are applied.
		/// </summary>
		private void UpdateViewElementVisibility()
		{
			UpdateLinesVisibility();
			UpdateGuideLine();
		}
		#endregion
		#region mark23
		/// <summary>
		/// The element case relies on IsMouseOver. Only the topmost element under the pointer and
		/// its ancestors report it, so at most one overlay element matches. Otherwise ptMouse, in
		/// canvasTrim coordinates, decides between move-all and NONE.
		/// </summary>
		private DragPointType GetDragType(Point ptMouse)
		{
			bool blnTrimEdit = false;
			DragPointType dragType = DragPointType.DRAG_POINT_NONE;

			if (dragPointTable == null)
				return DragPointType.DRAG_POINT_NONE;

			if (VisibilityTrim == Visibility.Collapsed)
				return DragPointType.DRAG_POINT_NONE;

			// With no match, FirstOrDefault returns a default pair whose Key is null.
			var lineDragPiar = this.dragPointTable.FirstOrDefault(item => (item.Key.IsMouseOver && item.Key.Visibility == Visibility.Visible));
			if (lineDragPiar.Key != null)
			{
				dragType = lineDragPiar.Value;
				blnTrimEdit = true;
			}

			if (blnTrimEdit == false)
			{
				Rect innerRect = this.CalcRect();
				if (innerRect.Contains(ptMouse))
				{
					dragType = DragPointType.DRAG_POINT_ALL;
				}
				else
				{
					dragType = DragPointType.DRAG_POINT_NONE;
				}
			}

			return dragType;
		}

		/// <summary>
		/// The rectangle spanned by grip centres. Width and height are the distance between the
		/// top-left and bottom-right grips, since both carry the same half-grip shift. Example:
		/// grips at 6 and 406 with width 8 give left 10 and width 400.
		/// </summary>
		private Rect CalcRect()
		{
			double halfGripWidth = GripWidth / 2.0;
			double halfGripHeight = GripHeight / 2.0;
			Rect rc = new Rect(
				Canvas.GetLeft(this.rectGripList[0]) + halfGripWidth,
				Canvas.GetTop(this.rectGripList[0]) + halfGripHeight,
				Canvas.GetLeft(this.rectGripList[7]) - Canvas.GetLeft(this.rectGripList[0]),
				Canvas.GetTop(this.rectGripList[7]) - Canvas.GetTop(this.rectGripList[0]));

			return rc;
		}

		/// <summary>
		/// ptPrev is the press point, so the result is the total travel. Edge drags keep one axis,
		/// TOP/BOTTOM only Y and LEFT/RIGHT only X; corners, move-all and third grips keep both
		/// axes.
		/// </summary>
		private void GetMoveDistance(Point ptCurrent, Point ptPrev, DragPointType dragType, out double moveX, out double moveY)
		{
			moveX = 0;
			moveY = 0;
			switch (dragType)
			{
				case DragPointType.DRAG_POINT_TOP:
					moveY = ptCurrent.Y - ptPrev.Y;
					break;
				case DragPointType.DRAG_POINT_BOTTOM:
					moveY = ptCurrent.Y - ptPrev.Y;
					break;
				case DragPointType.DRAG_POINT_LEFT:
					moveX = ptCurrent.X - ptPrev.X;
					break;
				case DragPointType.DRAG_POINT_RIGHT:
					moveX = ptCurrent.X - ptPrev.X;
					break;
				case DragPointType.DRAG_POINT_TOPLEFT:
					moveX = ptCurrent.X - ptPrev.X;
					moveY = ptCurrent.Y - ptPrev.Y;
					break;
				case DragPointType.DRAG_POINT_BOTTOMLEFT:
					moveX = ptCurrent.X - ptPrev.X;
					moveY = ptCurrent.Y - ptPrev.Y;
					break;
				case DragPointType.DRAG_POINT_TOPRIGHT:
					moveX = ptCurrent.X - ptPrev.X;
					moveY = ptCurrent.Y - ptPrev.Y;
					break;
				case DragPointType.DRAG_POINT_BOTTOMRIGHT:
					moveX = ptCurrent.X - ptPrev.X;
					moveY = ptCurrent.Y - ptPrev.Y;
					break;
				case DragPointType.DRAG_POINT_ALL:
				case DragPointType.DRAG_POINT_THIRD_TOPLEFT:
				case DragPointType.DRAG_POINT_THIRD_TOPRIGHT:
				case DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT:
				case DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT:
					moveX = ptCurrent.X - ptPrev.X;
					moveY = ptCurrent.Y - ptPrev.Y;
					break;
				default:
					moveX = 0;
					moveY = 0;
					break;
			}
		}

		/// <summary>
		/// All four conditions must hold: a new rectangle is still wanted, the mode is enabled,
		/// trimming is off and the window is YOCHO.
		/// </summary>
		public bool IsInitialDragMode()
		{
			// 초기 선택 선은 CS_WINDOW_TYPE_YOCHO 윈도우에서만 그릴수 있다.
			if ((this.initialDrag == true) && (this.InitialDragMode == true) && (this.TrimOn == false)
				&& (this.parentWindowType == CS_WINDOWTYPE.CS_WINDOW_TYPE_YOCHO))
			{
				return true;
			}

			return false;
		}

		public double GetImageOffsetX()
		{
			// The image is centred in the control; a 500-pixel control showing a 400-pixel image
			// gives an offset of 50.
			double dleft = (this.ActualWidth - this.imageData.ActualWidth) / 2.0;
			return dleft;
		}

		public double GetImageOffsetY()
		{
			double dtop = (this.ActualHeight - this.imageData.ActualHeight) / 2.0;
			return dtop;
		}

		/// <summary>
		/// Does nothing while TrimOn is false, which is why many property callbacks have no visible
		/// effect until trimming is turned on.
		/// </summary>
		public void UpdateTrimRect()
		{
			if (TrimOn)
			{
				UpdateRectByPercent(TrimRect, ExtensionRect);
				UpdateShowState();	// 중간선들을 그런다.
				UpdateViewElementVisibility();
			}
		}

		/// <summary>
		/// Returns VisibilityTrim when grips are enabled and Collapsed otherwise.
		/// </summary>
		public Visibility GetGripVisiblity()
		{
			if (ShowGrip)
				return VisibilityTrim;

			return Visibility.Collapsed;
		}

		/// <summary>
		/// Converts fractional rectangles to canvas pixels. Example: full rect (0,0,1,1) on a 400
		/// by 300 image centred with offsets 50 and 20 gives corners (50,20) and (450,320) and
		/// centre (250,170). Grips must be placed before the three updates at the end, because
		/// those read grip positions back.
		/// </summary>
		private void UpdateRectByPercent(Rect rcPercent, Rect rcExtension)
		{
			double deltaX = GetImageOffsetX();
			double deltaY = GetImageOffsetY();

			double left = deltaX + imageData.ActualWidth * rcPercent.Left;
			double top = deltaY + imageData.ActualHeight * rcPercent.Top;
			double right = deltaX + imageData.ActualWidth * rcPercent.Right;
			double bottom = deltaY + imageData.ActualHeight * rcPercent.Bottom;
			double center_x = left + (right - left) / 2;
			double center_y = top + (bottom - top) / 2;

			Point[] points = new Point[]
			{
				new Point(left, top),
				new Point(center_x, top),
				new Point(right, top),
				new Point(left, center_y),
				new Point(right, center_y),
				new Point(left, bottom),
				new Point(center_x, bottom),
				new Point(right, bottom),
			};

			for (int i = 0; i < GRIP_NUM; i++)
			{
				// GripWidth / 2 is whole-number division and the cast truncates, so an odd grip
				// size sits half a pixel off centre: a 9-pixel grip is shifted by 4.
				int cur_x = (int)(points[i].X - GripWidth / 2);
				int cur_y = (int)(points[i].Y - GripHeight / 2);

				Canvas.SetLeft(rectGripList[i], cur_x);
				Canvas.SetTop(rectGripList[i], cur_y);
				// Frames sit one pixel up and left of their grips, which with their extra two
				// pixels gives an even rim.
				Canvas.SetLeft(this.rectGripBorderList[i], cur_x - 1);
				Canvas.SetTop(this.rectGripBorderList[i], cur_y - 1);
			}

			UpdateExtensionPosition(rcExtension);
			UpdateLinePosition();
			UpdateThirdLinePosition();
		}
		#endregion

		#region Event Handler Method
		private void myUserTrim_Loaded(object sender, RoutedEventArgs e)
		{
			// A control loaded with trimming off starts from the empty or full rectangle that
			// ResetTrim chooses.
			if (this.TrimOn == false)	ResetTrim();
            // Queued on the dispatcher so that InitGrip runs after loading finishes; until then
            // presses and hover return NONE.
            this.Dispatcher.BeginInvoke(new Action(() => InitGrip()));
		}
        
		private void myUserTrim_IsMouseCapturedChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Capture loss, such as releasing outside the control, closes the drag.
			if ((bool)e.NewValue == false)
			{
				DragEnd(sender);
			}
		}

		private void myUserTrim_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Pixel positions depend on ActualWidth and ActualHeight, so every resize needs a
			// recompute (only while TrimOn).
			UpdateTrimRect();
		}

		private void myUserTrim_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// Only the first click of a sequence can start a drag.
			if (e.ClickCount == 1) DragStart(sender, e);
		}

		private void myUserTrim_MouseMove(object sender, MouseEventArgs e)
		{
			DragMove(sender, e);
		}

		private void myUserTrim_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			DragEnd(sender, e);
		}

		/// <summary>
		/// Scales TrimRect by the image size without the centring offset, so pt must already be
		/// relative to imageData.
		/// </summary>
		private bool isHitTrim(System.Windows.Point pt)
		{
			Rect rc;
			Rect trim = TrimRect;
			rc = new Rect((trim.Left) * (imageData.ActualWidth), TrimRect.Top * imageData.ActualHeight,
				(TrimRect.Width) * imageData.ActualWidth, (TrimRect.Height) * imageData.ActualHeight);

			if (rc.Contains(pt) == true)
				return true;

			return false;
		}

		private void myUserTrim_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// PATTERN windows forward the click, in whole pixels relative to the image, together
			// with the image size, to the UI controller. YOCHO raises TrimDoubleClick and marks
			// the event handled. Other window types ignore it.
			switch (this.ParentWindowType)
			{
				case CS_WINDOWTYPE.CS_WINDOW_TYPE_PATTERN:
					{
						System.Windows.Point pt = e.GetPosition(imageData);
						NWFUIDataContext.GetUIController().PreviewAreaDoubleClickedWithWindowType(new Rect(new Size(imageData.ActualWidth, imageData.ActualHeight)),
							(int)pt.X, (int)pt.Y, CS_WINDOWTYPE.CS_WINDOW_TYPE_PATTERN);
					}
					break;
				case CS_WINDOWTYPE.CS_WINDOW_TYPE_YOCHO:
					{
						OnTrimDoubleClickUp();
						e.Handled = true;
					}
					break;
			}
		}

		public void ResetTrim()
		{
			// Arms drawing of a new rectangle for the next drag.
			this.initialDrag = true;

			if (InitialDragMode)
			{
				// In draw mode both rectangles are emptied so nothing shows until the user draws
				// one.
				TrimRect = new Rect(0.0, 0.0, 0.0, 0.0);
				ExtensionRect = new Rect(0.0, 0.0, 0.0, 0.0);
			}
			else
			{
				TrimRect = new Rect(0.0, 0.0, 1.0, 1.0);
			}
			// 사각선을 다시 다시 그린다.
			UpdateRectByPercent(TrimRect, ExtensionRect);
		}

		private void myUserTrim_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
		{
			// Clears the application-wide cursor override set by ChangeIcon or InitGrip.
			Mouse.OverrideCursor = null;
		}

		#endregion

		#region Nested Types
		/// <summary>
		/// Carries one HookTrimMove step: the whole-pixel increment since the previous event, the
		/// drag type in use, and TrimRect at that moment.
		/// </summary>
		public class HookMoveArgs
		{
			public HookMoveArgs(double moveX, double moveY, DragPointType dragPoint, Rect rc)
			{
				MoveX = moveX;
				MoveY = moveY;
				DragPointValue = dragPoint;
				Bounds = rc;
				IsChanged = false;
			}

			public double MoveX { get; private set; }
			public double MoveY { get; private set; }
			public DragPointType DragPointValue { get; private set; }
			public Rect Bounds { get; private set; }
			public bool IsChanged { get; private set; }

			/// <summary>
			/// Lets a handler record a resulting rectangle; IsChanged turns true so the change can
			/// be told apart from the untouched Bounds.
			/// </summary>
			public void SetResult(Rect rc)
			{
				Bounds = rc;
				IsChanged = true;
			}
		}

		/// <summary>
		/// Carries a pointer position together with a paper rectangle.
		/// </summary>
		public class PaperMouseEventArgs
		{
			public PaperMouseEventArgs(Point ptCursor, Rect paperRect)
			{
				MouseCursor = ptCursor;
				PaperRect = paperRect;
			}

			public Point MouseCursor { get; private set; }
			public Rect PaperRect { get; private set; }
		}

		/// <summary>
		/// Carries the drag type used by the third-grip mouse events.
		/// </summary>
		public class DragPointEventArgs
		{
			public DragPointType DragPointValue { get; private set; }

			public DragPointEventArgs(DragPointType dragPoint)
			{
				DragPointValue = dragPoint;
			}
		}

		/// <summary>
		/// Two line styles, solid and dashed, with fixed values 0 and 1.
		/// </summary>
		public enum LineMode : int
		{
			Solid = 0,
			Dash = 1,
		}
		#endregion
	}
}
