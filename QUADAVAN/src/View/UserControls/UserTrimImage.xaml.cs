/*
 * Draws a crop frame over a centred image and turns mouse drags into routed events, but never
 * moves the frame on its own. TrimRect and ExtensionRect hold fractions of the displayed image.
 * UpdateRectByPercent turns them into canvas pixels and places the eight grips, and the outer
 * lines, thirds lines and thirds grips are then derived from those grip positions. A press runs
 * DragStart, DragMove and DragEnd, which share _isTrimDragging, _currentDragType,
 * _detectedDragType and the _prevMove totals. The frame moves only when TrimRect is set again.
 * InitControl must run before any update, and _dragPointTable exists only after InitGrip runs once
 * the control is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using QUADAVAN.Util;
using QUADAVAN.Utility;
using QUADAVAN.ViewModel;
namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// 用戶自繪ImageControl
    /// </summary>
    public partial class UserTrimImage : UserControl
    {
        /// <summary>
        /// Default side in pixels of the eight resize grips. Each grip's surrounding border is
        /// always made 2 pixels larger and placed 1 pixel up and left, so it shows as a 1-pixel
        /// ring around the grip.
        /// </summary>
        private const int DEFAULT_GRIP_SIZE = 8;
        /// <summary>
        /// Default side in pixels of the four rule-of-thirds grips, which are sized separately from
        /// the resize grips.
        /// </summary>
        private const int DEFAULT_THIRDGRIP_SIZE = 16;
        /// <summary>
        /// These counts size the element lists built in InitControl. InitGrip and the update
        /// methods index those lists with fixed positions (0 to 7, 0 to 3, 0 to 11), so changing a
        /// count also means changing those indexes.
        /// </summary>
        private const int GRIP_NUM = 8;
        private const int LINE_NUM = 4;
        private const int THIRD_LINE_NUM = 12;
        private const int THIRD_GRIP_NUM = 4;
        private const int EXTENSION_LINE_NUM = 4;
        /// <summary>
        /// Slots in _rectGripList. The order is left-to-right, then top-to-bottom, and it matches
        /// the point array in UpdateRectByPercent and the table in InitGrip: slot 0 is the top-left
        /// corner and slot 7 the bottom-right, which the line code reads as the frame's corners.
        /// </summary>
        private const int LEFT_TOP = 0;
        private const int CENTER_TOP = 1;
        private const int RIGHT_TOP = 2;
        private const int LEFT_VCENTER = 3;
        private const int RIGHT_VCENTER = 4;
        private const int LEFT_BOTTOM = 5;
        private const int CENTER_BOTTOM = 6;
        private const int RIGHT_BOTTOM = 7;
        /// <summary>
        /// Indexes into _lineList and _insideLineList. InitControl makes entries 0 and 3 horizontal
        /// and entries 1 and 2 vertical, which fits top and bottom against left and right.
        /// </summary>
        private const int LINE_TOP = 0;
        private const int LINE_LEFT = 1;
        private const int LINE_RIGHT = 2;
        private const int LINE_BOTTOM = 3;
        /// <summary>
        /// Each of the two horizontal thirds lines is drawn as three dashed segments (left, centre,
        /// right) that stop at the edges of the two thirds grips on it, so no dash runs under a
        /// grip box. The six vertical segments (Y1, Y2) are split the same way.
        /// </summary>
        private const int THIRDLINE_X1_LEFT = 0;
        private const int THIRDLINE_X1_CENTER = 1;
        private const int THIRDLINE_X1_RIGHT = 2;
        private const int THIRDLINE_X2_LEFT = 3;
        private const int THIRDLINE_X2_CENTER = 4;
        private const int THIRDLINE_X2_RIGHT = 5;
        private const int THIRDLINE_Y1_TOP = 6;
        private const int THIRDLINE_Y1_CENTER = 7;
        private const int THIRDLINE_Y1_BOTTOM = 8;
        private const int THIRDLINE_Y2_TOP = 9;
        private const int THIRDLINE_Y2_CENTER = 10;
        private const int THIRDLINE_Y2_BOTTOM = 11;
        /// <summary>
        /// Indexes into _thirdRectGripList. Top-left and top-right sit on the upper thirds line,
        /// and the two bottom grips sit on the lower one.
        /// </summary>
        private const int THIRDGRIP_LEFTTOP = 0;
        private const int THIRDGRIP_RIGHTTOP = 1;
        private const int THIRDGRIP_LEFTBOTTOM = 2;
        private const int THIRDGRIP_RIGHTBOTTOM = 3;

        /// <summary>
        /// DependencyPropertys
        /// </summary>
        #region DependencyPropertys : Rectangle
        public static readonly DependencyProperty TrimRectProperty = DependencyProperty.Register("TrimRect", typeof(Rect), typeof(UserTrimImage), new FrameworkPropertyMetadata(new Rect(0, 0, 1, 1), (obj, args) =>
        {
            // Runs on every TrimRect change. It first recomputes which parts may show. It
            // repositions only while trimming is on or a drag is active, so hidden grips keep
            // their last positions. TrimChanged is raised in either case.
            var trim = (UserTrimImage)obj;

            trim.UpdateShowState();
            trim.UpdateViewElementVisibility();

            if (trim.TrimOn || trim._isTrimDragging)
            {
                trim.UpdateRectByPercent((Rect)args.NewValue, trim.ExtensionRect);
            }

            // The old and new rectangles come straight from the property system, so handlers see
            // fractions of the image, not pixels.
            RoutedPropertyChangedEventArgs<Rect> trimChangedEventArgs = new RoutedPropertyChangedEventArgs<Rect>((Rect)args.OldValue, (Rect)args.NewValue, TrimChangedEvent);

            trim.OnTrimChangedEvent(trimChangedEventArgs);

            // With an image loaded, IsValidImage follows MouseOver; without one it is forced
            // false. If the value actually changes, the IsValidImage callback runs UpdateShowState
            // and the visibility update again.
            if (trim.imageData.Source != null)
            {
                trim.IsValidImage = trim.MouseOver;
            }
            else
            {
                trim.IsValidImage = false;
            }

            return;
        }));

        /// <summary>
        /// The crop area as fractions of the displayed image. Example: (0.25, 0.25, 0.5, 0.5) on a
        /// 400×300 image centred in a 500×400 control gives left 50+100=150, top 50+75=125, right
        /// 50+300=350 and bottom 50+225=275 in canvas pixels.
        /// </summary>
        public Rect TrimRect
        {
            get { return (Rect)GetValue(TrimRectProperty); }
            set { SetValue(TrimRectProperty, value); }
        }
        #endregion

        #region DependencyPropertys : TrimOn
        public static readonly DependencyProperty TrimOnProperty = DependencyProperty.Register("TrimOn", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(false, (obj, args) =>
        {
            // Turning trimming on clears InitialDrag, which ends first-frame drawing mode. Turning
            // it off sets InitialDrag again. UpdateTrimRect does nothing while TrimOn is false, so
            // switching off leaves the elements where they were.
            var trim = (UserTrimImage)obj;
            trim.UpdateShowState();
            trim.InitialDrag = !(bool)args.NewValue;
            trim.UpdateTrimRect();
            trim.UpdateShowState();
            trim.UpdateViewElementVisibility();
        }));

        public bool TrimOn
        {
            get { return (bool)GetValue(TrimOnProperty); }
            set { SetValue(TrimOnProperty, value); }
        }
        #endregion

        #region DependencyPropertys : MarginGuide
        /// <summary>
        /// The default empty list is one instance held by the metadata and shared by every control
        /// that does not set its own list. The callback fires only when a different list object is
        /// assigned, not when the list is changed in place. Guides are redrawn only through
        /// UpdateTrimRect, which acts only while TrimOn is true.
        /// </summary>
        public static readonly DependencyProperty MarginGuideProperty = DependencyProperty.Register("MarginGuide", typeof(List<WinControlGuide>), typeof(UserTrimImage), new FrameworkPropertyMetadata(new List<WinControlGuide>(0), (obj, args) =>
        {
            var trim = (UserTrimImage)obj;
            trim.UpdateTrimRect();
            trim.canvasGuideLine.InvalidateVisual();
            trim.canvasGuideLine.UpdateLayout();
        }));

        /// <summary>
        /// Guide geometry from WinControlGuide is read in units of 1/10000 of the displayed image
        /// size; see UpdateGuideLine.
        /// </summary>
        public List<WinControlGuide> MarginGuide
        {
            get { return GetValue(MarginGuideProperty) as List<WinControlGuide>; }
            set { SetValue(MarginGuideProperty, value); }
        }
        #endregion

        #region DependencyPropertys : ExtensionRect
        public static readonly DependencyProperty ExtensionRectProperty = DependencyProperty.Register("ExtensionRect", typeof(Rect), typeof(UserTrimImage), new FrameworkPropertyMetadata(new Rect(0, 0, 1, 1), (obj, args) =>
        {
            // Unlike most callbacks here, this one repositions immediately whatever the state of
            // TrimOn, because it calls UpdateRectByPercent directly.
            var trim = (UserTrimImage)obj;
            trim.UpdateRectByPercent(trim.TrimRect, (Rect)args.NewValue);
        }));

        /// <summary>
        /// Fractions of the displayed image, like TrimRect. Only UpdateExtensionPosition reads this
        /// value, to place the four extension lines.
        /// </summary>
        public Rect ExtensionRect
        {
            get { return (Rect)GetValue(ExtensionRectProperty); }
            set { SetValue(ExtensionRectProperty, value); }
        }
        #endregion

        #region DependencyPropertys : Visibility
        public static readonly DependencyProperty VisibilityTrimProperty = DependencyProperty.Register("VisibilityTrim", typeof(Visibility), typeof(UserTrimImage), new FrameworkPropertyMetadata(Visibility.Visible, (obj, args) =>
        {
            // VisibilityTrim also gates interaction. GetDragType returns none when it is
            // Collapsed, and ChangeIcon updates the cursor only when it is Visible.
            var trim = (UserTrimImage)obj;
            trim.UpdateShowState();
            trim.UpdateViewElementVisibility();
            trim.UpdateTrimRect();
            trim.UpdateLayout();
        }));
        public Visibility VisibilityTrim
        {
            get { return (Visibility)GetValue(VisibilityTrimProperty); }
            set { SetValue(VisibilityTrimProperty, value); }
        }
        #endregion

        #region DependencyPropertys : Image:  Source, Source Size.
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(UserTrimImage), new FrameworkPropertyMetadata(null, (obj, args) =>
        {
            // Only the inner Image is updated. Its ActualWidth and ActualHeight drive every pixel
            // conversion, but nothing is repositioned until the next size change or property
            // refresh.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.imageData.Source = (ImageSource)args.NewValue;
        }));

        public ImageSource Source
        {
            get { return GetValue(SourceProperty) as ImageSource; }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// The source sizes are plain values with no change callback, so setting them redraws
        /// nothing.
        /// </summary>
        public static readonly DependencyProperty SourceWidthProperty = DependencyProperty.Register("SourceWidth", typeof(double), typeof(UserTrimImage), new FrameworkPropertyMetadata(0.0));
        public double SourceWidth
        {
            get { return (double)GetValue(SourceWidthProperty); }
            set { SetValue(SourceWidthProperty, value); }
        }

        public static readonly DependencyProperty SourceHeightProperty = DependencyProperty.Register("SourceHeight", typeof(double), typeof(UserTrimImage), new FrameworkPropertyMetadata(0.0));
        public double SourceHeight
        {
            get { return (double)GetValue(SourceHeightProperty); }
            set { SetValue(SourceHeightProperty, value); }
        }

        public static readonly DependencyProperty SourceOutProperty = DependencyProperty.Register("SourceOut", typeof(ImageSource), typeof(UserTrimImage), new FrameworkPropertyMetadata(null, (obj, args) =>
        {
            // imageDataOut is declared first in the Grid, so it renders beneath imageData.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.imageDataOut.Source = (ImageSource)args.NewValue;
        }));

        public ImageSource SourceOut
        {
            get { return GetValue(SourceOutProperty) as ImageSource; }
            set { SetValue(SourceOutProperty, value); }
        }

        public static readonly DependencyProperty SourceOutWidthProperty = DependencyProperty.Register("SourceOutWidth", typeof(double), typeof(UserTrimImage), new FrameworkPropertyMetadata(0.0));
        public double SourceOutWidth
        {
            get { return (double)GetValue(SourceOutWidthProperty); }
            set { SetValue(SourceOutWidthProperty, value); }
        }

        public static readonly DependencyProperty SourceOutHeightProperty = DependencyProperty.Register("SourceOutHeight", typeof(double), typeof(UserTrimImage), new FrameworkPropertyMetadata(0.0));
        public double SourceOutHeight
        {
            get { return (double)GetValue(SourceOutHeightProperty); }
            set { SetValue(SourceOutHeightProperty, value); }
        }

        #endregion

        #region DependencyPropertys: PrevImage
        /// <summary>
        /// Plain storage with no change callback.
        /// </summary>
        public static readonly DependencyProperty PrevImageProperty = DependencyProperty.Register("PrevImage", typeof(System.Windows.Media.ImageSource), typeof(UserTrimImage), new UIPropertyMetadata(null));
        /// <summary>
        /// for 恢復至原始影像.
        /// </summary>
        public ImageSource PrevImage
        {
            get { return GetValue(PrevImageProperty) as ImageSource; }
            set { SetValue(PrevImageProperty, value); }
        }
        #endregion

        #region DependencyPropertys : Ghost Image.
        public static readonly DependencyProperty GhostImageSourceProperty = DependencyProperty.Register("GhostImageSource", typeof(ImageSource), typeof(UserTrimImage), new FrameworkPropertyMetadata((ImageSource)null, (obj, args) =>
        {
            // _ghostImage is the last child added to canvasTrim, so it renders above every trim
            // element. Its position comes only from GhostRect through UpdateGhostImage.
            UserTrimImage trim = (UserTrimImage)obj;

            trim._ghostImage.Source = (ImageSource)args.NewValue;

            trim.UpdateTrimRect();
            trim.UpdateLayout();
        }));
        public ImageSource GhostImageSource
        {
            get { return GetValue(GhostImageSourceProperty) as ImageSource; }
            set { SetValue(GhostImageSourceProperty, value); }
        }

        public static readonly DependencyProperty GhostImageVisibleProperty = DependencyProperty.Register("GhostImageVisible", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(false, (obj, args) =>
        {
            UserTrimImage trim = (UserTrimImage)obj;

            // Collapsed rather than Hidden is used here, so a switched-off ghost image takes no
            // space and receives no hits.
            trim._ghostImage.Visibility = ((bool)args.NewValue) ? Visibility.Visible : Visibility.Collapsed;

            trim.UpdateTrimRect();
            trim.UpdateLayout();
        }));
        public bool GhostImageVisible
        {
            get { return (bool)GetValue(GhostImageVisibleProperty); }
            set { SetValue(GhostImageVisibleProperty, value); }
        }

        /*
         * Ghost Image占整張Image的比例，0 ~ 10000，往左為負，往右為正，往上為負，往下為正。
         */
        public static readonly DependencyProperty GhostRectProperty = DependencyProperty.Register("GhostRect", typeof(Rect), typeof(UserTrimImage), new FrameworkPropertyMetadata(new Rect(0, 0, 0, 0), (obj, args) =>
        {
            // Only Left and Top of GhostRect are used, in 1/10000 of the image size. Example: Left
            // -500 on a 400-wide image with a 50-pixel offset gives 50 + 400×(-500)/10000 = 30,
            // which is 20 pixels left of the image edge.
            UserTrimImage trim = (UserTrimImage)obj;

            trim.UpdateGhostImage();
            trim.UpdateLayout();
        }));

        public Rect GhostRect
        {
            get { return (Rect)GetValue(GhostRectProperty); }
            set { SetValue(GhostRectProperty, value); }
        }
        #endregion

        #region DependencyPropertys : SelectedBorder
        public static readonly DependencyProperty ShowSelectedBorderProperty = DependencyProperty.Register("ShowSelectedBorder", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(false, (obj, args) =>
        {
            // This callback only triggers a refresh through UpdateTrimRect, which does nothing
            // while TrimOn is false.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.UpdateTrimRect();
            trim.UpdateLayout();
        }));

        public bool ShowSelectedBorder
        {
            get { return (bool)GetValue(ShowSelectedBorderProperty); }
            set { SetValue(ShowSelectedBorderProperty, value); }
        }
        #endregion

        #region DependencyPropertys : Grip
        public static readonly DependencyProperty GripWidthProperty = DependencyProperty.Register("GripWidth", typeof(int), typeof(UserTrimImage), new FrameworkPropertyMetadata(DEFAULT_GRIP_SIZE, (obj, args) =>
        {
            // Resizes the grips and their borders (2 pixels wider) without moving them. The
            // centring in UpdateRectByPercent uses GripWidth, so positions catch up only at the
            // next UpdateRectByPercent.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (Border rect in trim._rectGripList)
            {
                rect.Width = (int)args.NewValue;
            }

            foreach (Border rect in trim._rectGripBorderList)
            {
                rect.Width = (int)args.NewValue + 2;
            }
        }));

        public int GripWidth
        {
            get { return (int)GetValue(GripWidthProperty); }
            set { SetValue(GripWidthProperty, value); }
        }

        public static readonly DependencyProperty GripHeightProperty = DependencyProperty.Register("GripHeight", typeof(int), typeof(UserTrimImage), new FrameworkPropertyMetadata(DEFAULT_GRIP_SIZE, (obj, args) =>
        {
            // Same as GripWidth but for height. The border stays 2 pixels taller, so it keeps its
            // 1-pixel ring.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (Border rect in trim._rectGripList)
            {
                rect.Height = (int)args.NewValue;
            }

            foreach (Border rect in trim._rectGripBorderList)
            {
                rect.Height = (int)args.NewValue + 2;
            }
        }));

        public int GripHeight
        {
            get { return (int)GetValue(GripHeightProperty); }
            set { SetValue(GripHeightProperty, value); }
        }

        public static readonly DependencyProperty ThirdGripWidthProperty = DependencyProperty.Register("ThirdGripWidth", typeof(int), typeof(UserTrimImage), new FrameworkPropertyMetadata(DEFAULT_THIRDGRIP_SIZE, (obj, args) =>
        {
            // Only the thirds grips' size changes here. UpdateThirdLinePosition centres them with
            // ThirdGripWidth/2.0 at the next refresh.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (ThirdTrimGrip thirdRect in trim._thirdRectGripList)
            {
                thirdRect.Width = (int)args.NewValue;
            }
        }));

        public int ThirdGripWidth
        {
            get { return (int)GetValue(ThirdGripWidthProperty); }
            set { SetValue(ThirdGripWidthProperty, value); }
        }

        public static readonly DependencyProperty ThirdGripHeightProperty = DependencyProperty.Register("ThirdGripHeight", typeof(int), typeof(UserTrimImage), new FrameworkPropertyMetadata(DEFAULT_THIRDGRIP_SIZE, (obj, args) =>
        {
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (ThirdTrimGrip thirdRect in trim._thirdRectGripList)
            {
                thirdRect.Height = (int)args.NewValue;
            }
        }));

        public int ThirdGripHeight
        {
            get { return (int)GetValue(ThirdGripHeightProperty); }
            set { SetValue(ThirdGripHeightProperty, value); }
        }

        public static readonly DependencyProperty TrimGridFillProperty = DependencyProperty.Register("TrimGridFill", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)), (obj, args) =>
        {
            // Writes the grips' background and both the background and border of the grip borders.
            // TrimGripBackground writes the same grip backgrounds, so whichever of the two changed
            // last decides the colour.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (Border rect in trim._rectGripList)
            {
                rect.Background = (SolidColorBrush)args.NewValue;
            }

            foreach (Border rect in trim._rectGripBorderList)
            {
                rect.Background = (SolidColorBrush)args.NewValue;
                rect.BorderBrush = (SolidColorBrush)args.NewValue;
            }

            trim.UpdateTrimRect();
        }));

        public SolidColorBrush TrimGripFill
        {
            get { return GetValue(TrimGridFillProperty) as SolidColorBrush; }
            set { SetValue(TrimGridFillProperty, value); }
        }

        public static readonly DependencyProperty TrimGripStrokeProperty = DependencyProperty.Register("TrimGripStroke", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)), (obj, args) =>
        {
            // Grips start with a black border set in InitControl. This brush reaches them only
            // when the property changes.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (Border rect in trim._rectGripList)
            {
                rect.BorderBrush = (SolidColorBrush)args.NewValue;
            }

            trim.UpdateTrimRect();
        }));

        public SolidColorBrush TrimGripStroke
        {
            get { return GetValue(TrimGripStrokeProperty) as SolidColorBrush; }
            set { SetValue(TrimGripStrokeProperty, value); }
        }

        public static readonly DependencyProperty TrimGripBackgroundProperty = DependencyProperty.Register("TrimGripBackground", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)), (obj, args) =>
        {
            // InitControl reads this brush for both grips and grip borders at construction, so its
            // default is what they start with.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (Border rect in trim._rectGripBorderList)
            {
                rect.BorderBrush = (SolidColorBrush)args.NewValue;
                rect.Background = (SolidColorBrush)args.NewValue;
            }

            foreach (Border rect in trim._rectGripList)
            {
                rect.Background = (SolidColorBrush)args.NewValue;
            }

            trim.UpdateTrimRect();
        }));

        public SolidColorBrush TrimGripBackground
        {
            get { return GetValue(TrimGripBackgroundProperty) as SolidColorBrush; }
            set { SetValue(TrimGripBackgroundProperty, value); }
        }

        public static readonly DependencyProperty ThirdTrimGripStrokeProperty = DependencyProperty.Register("ThirdTrimGripStroke", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)), (obj, args) =>
        {
            // Thirds grips start with black and green strokes set in InitControl, so this brush
            // and the hover brush below apply only after a change.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (ThirdTrimGrip thirdTrim in trim._thirdRectGripList)
            {
                thirdTrim.NormalBrushStroke = (SolidColorBrush)args.NewValue;
            }

            trim.UpdateTrimRect();
        }));

        public SolidColorBrush ThirdTrimGripStroke
        {
            get { return GetValue(ThirdTrimGripStrokeProperty) as SolidColorBrush; }
            set { SetValue(ThirdTrimGripStrokeProperty, value); }
        }

        public static readonly DependencyProperty ThirdTrimLineProperty = DependencyProperty.Register("ThirdTrimLine", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 0, 255, 0)), (obj, args) =>
        {
            // Registered as ThirdTrimLine but exposed as SelectedThirdTrimGripStroke. It sets the
            // thirds grips' HoverBrushStroke.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (ThirdTrimGrip thirdTrim in trim._thirdRectGripList)
            {
                thirdTrim.HoverBrushStroke = (SolidColorBrush)args.NewValue;
            }

            trim.UpdateTrimRect();
        }));

        public SolidColorBrush SelectedThirdTrimGripStroke
        {
            get { return GetValue(ThirdTrimLineProperty) as SolidColorBrush; }
            set { SetValue(ThirdTrimLineProperty, value); }
        }

        public static readonly DependencyProperty ShowGripProperty = DependencyProperty.Register("ShowGrip", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(true, (obj, args) =>
        {
            // ShowGrip is honoured only when an image is shown and the control is not in
            // first-frame drawing mode; see UpdateShowState.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.UpdateShowState();
            trim.UpdateViewElementVisibility();
        }));

        public bool ShowGrip
        {
            get { return (bool)GetValue(ShowGripProperty); }
            set { SetValue(ShowGripProperty, value); }
        }
        #endregion

        #region DependencyPropertys : Line
        public static readonly DependencyProperty ShowGuideLineProperty = DependencyProperty.Register("ShowGuideLine", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(false, (obj, args) =>
        {
            // ShowGuideLine feeds _drawGuideLine in UpdateShowState. Guides are then rebuilt from
            // MarginGuide on the next UpdateTrimRect.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.UpdateTrimRect();
        }));

        public bool ShowGuideLine
        {
            get { return (bool)GetValue(ShowGuideLineProperty); }
            set { SetValue(ShowGuideLineProperty, value); }
        }

        public static readonly DependencyProperty MoveGuideLineProperty = DependencyProperty.Register("MoveGuideLine", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(false, (obj, args) =>
        {
            // While MoveGuideLine is true, ChangeIcon returns at once, so hovering neither changes
            // the cursor nor updates _currentDragType.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.UpdateTrimRect();
        }));

        public bool MoveGuideLine
        {
            get { return (bool)GetValue(MoveGuideLineProperty); }
            set { SetValue(MoveGuideLineProperty, value); }
        }

        public static readonly DependencyProperty TrimLineWeightProperty = DependencyProperty.Register("TrimLineWeight", typeof(double), typeof(UserTrimImage), new FrameworkPropertyMetadata(0.00, (obj, args) =>
        {
            // Applies only to the outer lines. The 0.00 default never fires this callback, so the
            // lines keep the thickness of 1 from InitControl until a value is set.
            // UpdateLinePosition reads the thickness to centre the inner lines.
            UserTrimImage trim = (UserTrimImage)obj;
            foreach(DragLine line in trim._lineList)
            {
                line.LineThickness = (double)args.NewValue;
            }
            
            trim.UpdateTrimRect();
        }));

        public double TrimLineWeight
        {
            get { return (double)GetValue(TrimLineWeightProperty); }
            set { SetValue(TrimLineWeightProperty, value); }
        }

        public static readonly DependencyProperty TrimLineStrokeProperty = DependencyProperty.Register("TrimLineStroke", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)), (obj, args) =>
        {
            // Besides the four outer lines, the twelve dashed thirds segments take this brush as
            // their stroke.
            UserTrimImage trim = (UserTrimImage)obj;
            foreach (DragLine line in trim._lineList)
            {
                line.LineBrush = (SolidColorBrush)args.NewValue;
                line.Background = (SolidColorBrush)args.NewValue;
            }

            foreach (Line setLine in trim._thirdLineList)
            {
                setLine.Stroke = (SolidColorBrush)args.NewValue;
            }
            trim.UpdateTrimRect();
        }));

        public SolidColorBrush TrimLineStroke
        {
            get { return GetValue(TrimLineStrokeProperty) as SolidColorBrush; }
            set { SetValue(TrimLineStrokeProperty, value); }
        }

        /// <summary>
        /// Registered as TrimLineInside and exposed as TrimLineInsideStroke. The default has zero
        /// alpha, so the thick inner lines stay invisible until a brush is set.
        /// </summary>
        public static readonly DependencyProperty MyPropertyProperty = DependencyProperty.Register("TrimLineInside", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0, 0, 0, 0)), (obj, args) =>
        {
            UserTrimImage trim = (UserTrimImage)obj;
            foreach (DragLine line in trim._insideLineList)
            {
                line.LineBrush = (SolidColorBrush)args.NewValue;
                line.Background = (SolidColorBrush)args.NewValue;
            }
            trim.UpdateTrimRect();
        }));

        public SolidColorBrush TrimLineInsideStroke
        {
            get { return GetValue(MyPropertyProperty) as SolidColorBrush; }
            set { SetValue(MyPropertyProperty, value); }
        }

        public static readonly DependencyProperty TrimLineTypeProperty = DependencyProperty.Register("TrimLineType", typeof(CS_TRIM_LINETYPE), typeof(UserTrimImage), new FrameworkPropertyMetadata(CS_TRIM_LINETYPE.SOLID, (obj, args) =>
        {
            // Read in UpdateLinePosition, which gives the outer lines a 3-on, 1-off dash for the
            // dash type and removes the dash for any other value.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.UpdateTrimRect();
        }));

        public CS_TRIM_LINETYPE TrimLineType
        {
            get { return (CS_TRIM_LINETYPE)GetValue(TrimLineTypeProperty); }
            set { SetValue(TrimLineTypeProperty, value); }
        }

        #endregion

        #region DependencyPropertys : Extension
        public static readonly DependencyProperty ExtensionLineStrockProperty = DependencyProperty.Register("ExtensionLineStrock", typeof(SolidColorBrush), typeof(UserTrimImage), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 255, 0, 0)), (obj, args) =>
        {
            // Recolours the four extension lines, which InitControl creates with this property's
            // value at that time.
            UserTrimImage trim = (UserTrimImage)obj;

            foreach (Line line in trim._extensionLineList)
            {
                line.Stroke = (SolidColorBrush)args.NewValue;
            }

            trim.UpdateTrimRect();
        }));

        public SolidColorBrush ExtensionLineStrock
        {
            get { return GetValue(ExtensionLineStrockProperty) as SolidColorBrush; }
            set { SetValue(ExtensionLineStrockProperty, value); }
        }

        public static readonly DependencyProperty InitialDragModeProperty = DependencyProperty.Register("InitialDragMode", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(false, (obj, args) =>
        {
            // Entering first-frame drawing mode collapses TrimRect to an empty rectangle so the
            // user can draw a new frame. Any other outcome makes canvasTrim visible and selects
            // the whole image (0,0,1,1). IsInitialDragMode also needs InitialDrag, TrimOn off and
            // a paper-setting parent.
            UserTrimImage trim = (UserTrimImage)obj;

            if (trim.IsInitialDragMode())
            {
                trim.TrimRect = new Rect(0, 0, 0, 0);
            }
            else
            {
                trim.canvasTrim.Visibility = Visibility.Visible;
                trim.TrimRect = new Rect(0, 0, 1, 1);
            }
        }));

        public bool InitialDragMode
        {
            get { return (bool)GetValue(InitialDragModeProperty); }
            set { SetValue(InitialDragModeProperty, value); }
        }

        public static readonly DependencyProperty ShowDivThreeProperty = DependencyProperty.Register("ShowDivThree", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(true, (obj, args) =>
        {
            // The thirds lines are only ever drawn while trimming is on, so a change is applied
            // only then.
            UserTrimImage trim = (UserTrimImage)obj;
            if (trim.TrimOn)
            {
                trim.UpdateTrimRect();
            }
        }));

        public bool ShowDivThree
        {
            get { return (bool)GetValue(ShowDivThreeProperty); }
            set { SetValue(ShowDivThreeProperty, value); }
        }

        public static readonly DependencyProperty ShowExtensionBorderlessProperty = DependencyProperty.Register("ShowExtensionBorderless", typeof(bool), typeof(UserTrimImage), new FrameworkPropertyMetadata(false, (obj, args) =>
        {
            // Feeds _drawExtensionLine in UpdateShowState. The lines themselves are placed from
            // ExtensionRect.
            UserTrimImage trim = (UserTrimImage)obj;

            trim.UpdateTrimRect();
        }));

        public bool ShowExtensionBorderless
        {
            get { return (bool)GetValue(ShowExtensionBorderlessProperty); }
            set { SetValue(ShowExtensionBorderlessProperty, value); }
        }
        #endregion

        #region DependencyPropertys : HandCursor
        public static readonly DependencyProperty HandCursorProperty = DependencyProperty.Register("HandCursor", typeof(Cursor), typeof(UserTrimImage), new FrameworkPropertyMetadata(Cursors.Hand, (obj, args) =>
        {
        }));

        public Cursor HandCursor
        {
            get { return (Cursor)GetValue(HandCursorProperty); }
            set { SetValue(HandCursorProperty, value); }
        }
        #endregion

        #region DependencyPropertys : Min X&Y
        /// <summary>
        /// Minimum size as fractions of the image. When a first frame is drawn, DragEnd keeps it
        /// only if TrimRect is at least MinX wide and MinY high. Example: with 0.1, a rectangle
        /// 0.08 wide is reset to empty.
        /// </summary>
        public static readonly DependencyProperty MinXProperty = DependencyProperty.Register("MinX", typeof(double), typeof(UserTrimImage), new UIPropertyMetadata(0.1));
        public double MinX
        {
            get { return (double)GetValue(MinXProperty); }
            set { SetValue(MinXProperty, value); }
        }

        public static readonly DependencyProperty MinYProperty = DependencyProperty.Register("MinY", typeof(double), typeof(UserTrimImage), new UIPropertyMetadata(0.1));
        public double MinY
        {
            get { return (double)GetValue(MinYProperty); }
            set { SetValue(MinYProperty, value); }
        }
        #endregion

        #region 其他
        /// <summary>
        /// Held in a plain field, not a dependency property. Paper-setting enables first-frame
        /// drawing, hides the grip borders and turns a double-click into TrimDoubleClick; paper
        /// sends double-clicks to the view model.
        /// </summary>
        private CS_WINDOWTYPE _parentWindowType = CS_WINDOWTYPE.NONE;
        public CS_WINDOWTYPE ParentWindowType
        {
            get { return _parentWindowType; }
            set { _parentWindowType = value; }
        }
        #endregion

        #region DependencyPropertys : IsValidImageProperty
        public static readonly DependencyProperty IsValidImageProperty = DependencyProperty.Register("IsValidImage", typeof(bool), typeof(UserTrimImage), new UIPropertyMetadata(true, (obj, args) =>
        {
            // IsValidImage is the first term of hasImage in UpdateShowState, so false hides every
            // trim element at once.
            UserTrimImage trim = (UserTrimImage)obj;
            trim.UpdateShowState();
            trim.UpdateViewElementVisibility();
        }));

        public bool IsValidImage
        {
            get { return (bool)GetValue(IsValidImageProperty); }
            set { SetValue(IsValidImageProperty, value); }
        }
        #endregion

        #region DependencyPropertys : MouseOverProperty
        public static readonly DependencyProperty MouseOverProperty = DependencyProperty.Register("MouseOver", typeof(bool), typeof(UserTrimImage), new UIPropertyMetadata(true, (obj, args) =>
        {
            // Defaults to true, so elements can show without any hover tracking by the host. The
            // TrimRect callback also copies this value into IsValidImage.
            UserTrimImage trim = (UserTrimImage)obj;

            trim.UpdateShowState();
            trim.UpdateViewElementVisibility();
        }));

        public bool MouseOver
        {
            get { return (bool)GetValue(MouseOverProperty); }
            set { SetValue(MouseOverProperty, value); }
        }
        #endregion

        #region 版面設置
        public static readonly DependencyProperty LayoutTypeProperty = DependencyProperty.Register("LayoutType", typeof(CS_LAYOUT_TYPE), typeof(UserTrimImage), new UIPropertyMetadata(CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_FORMATLIST));
        /// <summary>
        /// Read only by ChangeIcon: the personal-card layout drops the move-all cursor, and the
        /// all-page layout suppresses every drag cursor and drag type.
        /// </summary>
        public CS_LAYOUT_TYPE LayoutType
        {
            get { return (CS_LAYOUT_TYPE)GetValue(LayoutTypeProperty); }
            set { SetValue(LayoutTypeProperty, value); }
        }
        #endregion

        /// <summary>
        /// Routed Event
        /// </summary>
        #region Trimming began Event
        public static readonly RoutedEvent TrimBeganEvent = EventManager.RegisterRoutedEvent("TrimBegan", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));
        public event RoutedEventHandler TrimBegan
        {
            add { AddHandler(TrimBeganEvent, value); }
            remove { RemoveHandler(TrimBeganEvent, value); }
        }

        /// <summary>
        /// The dictionary goes in as the args' Source. Handlers get "Point", the press position
        /// relative to imageData, and "DragType", the type that was under the cursor at the press,
        /// which can differ from the direction DragMove picks later.
        /// </summary>
        protected virtual void OnTrimBeganEvent(Point pt)
        {
            Dictionary<string,object> dicValue = new Dictionary<string,object>();
            dicValue.Add("Point",pt);
            dicValue.Add("DragType",_currentDragType);
            // Create the more specific arguments.
            RoutedEventArgs arg = new RoutedEventArgs(TrimBeganEvent, dicValue);
            RaiseEvent(arg);
        }
        #endregion

        #region Trimming changed Event
        public static readonly RoutedEvent TrimChangedEvent = EventManager.RegisterRoutedEvent("TrimChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Rect>), typeof(UserTrimImage));

        public event RoutedPropertyChangedEventHandler<Rect> TrimChanged
        {
            add { AddHandler(TrimChangedEvent, value); }
            remove { RemoveHandler(TrimChangedEvent, value); }
        }

        /// <summary>
        /// Raised from the TrimRect callback with the old and new fractions, whether or not the
        /// frame was repositioned.
        /// </summary>
        protected virtual void OnTrimChangedEvent(RoutedPropertyChangedEventArgs<Rect> args)
        {
            RaiseEvent(args);
        }
        #endregion

        #region Trimming ended Event
        public static readonly RoutedEvent TrimEndedEvent = EventManager.RegisterRoutedEvent("TrimEnded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler TrimEnded
        {
            add { AddHandler(TrimEndedEvent, value); }
            remove { RemoveHandler(TrimEndedEvent, value); }
        }

        /// <summary>
        /// Raised from DragEnd only when the drag did not run in first-frame drawing mode;
        /// AddTrimEnded covers that mode.
        /// </summary>
        protected virtual void OnTrimEndedEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs(TrimEndedEvent);
            RaiseEvent(args);
        }
        #endregion

        #region Trimming hook move Event
        public static readonly RoutedEvent HookTrimMoveEvent = EventManager.RegisterRoutedEvent("HookTrimMove", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler HookTrimMove
        {
            add { AddHandler(HookTrimMoveEvent, value); }
            remove { RemoveHandler(HookTrimMoveEvent, value); }
        }

        protected virtual void OnHookTrimMoveEvent(HookMoveArgs hookMoveArgs)
        {
            // HookMoveArgs goes in as the args' Source. The control does not read Bounds or
            // IsChanged after raising, so a new crop reaches the frame only if TrimRect is set.
            RoutedEventArgs args = new RoutedEventArgs(HookTrimMoveEvent, hookMoveArgs);
            RaiseEvent(args);
        }

        /// <summary>
        /// MoveX and MoveY are whole-pixel steps since the previous event of the same drag, not
        /// totals. Bounds starts as TrimRect at the time of raising, in fractions. SetResult lets a
        /// handler store a new rectangle and marks IsChanged.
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
            public void SetResult(Rect rc)
            {
                Bounds = rc;
                IsChanged = true;
            }
        }
        #endregion

        #region Add trim begin Event
        public static readonly RoutedEvent AddTrimBeganEvent = EventManager.RegisterRoutedEvent("AddTrimBegan", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler AddTrimBegan
        {
            add { AddHandler(AddTrimBeganEvent, value); }
            remove { RemoveHandler(AddTrimBeganEvent, value); }
        }

        protected virtual void OnAddTrimBeganEvent(Point pt)
        {
            // The press point relative to imageData goes in as the args' Source. The drag here
            // draws a new frame instead of moving an existing one.
            RoutedEventArgs args = new RoutedEventArgs(UserTrimImage.AddTrimBeganEvent, pt);
            RaiseEvent(args);
        }
        #endregion
        #region Add trim end Event
        public static readonly RoutedEvent AddTrimEndedEvent = EventManager.RegisterRoutedEvent("AddTrimEnded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler AddTrimEnded
        {
            add { AddHandler(AddTrimEndedEvent, value); }
            remove { RemoveHandler(AddTrimEndedEvent, value); }
        }
        protected virtual void OnAddTrimEndedEvent()
        {
            // Raised from DragEnd when the drag ran in first-frame drawing mode.
            RoutedEventArgs args = new RoutedEventArgs(AddTrimEndedEvent);
            RaiseEvent(args);
        }
        #endregion

        #region Add Trimming move Event
        public static readonly RoutedEvent AddTrimDragEvent = EventManager.RegisterRoutedEvent("AddTrimDrag", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler AddTrimDragMove
        {
            add { AddHandler(AddTrimDragEvent, value); }
            remove { RemoveHandler(AddTrimDragEvent, value); }
        }

        protected virtual void OnAddTrimDragEvent(Point pt)
        {
            // Each drag step sends the current point relative to imageData, not a delta. It is
            // raised only once the pointer has left the press point's axes, as
            // CreateInitialDragType decides.
            RoutedEventArgs args = new RoutedEventArgs(AddTrimDragEvent, pt);
            RaiseEvent(args);
        }
        #endregion

        #region ThirdGrip Event Down
        public static readonly RoutedEvent ThirdGripMouseDownEvent = EventManager.RegisterRoutedEvent("ThirdGripMouseDown", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler ThirdGripMouseDown
        {
            add { AddHandler(ThirdGripMouseDownEvent, value); }
            remove { RemoveHandler(ThirdGripMouseDownEvent, value); }
        }

        /// <summary>
        /// Carries which thirds grip was involved. It travels as the Source of the routed args.
        /// </summary>
        public class DragPointEventArgs
        {
            public DragPointType DragPointValue { get; private set; }
            public DragPointEventArgs(DragPointType dragPoint)
            {
                DragPointValue = dragPoint;
            }
        }
        protected virtual void OnThirdGripMouseDown(DragPointEventArgs dragPointEventArgs)
        {
            RoutedEventArgs args = new RoutedEventArgs(ThirdGripMouseDownEvent, dragPointEventArgs);
            RaiseEvent(args);
        }
        #endregion

        #region ThirdGrip Event Up
        public static readonly RoutedEvent ThirdGripMouseUpEvent = EventManager.RegisterRoutedEvent("ThirdGripMouseUp", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler ThirdGripMouseUp
        {
            add { AddHandler(ThirdGripMouseUpEvent, value); }
            remove { RemoveHandler(ThirdGripMouseUpEvent, value); }
        }
        protected virtual void OnThirdGripMouseUp(DragPointEventArgs dragPointEventArgs)
        {
            RoutedEventArgs args = new RoutedEventArgs(ThirdGripMouseUpEvent, dragPointEventArgs);
            RaiseEvent(args);
        }
        #endregion

        #region TrimImage Event
        public static readonly RoutedEvent TrimDoubleClickEvent = EventManager.RegisterRoutedEvent("TrimDoubleClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserTrimImage));

        public event RoutedEventHandler TrimDoubleClick
        {
            add { AddHandler(TrimDoubleClickEvent, value); }
            remove { RemoveHandler(TrimDoubleClickEvent, value); }
        }
        protected virtual void OnTrimDoubleClickUp()
        {
            // The args have no source object; the event itself means a double-click inside a
            // paper-setting preview.
            RoutedEventArgs args = new RoutedEventArgs(TrimDoubleClickEvent, null);
            RaiseEvent(args);
        }
        #endregion
        /// <summary>
        /// Pairs a cursor point with a paper rectangle, both readable but set only by the
        /// constructor.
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

        public enum LineMode
        {
            Solid = 0,
            Dash = 1,
        }

        /// <summary>
        /// Reflects the type under the cursor from the last hover or release, not the direction a
        /// running drag resolved to.
        /// </summary>
        public DragPointType CurrentDragType
        {
            get { return _currentDragType; }
            private set { _currentDragType = value; }
        }

        /// <summary>
        /// True until a first frame is accepted in DragEnd or TrimOn turns on. ResetTrim and
        /// turning TrimOn off set it again.
        /// </summary>
        public bool InitialDrag
        {
            get { return _initialDrag; }
            set { _initialDrag = value; }
        }

        /// <summary>
        /// These flags are recomputed as a whole by UpdateShowState and read by
        /// UpdateLinesVisibility and UpdateGuideLine. A value written from outside lasts only until
        /// the next UpdateShowState.
        /// </summary>
        public bool _drawTrimmingLine { get; set; }
        public bool _drawTrimmingGrip { get; set; }
        public bool _drawTrimmingGripBorder { get; set; }
        public bool _drawTripartLine { get; set; }
        public bool _drawTripartGrip { get; set; }
        public bool _drawExtensionLine { get; set; }
        public bool _drawGuideLine { get; set; }

        /// <summary>
        /// ChangeIcon indexes this table directly, so every type GetDragType can return needs a
        /// key; a missing key throws KeyNotFoundException. The entry for none is null, which clears
        /// Mouse.OverrideCursor.
        /// </summary>
        private readonly Dictionary<DragPointType, Cursor> _cursorTable = new Dictionary<DragPointType, Cursor>()
        {
            { DragPointType.DRAG_POINT_NONE, null },
            { DragPointType.DRAG_POINT_TOPLEFT, Cursors.SizeNWSE },
            { DragPointType.DRAG_POINT_TOP, Cursors.SizeNS },
            { DragPointType.DRAG_POINT_TOPRIGHT, Cursors.SizeNESW },
            { DragPointType.DRAG_POINT_LEFT, Cursors.SizeWE },
            { DragPointType.DRAG_POINT_RIGHT, Cursors.SizeWE },
            { DragPointType.DRAG_POINT_BOTTOMLEFT, Cursors.SizeNESW },
            { DragPointType.DRAG_POINT_BOTTOM, Cursors.SizeNS },
            { DragPointType.DRAG_POINT_BOTTOMRIGHT, Cursors.SizeNWSE },
            { DragPointType.DRAG_POINT_ALL, Cursors.SizeAll },
            { DragPointType.DRAG_POINT_THIRD_TOPLEFT, Cursors.Hand },
            { DragPointType.DRAG_POINT_THIRD_TOPRIGHT, Cursors.Hand },
            { DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT, Cursors.Hand },
            { DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT, Cursors.Hand },
        };

        /// <summary>
        /// The capacities are only initial sizes. InitControl fills each list, and the order of
        /// _rectGripList must stay the same as the point array in UpdateRectByPercent.
        /// </summary>
        private List<Border> _rectGripList = new List<Border>(GRIP_NUM);
        private List<Border> _rectGripBorderList = new List<Border>(GRIP_NUM);
        private List<ThirdTrimGrip> _thirdRectGripList = new List<ThirdTrimGrip>(THIRD_LINE_NUM);
        private List<DragLine> _lineList = new List<DragLine>(LINE_NUM);
        private List<DragLine> _insideLineList = new List<DragLine>(LINE_NUM);
        private List<Line> _thirdLineList = new List<Line>(LINE_NUM);
        private List<Line> _extensionLineList = new List<Line>(LINE_NUM);

        private Border _selectedBoarder = new Border();
        /// <summary>
        /// Press position relative to imageData. Every drag distance is measured from this point,
        /// not from the previous move.
        /// </summary>
        private Point _startMousePoint = new Point(0, 0);
        private Image _ghostImage = new Image();
        private bool _initialDrag = true;
        /// <summary>
        /// Set by ChangeIcon on hover and by DragEnd on release. DragStart begins a normal drag
        /// only when this is not none.
        /// </summary>
        private DragPointType _currentDragType;
        /// <summary>
        /// The drag direction chosen for this press. It stays none while several grips overlap
        /// until DragMove resolves it, and DragEnd resets it to none.
        /// </summary>
        private DragPointType _detectedDragType;
        /// <summary>
        /// True from a successful DragStart until DragEnd. DragEnd clears it before releasing
        /// capture, so a re-entrant DragEnd from the capture-lost handler only refreshes the
        /// cursor.
        /// </summary>
        private bool _isTrimDragging;
        /// <summary>
        /// Maps grips, outer lines and thirds grips to drag types. It stays null until InitGrip
        /// runs after load, and until then DragStart and GetDragType do nothing.
        /// </summary>
        private Dictionary<FrameworkElement, DragPointType> _dragPointTable;
        /// <summary>
        /// Whole pixels already reported in this drag. Subtracting them from the total distance
        /// makes each HookTrimMove carry only the new pixels.
        /// </summary>
        private int _prevMoveX;
        private int _prevMoveY;
        /// <summary>
        /// A deferred query over a hit-test list captured at the press. Any, Count and Contains
        /// re-run the table lookups over that same list and do not hit-test again.
        /// </summary>
        private IEnumerable<DragPointType> _availableGrips;
        private NWFUIStateViewModel _viewModel = null;

        public UserTrimImage()
        {
            // Named elements must exist before InitControl adds children to canvasTrim.
            // UpdateShowState runs before load, so IsLoaded is false and every element starts
            // hidden.
            InitializeComponent();

            InitControl();
            UpdateShowState();
            UpdateViewElementVisibility();

            // Handlers are attached only to the hit-testable elements. Inner lines, grip borders
            // and extension lines are created with IsHitTestVisible false, so presses pass through
            // them.
            foreach (DragLine line in _lineList)
            {
                line.MouseLeftButtonDown += OnLineMouseLeftButtonDown;
                line.MouseLeftButtonUp += OnLineMouseLeftButtonUp;
                line.MouseMove += OnLineMouseMove;
            }

            foreach (Border rect in _rectGripList)
            {
                rect.MouseLeftButtonDown += OnGripRectMouseLeftButtonDown;
                rect.MouseLeftButtonUp += OnGripRectMouseLeftButtonUp;
                rect.MouseMove += OnGripRectMouseMove;
            }

            foreach (ThirdTrimGrip thirdRect in _thirdRectGripList)
            {
                thirdRect.MouseLeftButtonDown += OnThirdGripRectMouseLeftButtonDown;
                thirdRect.MouseLeftButtonUp += OnThirdGripRectMouseLeftButtonUp;
                thirdRect.IsMouseCapturedChanged += PnThirdGripRectIsMouseCapturedChanged;
                thirdRect.MouseMove += OnThirdGripRectMouseMove;
            }
            // Hosts that need paper or paper-setting behaviour set ParentWindowType after
            // construction.
            ParentWindowType = CS_WINDOWTYPE.NONE;
        }

        private void OnThirdGripRectMouseMove(object sender, MouseEventArgs e)
        {
            // Moves over a thirds grip, a grip or an outer line all go to DragMove. While the
            // button is up this just refreshes the cursor.
            DragMove(sender, e);
        }

        private void OnGripRectMouseMove(object sender, MouseEventArgs e)
        {
            DragMove(sender, e);
        }

        private void OnLineMouseMove(object sender, MouseEventArgs e)
        {
            DragMove(sender, e);
        }

        private void OnGripRectMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A release whose ClickCount is 2 or more does not end the drag here; the control's
            // own up handler or the capture-lost handler ends it.
            if (e.ClickCount == 1)
            {
                DragEnd(sender, e);
            }
        }

        private void OnGripRectMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1)
            {
                DragStart(sender, e);
                // Marked handled so the press does not bubble to the control's own handler and run
                // DragStart a second time.
                e.Handled = true;
            }
        }

        private void OnThirdGripRectMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A thirds grip ends on any release. Losing capture also ends it, through
            // PnThirdGripRectIsMouseCapturedChanged.
            DragEnd(sender, e);
        }

        private void OnThirdGripRectMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1)
            {
                DragStart(sender, e);
                e.Handled = true;
            }
        }

        private void OnLineMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DragEnd(sender, e);
        }
        private void OnLineMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Not marked handled, so the press also bubbles to the control's handler. That handler
            // runs DragStart again with the control as sender, which moves capture to the control.
            if (e.ClickCount == 1)
            {
                DragStart(sender, e);
            }
        }

        private void PnThirdGripRectIsMouseCapturedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Losing capture counts as a release. The null args make DragEnd read the cursor
            // position from Mouse instead.
            if (e.NewValue is bool && !(bool)e.NewValue)
            {
                OnLineMouseLeftButtonUp(sender, null);
            }
        }

        protected void DragStart(object sender, MouseButtonEventArgs e)
        {
            // Before InitGrip runs there are no handles to match, so presses are ignored.
            if (_dragPointTable == null)
            {
                return;
            }

            // Reported totals start at zero, so the first HookTrimMove of this press carries the
            // full whole-pixel distance.
            _prevMoveX = 0;
            _prevMoveY = 0;

            // When drawing a first frame, the control captures the mouse itself, whichever element
            // was pressed. No hover type is needed, since any point can start a new rectangle.
            if (IsInitialDragMode())
            {
                var pt = e.GetPosition(imageData);
                this.CaptureMouse();
                _startMousePoint = pt;
                OnAddTrimBeganEvent(pt);
                _isTrimDragging = true;
                return;
            }
            else
            {
                // Outside first-frame drawing, a press does nothing unless hovering found a handle
                // or the frame interior. A press outside the frame starts no drag.
                if (_currentDragType != DragPointType.DRAG_POINT_NONE)
                {
                    var ptScreen = e.GetPosition(imageData);
                    var ptHit = e.GetPosition(this);
                    _startMousePoint = ptScreen;
                    (sender as UIElement).CaptureMouse();

                    // Collects every grip under the press point. When the frame is small, corner
                    // and edge grips overlap; for example, top-left, top and left can all be hit.
                    // If no grip is hit, the outer lines are tried next.
                    _availableGrips = GetHittedElements<Border>(ptHit)
                        .Where(x => _dragPointTable.ContainsKey(x))
                        .Select(x => _dragPointTable[x]);

                    if (!_availableGrips.Any())
                    {
                        _availableGrips = GetHittedElements<DragLine>(ptHit)
                            .Where(x => _dragPointTable.ContainsKey(x))
                            .Select(x => _dragPointTable[x]);
                    }

                    // With at most one candidate, or a move-all press, the direction is fixed now.
                    // With several overlapping grips it stays none, and DragMove picks among them
                    // by direction after 10 pixels.
                    if (_availableGrips.Count() <= 1)
                    {
                        _detectedDragType = _currentDragType;
                    }
                    else if (_currentDragType == DragPointType.DRAG_POINT_ALL)
                    {
                        _detectedDragType = DragPointType.DRAG_POINT_ALL;
                    }
                    // TrimBegan is raised before _isTrimDragging is set, so handlers still see the
                    // control as idle.
                    OnTrimBeganEvent(ptScreen);
                    _isTrimDragging = true;
                }
            }

        }

        protected void DragMove(object sender, MouseEventArgs e)
        {
            // With the button up, the move only updates the cursor. This is how _currentDragType
            // follows the pointer between drags.
            if (e.LeftButton == MouseButtonState.Released)
            {
                ChangeIcon(sender);
            }

            if (!_isTrimDragging)
            {
                return;
            }

            // In first-frame drawing mode, AddTrimDrag is raised only when the drag leaves the
            // axes through the press point. An exactly horizontal or vertical drag yields none.
            if (IsInitialDragMode())
            {
                var ptCurrent = e.GetPosition(imageData);
                DragPointType createdDragType = CreateInitialDragType(ptCurrent, _startMousePoint, _currentDragType);
                if (createdDragType != DragPointType.DRAG_POINT_NONE)
                {
                    OnAddTrimDragEvent(ptCurrent);
                }
            }
            else
            {
                var ptCurrent = e.GetPosition(imageData);

                // Overlapping grips are resolved on the first move that passes DetectDragType's
                // 10-pixel dead zone. Until then nothing is reported.
                if (_detectedDragType == DragPointType.DRAG_POINT_NONE)
                {
                    _detectedDragType = DetectDragType(ptCurrent, _startMousePoint, _availableGrips);
                }

                if (_detectedDragType != DragPointType.DRAG_POINT_NONE)
                {
                    double moveX, moveY;
                    // The distance is the total from the press point. Edge drags zero the unused
                    // axis; see GetMoveDistance.
                    GetMoveDistance(ptCurrent, _startMousePoint, _detectedDragType, out moveX, out moveY);

                    // Casting truncates toward zero. Example: press at x=100, move to 103.7, total
                    // 3.7 gives 3, minus the 0 already reported, so 3. A later move to 105.2 gives
                    // 5-3=2, and -0.9 gives 0.
                    int intMoveX = (int)moveX - _prevMoveX;
                    int intMoveY = (int)moveY - _prevMoveY;
                    // Sub-pixel motion raises no event, and the remainder carries into the next
                    // move.
                    if (intMoveX == 0 && intMoveY == 0)
                    {
                        return;
                    }

                    // Update prev move
                    _prevMoveX += intMoveX;
                    _prevMoveY += intMoveY;

                    // The rectangle passed is TrimRect at this moment, in fractions, not in
                    // pixels.
                    Rect rc = this.TrimRect;
                    HookMoveArgs hookeMoveArgs = new HookMoveArgs(intMoveX, intMoveY, _detectedDragType, rc);
                    OnHookTrimMoveEvent(hookeMoveArgs);
                }
            }

        }

        private IEnumerable<Type> GetHittedElements<Type>(Point inCursorPos) where Type : UIElement
        {
            var results = new List<HitTestResult>();
            VisualTreeHelper.HitTest(this, null, x =>
            {
                results.Add(x);
                return HitTestResultBehavior.Continue;
            }, new PointHitTestParameters(inCursorPos));
            // The hit list is filled at once, but this filter is deferred and runs again on each
            // enumeration.
            var queryHitTest = results.Where(x => x.VisualHit is Type).Select(x => (x.VisualHit as Type));
            return queryHitTest;
        }

        protected void DragEnd(object sender, MouseButtonEventArgs e = null)
        {
            // This runs while _isTrimDragging is still true, so ChangeIcon updates the cursor only
            // when no drag was active. After a drag, the type under the cursor is refreshed below
            // instead.
            ChangeIcon(sender);

            if (_isTrimDragging)
            {
                _isTrimDragging = false;
                _detectedDragType = DragPointType.DRAG_POINT_NONE;

                // The end event depends on the mode at release time. AddTrimEnded follows a
                // first-frame drawing drag, and TrimEnded follows any other drag.
                if (IsInitialDragMode())
                {
                    OnAddTrimEndedEvent();
                }
                else
                {
                    OnTrimEndedEvent();
                }

                // Without mouse args, as after lost capture, the position is read from Mouse.
                Point pt = (e != null) ? e.GetPosition(this.canvasTrim) : Mouse.GetPosition(this.canvasTrim);
                _currentDragType = GetDragType(pt);

                // A first frame is kept only if trimming is on and it reaches MinX by MinY.
                // Example: with the 0.1 defaults, a 0.3×0.05 rectangle is collapsed to empty and
                // drawing mode stays on.
                if (this.InitialDrag)
                {
                    if ((this.TrimOn) && (this.TrimRect.Width >= MinX) && (this.TrimRect.Height >= MinY))
                    {
                        this.InitialDrag = false;
                        UpdateTrimRect();
                    }
                    else
                    {
                        this.TrimRect = new Rect(0, 0, 0, 0);
                    }
                }

                ((sender) as UIElement).ReleaseMouseCapture();
            }
        }

        protected void ChangeIcon(object obj)
        {
            // While guide lines are being moved, the cursor and hover type stay untouched.
            if (MoveGuideLine)
            {
                return;
            }

            if (!_isTrimDragging && this.VisibilityTrim == Visibility.Visible)
            {
                // Mouse.OverrideCursor applies to the whole application, not just this control,
                // which is why OnUserTrimMouseLeave clears it.
                Point pt = Mouse.GetPosition(this.canvasTrim);
                var type = GetDragType(pt);

                switch (LayoutType)
                {
                    // In the personal-card layout, the frame interior shows no move cursor and
                    // gives none as the hover type, so DragStart starts nothing there.
                    case CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_PERSONALCARD:
                        if (type == DragPointType.DRAG_POINT_ALL)
                        {
                            type = DragPointType.DRAG_POINT_NONE;
                        }
                        break;
                    // In the all-page layout, the hover type is always none, so no normal drag can
                    // start.
                    case CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_ALLPAGE:
                        type = DragPointType.DRAG_POINT_NONE;
                        break;
                    case CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_BOOKS:
                        break;
                    case CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_COMPOSE:
                        break;
                }

                // When the table gives Cursors.Hand, as for the thirds grips, the configurable
                // HandCursor is shown instead.
                var newCursor = _cursorTable[type];
                if (newCursor == Cursors.Hand)
                {
                    newCursor = this.HandCursor;
                }
                Mouse.OverrideCursor = newCursor;
                _currentDragType = type;
            }
        }

        protected DragPointType GetDragPointType(object obj)
        {
            var r = DragPointType.DRAG_POINT_NONE;
            var nCount = 0;

            foreach (Border rect in _rectGripList)
            {
                if (rect == obj)
                {
                    switch (nCount)
                    {
                        case 0:
                            r = DragPointType.DRAG_POINT_TOPLEFT;
                            break;
                        case 1:
                            r = DragPointType.DRAG_POINT_TOP;
                            break;
                        case 2:
                            r = DragPointType.DRAG_POINT_TOPRIGHT;
                            break;
                        case 3:
                            r = DragPointType.DRAG_POINT_LEFT;
                            break;
                        case 4:
                            r = DragPointType.DRAG_POINT_RIGHT;
                            break;
                        case 5:
                            r = DragPointType.DRAG_POINT_BOTTOMLEFT;
                            break;
                        case 6:
                            r = DragPointType.DRAG_POINT_BOTTOM;
                            break;
                        case 7:
                            r = DragPointType.DRAG_POINT_BOTTOMRIGHT;
                            break;
                    }
                    return r;
                }
                nCount++;
            }

            int nTempCount = 0;
            foreach (ThirdTrimGrip thirdRect in _thirdRectGripList)
            {
                if (thirdRect == obj)
                {
                    switch (nTempCount)
                    {
                        case THIRDGRIP_LEFTTOP:
                            r = DragPointType.DRAG_POINT_THIRD_TOPLEFT;
                            break;
                        case THIRDGRIP_RIGHTTOP:
                            r = DragPointType.DRAG_POINT_THIRD_TOPRIGHT;
                            break;
                        case THIRDGRIP_LEFTBOTTOM:
                            r = DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT;
                            break;
                        case THIRDGRIP_RIGHTBOTTOM:
                            r = DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT;
                            break;
                    }
                    return r;
                }
                nTempCount++;
            }

            int nCountTemp = 0;
            foreach (DragLine line in _lineList)
            {
                if (line == obj)
                {
                    switch (nCountTemp)
                    {
                        case LINE_TOP:
                            r = DragPointType.DRAG_POINT_TOP;
                            break;
                        case LINE_LEFT:
                            r = DragPointType.DRAG_POINT_LEFT;
                            break;
                        case LINE_RIGHT:
                            r = DragPointType.DRAG_POINT_RIGHT;
                            break;
                        case LINE_BOTTOM:
                            r = DragPointType.DRAG_POINT_BOTTOM;
                            break;
                    }
                    return r;
                }
                nCountTemp++;
            }

            // Frame interior as grip centres. Example: with 8-pixel grips at (146,121) and
            // (346,271), the frame spans 150 to 350 across and 125 to 275 down.
            Rect rc = CalcRect();

            var ptMouse = Mouse.GetPosition(this.canvasTrim);

            if (rc.Contains(ptMouse))
            {
                r = DragPointType.DRAG_POINT_ALL;
            }
            else
            {
                r = DragPointType.DRAG_POINT_NONE;
            }
            return r;
        }

        private DragPointType CreateInitialDragType(Point ptCurrent, Point ptStart, DragPointType dragType)
        {
            DragPointType result = DragPointType.DRAG_POINT_NONE;

            int width = (int)canvasTrim.ActualWidth;
            int height = (int)canvasTrim.ActualHeight;

            double diffX = ptCurrent.X - ptStart.X;
            double diffY = ptCurrent.Y - ptStart.Y;

            double rad = Math.Atan2(diffY, diffX);
            double deg = rad * 180 / Math.PI;

            // Both flags are true whenever the canvas has a size.
            bool blnHorizon = (width > 0) ? true : false;
            bool blnVertical = (height > 0) ? true : false;
            var arAvailDragType = GetArrayPos(dragType, blnHorizon, blnVertical);

            var grabType = DragPointType.DRAG_POINT_NONE;

            if (deg > 0 && deg < 90)
            {
                grabType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
            }
            else if (deg > 90 && deg < 180)
            {
                grabType = DragPointType.DRAG_POINT_BOTTOMLEFT;
            }
            else if (deg > -180 && deg < -90)
            {
                grabType = DragPointType.DRAG_POINT_TOPLEFT;
            }
            else if (deg > -90 && deg < 0)
            {
                grabType = DragPointType.DRAG_POINT_TOPRIGHT;
            }

            // The value returned is the quadrant type alone; this scan does not change it.
            int iLength = arAvailDragType.Count;
            for (int arCnt = 0; arCnt < iLength; arCnt++)
            {
                if (arAvailDragType.ElementAt<DragPointType>(arCnt) == grabType)
                {
                    break;
                }
            }

            result = grabType;
            return result;
        }

        private DragPointType DetectDragType(Point ptCurrent, Point ptStart, IEnumerable<DragPointType> inAvailableType)
        {
            double diffX = ptCurrent.X - ptStart.X;
            double diffY = ptCurrent.Y - ptStart.Y;

            double rad = Math.Atan2(diffY, diffX);
            double deg = rad * 180 / Math.PI;

            // 判斷移動方位時，可允許的最大殘差(誤差)
            const double AngleErrorMax = 22.5;

            // Both offsets must be under 10 for the dead zone to apply. A 12-pixel move on one
            // axis alone already picks a direction.
            if (Math.Abs(diffX) < 10 && Math.Abs(diffY) < 10)
            {
                return DragPointType.DRAG_POINT_NONE;
            }

            DragPointType dragType = DragPointType.DRAG_POINT_NONE;
            if (deg < (-180 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_LEFT;
            }
            else if (deg < (-135 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_TOPLEFT;
            }
            else if (deg < (-90 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_TOP;
            }
            else if (deg < (-45 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_TOPRIGHT;
            }
            else if (deg < (0 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_RIGHT;
            }
            else if (deg < (45 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
            }
            else if (deg < (90 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_BOTTOM;
            }
            else if (deg < (135 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
            }
            else if (deg < (180 + AngleErrorMax))
            {
                dragType = DragPointType.DRAG_POINT_LEFT;
            }

            // When the chosen direction is not among the grips under the press point, nearby
            // candidates are tried. For an edge, the two corners on that side come first and then
            // the opposite edge. For a corner, the corners sharing its side come next; no match
            // gives none.
            if (inAvailableType.Contains(dragType) == false)
            {
                if (dragType == DragPointType.DRAG_POINT_TOP)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPLEFT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPRIGHT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOM))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOM;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else if (dragType == DragPointType.DRAG_POINT_BOTTOM)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOP))
                    {
                        dragType = DragPointType.DRAG_POINT_TOP;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else if (dragType == DragPointType.DRAG_POINT_LEFT)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPLEFT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_RIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_RIGHT;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else if (dragType == DragPointType.DRAG_POINT_RIGHT)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPRIGHT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_LEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_LEFT;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else if (dragType == DragPointType.DRAG_POINT_TOPRIGHT)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPLEFT;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else if (dragType == DragPointType.DRAG_POINT_TOPLEFT)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPRIGHT;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else if (dragType == DragPointType.DRAG_POINT_BOTTOMRIGHT)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPRIGHT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMLEFT;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else if (dragType == DragPointType.DRAG_POINT_BOTTOMLEFT)
                {
                    if (inAvailableType.Contains(DragPointType.DRAG_POINT_TOPLEFT))
                    {
                        dragType = DragPointType.DRAG_POINT_TOPLEFT;
                    }
                    else if (inAvailableType.Contains(DragPointType.DRAG_POINT_BOTTOMRIGHT))
                    {
                        dragType = DragPointType.DRAG_POINT_BOTTOMRIGHT;
                    }
                    else
                    {
                        dragType = DragPointType.DRAG_POINT_NONE;
                    }
                }
                else
                {
                    dragType = DragPointType.DRAG_POINT_NONE;
                }
            }

            // Set drag type
            return dragType;
        }

        private List<DragPointType> GetArrayPos(DragPointType grabType, bool blnHorizon, bool blnVertical)
        {
            List<DragPointType> ptrArray = new List<DragPointType>();

            if (blnHorizon == false && blnVertical == false)
            {
                if (grabType > 0)
                {
                    ptrArray.Add(DragPointType.DRAG_POINT_TOP);
                    ptrArray.Add(DragPointType.DRAG_POINT_BOTTOM);
                    ptrArray.Add(DragPointType.DRAG_POINT_LEFT);
                    ptrArray.Add(DragPointType.DRAG_POINT_RIGHT);

                    ptrArray.Add(DragPointType.DRAG_POINT_TOPLEFT);
                    ptrArray.Add(DragPointType.DRAG_POINT_BOTTOMLEFT);
                    ptrArray.Add(DragPointType.DRAG_POINT_TOPRIGHT);
                    ptrArray.Add(DragPointType.DRAG_POINT_BOTTOMRIGHT);
                }
            }
            else if (blnHorizon == false && (blnVertical != false))
            {
                if ((grabType & DragPointType.DRAG_POINT_TOP) != 0)
                {
                    ptrArray.Add(DragPointType.DRAG_POINT_TOP);
                    ptrArray.Add(DragPointType.DRAG_POINT_TOPLEFT);
                    ptrArray.Add(DragPointType.DRAG_POINT_TOPRIGHT);
                }
                else if ((grabType & DragPointType.DRAG_POINT_BOTTOM) != 0)
                {
                    ptrArray.Add(DragPointType.DRAG_POINT_BOTTOM);
                    ptrArray.Add(DragPointType.DRAG_POINT_BOTTOMLEFT);
                    ptrArray.Add(DragPointType.DRAG_POINT_BOTTOMRIGHT);
                }
            }
            else if ((blnHorizon != false) && blnVertical == false)
            {
                if ((grabType & DragPointType.DRAG_POINT_LEFT) != 0)
                {
                    ptrArray.Add(DragPointType.DRAG_POINT_LEFT);
                    ptrArray.Add(DragPointType.DRAG_POINT_TOPRIGHT);
                    ptrArray.Add(DragPointType.DRAG_POINT_TOPLEFT);
                }
                else if ((grabType & DragPointType.DRAG_POINT_TOPRIGHT) != 0)
                {
                    ptrArray.Add(DragPointType.DRAG_POINT_RIGHT);
                    ptrArray.Add(DragPointType.DRAG_POINT_TOPRIGHT);
                    ptrArray.Add(DragPointType.DRAG_POINT_BOTTOMRIGHT);
                }
            }

            return ptrArray;
        }

        private void InitControl()
        {
            // add line
            for (int nCount = 0; nCount < LINE_NUM; nCount++)
            {
                var newDragLine = new DragLine();
                // Inner lines take TrimLineInsideStroke at construction, which is the transparent
                // default unless it was already set. They are 3 pixels thick and not hit-testable,
                // so presses fall to the outer lines.
                newDragLine.LineBrush = TrimLineInsideStroke;
                newDragLine.LineThickness = 3;
                newDragLine.IsHitTestVisible = false;
                newDragLine.Visibility = Visibility.Collapsed;

                switch (nCount)
                {
                    case 0:
                    case 3:
                        newDragLine.LineOrientation = Orientation.Horizontal;
                        break;
                    case 1:
                    case 2:
                        newDragLine.LineOrientation = Orientation.Vertical;
                        break;
                }
                _insideLineList.Add(newDragLine);

                canvasTrim.Children.Add(newDragLine);
            }

            // add grip border
            for (int nCount = 0; nCount < GRIP_NUM; nCount++)
            {
                var insideRectangle = new Border();
                // Two pixels larger than the grip, and placed 1 pixel up and left in
                // UpdateRectByPercent, so the grip sits centred inside it.
                insideRectangle.Width = GripWidth + 2;
                insideRectangle.Height = GripHeight + 2;
                insideRectangle.BorderThickness = new Thickness(1);
                insideRectangle.Background = TrimGripBackground;
                insideRectangle.BorderBrush = TrimGripBackground;
                insideRectangle.IsHitTestVisible = false;
                insideRectangle.Visibility = Visibility.Collapsed;

                _rectGripBorderList.Add(insideRectangle);

                canvasTrim.Children.Add(insideRectangle);
            }

            // add extension line
            for (int nCount = 0; nCount < EXTENSION_LINE_NUM; nCount++)
            {
                var line = new Line();
                line.Stroke = ExtensionLineStrock;
                line.StrokeThickness = 1;
                // Extension lines only show a border and never take part in hit tests.
                line.IsHitTestVisible = false;
                line.Visibility = Visibility.Collapsed;

                _extensionLineList.Add(line);

                canvasTrim.Children.Add(line);
            }

            // add second trim line
            for (int nCount = 0; nCount < THIRD_LINE_NUM; nCount++)
            {
                var line = new Line();
                line.Stroke = TrimLineStroke;
                line.StrokeThickness = 1;
                // A 3-on, 1-off dash in units of the stroke thickness. Hit testing for these lines
                // is switched on and off later, together with their visibility.
                var dashArray = new DoubleCollection();
                dashArray.Add(3);
                dashArray.Add(1);
                line.StrokeDashArray = dashArray;
                line.Visibility = Visibility.Collapsed;

                _thirdLineList.Add(line);

                canvasTrim.Children.Add(line);
            }

            // add thirdGrid
            for (int nCount = 0; nCount < THIRD_GRIP_NUM; nCount++)
            {
                var thirdRectangle = new ThirdTrimGrip();
                thirdRectangle.Width = ThirdGripWidth;
                thirdRectangle.Height = ThirdGripHeight;
                thirdRectangle.BorderThickness = new Thickness(1);
                // A transparent brush, unlike a null one, is hit-testable, so a thirds grip
                // catches presses across its whole box.
                thirdRectangle.Background = new SolidColorBrush(Colors.Transparent);
                thirdRectangle.NormalBrushStroke = new SolidColorBrush(Colors.Black);
                thirdRectangle.HoverBrushStroke = new SolidColorBrush(Colors.Green);
                thirdRectangle.Visibility = Visibility.Collapsed;

                _thirdRectGripList.Add(thirdRectangle);
                canvasTrim.Children.Add(thirdRectangle);
            }

            // add line
            for (int nCount = 0; nCount < LINE_NUM; nCount++)
            {
                var newDragLine = new DragLine();
                newDragLine.LineBrush = TrimLineStroke;
                // The outer lines start 1 pixel thick and are hit-testable; the constructor wires
                // their mouse handlers.
                newDragLine.LineThickness = 1;
                newDragLine.Visibility = Visibility.Collapsed;

                switch (nCount)
                {
                    case 0:
                    case 3:
                        newDragLine.LineOrientation = Orientation.Horizontal;
                        break;
                    case 1:
                    case 2:
                        newDragLine.LineOrientation = Orientation.Vertical;
                        break;
                }
                _lineList.Add(newDragLine);

                canvasTrim.Children.Add(newDragLine);
            }

            // add Grip
            for (int nCount = 0; nCount < GRIP_NUM; nCount++)
            {
                var newRectangle = new Border();
                newRectangle.Width = GripWidth;
                newRectangle.Height = GripHeight;
                newRectangle.BorderThickness = new Thickness(1);
                newRectangle.Background = TrimGripBackground;
                // The black border is set directly, not from TrimGripStroke, so that property
                // applies only after it changes.
                newRectangle.BorderBrush = new SolidColorBrush(Colors.Black);
                newRectangle.Visibility = Visibility.Collapsed;

                _rectGripList.Add(newRectangle);

                canvasTrim.Children.Add(newRectangle);
            }

            // Add ghost image.
            canvasTrim.Children.Add(_ghostImage);
        }

        private void InitGrip()
        {
            // Only grips, outer lines and thirds grips are handles. Inner lines, grip borders and
            // thirds-line segments are left out, so hovering them alone never yields an edge or
            // corner type.
            _dragPointTable = new Dictionary<FrameworkElement, DragPointType>()
            {
                { _rectGripList[0], DragPointType.DRAG_POINT_TOPLEFT },
                { _rectGripList[1], DragPointType.DRAG_POINT_TOP },
                { _rectGripList[2], DragPointType.DRAG_POINT_TOPRIGHT },
                { _rectGripList[3], DragPointType.DRAG_POINT_LEFT },
                { _rectGripList[4], DragPointType.DRAG_POINT_RIGHT },
                { _rectGripList[5], DragPointType.DRAG_POINT_BOTTOMLEFT },
                { _rectGripList[6], DragPointType.DRAG_POINT_BOTTOM },
                { _rectGripList[7], DragPointType.DRAG_POINT_BOTTOMRIGHT },

                { _lineList[0], DragPointType.DRAG_POINT_TOP },
                { _lineList[1], DragPointType.DRAG_POINT_LEFT },
                { _lineList[2], DragPointType.DRAG_POINT_RIGHT },
                { _lineList[3], DragPointType.DRAG_POINT_BOTTOM },

                { _thirdRectGripList[0], DragPointType.DRAG_POINT_THIRD_TOPLEFT },
                { _thirdRectGripList[1], DragPointType.DRAG_POINT_THIRD_TOPRIGHT },
                { _thirdRectGripList[2], DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT },
                { _thirdRectGripList[3], DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT }
            };

            // This lookup uses the table directly, so a thirds grip under the pointer shows the
            // plain hand cursor here rather than HandCursor.
            var ptMouse = Mouse.GetPosition(canvasTrim);
            Mouse.OverrideCursor = _cursorTable[GetDragType(ptMouse)];
            // This first refresh needs the grips already placed. It runs from the queued InitGrip
            // call after Loaded, and does nothing while TrimOn is false.
            UpdateTrimRect();
        }

        private void UpdateLinePosition()
        {
            // The frame is recovered from grip 0 and grip 7 and offset by half a grip to their
            // centres. Example: 8-pixel grips at (146,121) and (346,271) give a frame from
            // (150,125) to (350,275). UpdateRectByPercent must therefore run first.
            double getCenter_X = GripWidth / 2.0;
            double getCenter_Y = GripHeight / 2.0;

            double left_X = Canvas.GetLeft(_rectGripList[0]);
            double left_Y = Canvas.GetTop(_rectGripList[0]);
            double right_X = Canvas.GetLeft(_rectGripList[7]);
            double right_Y = Canvas.GetTop(_rectGripList[7]);

            var ptRect = new Rect(left_X, left_Y, right_X - left_X, right_Y - left_Y);
            ptRect.Offset(getCenter_X, getCenter_Y);

            foreach (var line in _lineList)
            {
                // The dash is reapplied on every refresh, so a TrimLineType change shows once
                // UpdateTrimRect runs.
                switch (TrimLineType)
                {
                    case CS_TRIM_LINETYPE.DASH:
                        var dashArray = new DoubleCollection();
                        dashArray.Add(3);
                        dashArray.Add(1);
                        line.StrokeDashArray = dashArray;
                        break;
                    default:
                        line.StrokeDashArray = null;
                        break;
                }
            }

            var lineTop = _lineList[LINE_TOP];
            var lineBottom = _lineList[LINE_BOTTOM];
            var lineLeft = _lineList[LINE_LEFT];
            var lineRight = _lineList[LINE_RIGHT];

            var lineInsideTop = _insideLineList[LINE_TOP];
            var lineInsideBottom = _insideLineList[LINE_BOTTOM];
            var lineInsideLeft = _insideLineList[LINE_LEFT];
            var lineInsideRight = _insideLineList[LINE_RIGHT];
            double taskInsideLineTop = lineTop.LineThickness;
            double taskInsideLineBottom = lineBottom.LineThickness;
            double taskInsideLineLeft = lineLeft.LineThickness;
            double taskInsideLineRight = lineRight.LineThickness;

            // These offsets centre each thick inner line on its outer line. Example: inner 3 and
            // outer 1 give (3-1)/2 = 1, so the inner line starts 1 pixel before the outer line and
            // overhangs it by 1 pixel on each side.
            double topoffset = (lineInsideTop.LineThickness - taskInsideLineTop) / 2;
            double bottomoffset = (lineInsideBottom.LineThickness - taskInsideLineBottom) / 2;
            double leftoffset = (lineInsideLeft.LineThickness - taskInsideLineLeft) / 2;
            double rightoffset = (lineInsideRight.LineThickness - taskInsideLineRight) / 2;

            // Top
            Canvas.SetLeft(lineTop, ptRect.Left);
            Canvas.SetTop(lineTop, ptRect.Top);
            // Adding the right line's thickness makes the top line reach the far edge of the right
            // line, which starts at ptRect.Right.
            lineTop.Width = ptRect.Width + taskInsideLineRight;
            lineTop.Height = lineTop.LineThickness;

            Canvas.SetLeft(lineInsideTop, ptRect.Left - leftoffset);
            Canvas.SetTop(lineInsideTop, ptRect.Top - topoffset);
            // The inner top line also grows by both side offsets, so it spans the inner left and
            // right lines that were shifted outward.
            lineInsideTop.Width = ptRect.Width + taskInsideLineRight + rightoffset + leftoffset;
            lineInsideTop.Height = lineInsideTop.LineThickness;

            // Bottom
            Canvas.SetLeft(lineBottom, ptRect.Left);
            Canvas.SetTop(lineBottom, ptRect.Bottom);
            lineBottom.Width = ptRect.Width + taskInsideLineRight;
            lineBottom.Height = lineBottom.LineThickness;

            Canvas.SetLeft(lineInsideBottom, ptRect.Left - leftoffset);
            Canvas.SetTop(lineInsideBottom, ptRect.Bottom - bottomoffset);
            lineInsideBottom.Width = ptRect.Width + taskInsideLineRight + rightoffset + leftoffset;
            lineInsideBottom.Height = lineInsideBottom.LineThickness;

            // Left
            Canvas.SetLeft(lineLeft, ptRect.Left);
            Canvas.SetTop(lineLeft, ptRect.Top);
            // The vertical lines likewise add the bottom line's thickness so the corners close.
            lineLeft.Height = ptRect.Height + taskInsideLineBottom;
            lineLeft.Width = lineLeft.LineThickness;

            Canvas.SetLeft(lineInsideLeft, ptRect.Left - leftoffset);
            Canvas.SetTop(lineInsideLeft, ptRect.Top - topoffset);
            lineInsideLeft.Height = ptRect.Height + taskInsideLineBottom + topoffset + bottomoffset;
            lineInsideLeft.Width = lineInsideLeft.LineThickness;

            // Right
            Canvas.SetLeft(lineRight, ptRect.Right);
            Canvas.SetTop(lineRight, ptRect.Top);
            lineRight.Height = ptRect.Height + taskInsideLineBottom;
            lineRight.Width = lineRight.LineThickness;

            // The inner right line is shifted left by its offset, so it sits centred on the outer
            // right line at ptRect.Right.
            Canvas.SetLeft(lineInsideRight, ptRect.Right - rightoffset);
            Canvas.SetTop(lineInsideRight, ptRect.Top - topoffset);
            lineInsideRight.Height = ptRect.Height + taskInsideLineBottom + topoffset + bottomoffset;
            lineInsideRight.Width = lineInsideRight.LineThickness;
        }
        private void UpdateThirdLinePosition()
        {
            // Places the thirds grips at one third and two thirds of the frame. Each is centred by
            // half its own size and pushed out by a quarter of the resize-grip size. Example: a
            // frame from x=150, 200 wide, with 8 and 16 pixel grips, gives 150+66.7-8-2 = 206.7
            // and 150+133.3-8+2 = 277.3.
            double getCenter_X = GripWidth / 2.0;
            double getCenter_Y = GripHeight / 2.0;
            double thirdGrip_X = ThirdGripWidth / 2.0;
            double thirdGrip_Y = ThirdGripHeight / 2.0;

            double _rectGripList_left_x = Canvas.GetLeft(_rectGripList[0]) + getCenter_X;
            double _rectGripList_left_y = Canvas.GetTop(_rectGripList[0]) + getCenter_Y;
            // The distance between the left edges of grips 0 and 7 equals the frame width, because
            // the two grips are the same size.
            double width = Canvas.GetLeft(_rectGripList[7]) - Canvas.GetLeft(_rectGripList[0]);
            double height = Canvas.GetTop(_rectGripList[7]) - Canvas.GetTop(_rectGripList[0]);

            double offSlideWidth = 1.0 / 3.0;
            double leftThirdGrip_X = _rectGripList_left_x + width * offSlideWidth - thirdGrip_X - getCenter_X / 2;
            double rightThirdGrip_X = _rectGripList_left_x + width * (1 - offSlideWidth) - thirdGrip_X + getCenter_X / 2; 
            double tpThirdGrip_Y = _rectGripList_left_y + height * offSlideWidth - thirdGrip_Y - getCenter_Y / 2;
            double bottomThirdGrip_Y = _rectGripList_left_y + height * (1 - offSlideWidth) - thirdGrip_Y + getCenter_Y / 2;

            Canvas.SetLeft(_thirdRectGripList[THIRDGRIP_LEFTTOP], leftThirdGrip_X);
            Canvas.SetTop(_thirdRectGripList[THIRDGRIP_LEFTTOP], tpThirdGrip_Y);

            Canvas.SetLeft(_thirdRectGripList[THIRDGRIP_RIGHTTOP], rightThirdGrip_X);
            Canvas.SetTop(_thirdRectGripList[THIRDGRIP_RIGHTTOP], tpThirdGrip_Y);

            Canvas.SetLeft(_thirdRectGripList[THIRDGRIP_LEFTBOTTOM], leftThirdGrip_X);
            Canvas.SetTop(_thirdRectGripList[THIRDGRIP_LEFTBOTTOM], bottomThirdGrip_Y);

            Canvas.SetLeft(_thirdRectGripList[THIRDGRIP_RIGHTBOTTOM], rightThirdGrip_X);
            Canvas.SetTop(_thirdRectGripList[THIRDGRIP_RIGHTBOTTOM], bottomThirdGrip_Y);

            // Each dashed segment runs from a frame edge, or the edge of one thirds grip, to the
            // edge of the next thirds grip. Example: the upper-left piece runs from x=150 to the
            // thirds grip's left edge at 206.7, at that grip's vertical centre.
            _thirdLineList[THIRDLINE_X1_LEFT].X1 = Canvas.GetLeft(_rectGripList[0]) + getCenter_X;
            _thirdLineList[THIRDLINE_X1_LEFT].Y1 = Canvas.GetTop(_thirdRectGripList[0]) + thirdGrip_Y;
            _thirdLineList[THIRDLINE_X1_LEFT].X2 = Canvas.GetLeft(_thirdRectGripList[0]);
            _thirdLineList[THIRDLINE_X1_LEFT].Y2 = Canvas.GetTop(_thirdRectGripList[1]) + thirdGrip_Y;

            _thirdLineList[THIRDLINE_X1_CENTER].X1 = Canvas.GetLeft(_thirdRectGripList[0]) + ThirdGripWidth;
            _thirdLineList[THIRDLINE_X1_CENTER].Y1 = Canvas.GetTop(_thirdRectGripList[0]) + thirdGrip_Y; 
            _thirdLineList[THIRDLINE_X1_CENTER].X2 = Canvas.GetLeft(_thirdRectGripList[1]);
            _thirdLineList[THIRDLINE_X1_CENTER].Y2 = Canvas.GetTop(_thirdRectGripList[1]) + thirdGrip_Y;

            _thirdLineList[THIRDLINE_X1_RIGHT].X1 = Canvas.GetLeft(_thirdRectGripList[1]) + ThirdGripWidth;
            _thirdLineList[THIRDLINE_X1_RIGHT].Y1 = Canvas.GetTop(_thirdRectGripList[1]) + thirdGrip_Y;
            _thirdLineList[THIRDLINE_X1_RIGHT].X2 = Canvas.GetLeft(_rectGripList[2]) + getCenter_X;
            _thirdLineList[THIRDLINE_X1_RIGHT].Y2 = Canvas.GetTop(_thirdRectGripList[1]) + thirdGrip_Y;

            _thirdLineList[THIRDLINE_X2_LEFT].X1 = Canvas.GetLeft(_rectGripList[5]) + getCenter_X;
            _thirdLineList[THIRDLINE_X2_LEFT].Y1 = Canvas.GetTop(_thirdRectGripList[2]) + thirdGrip_Y;
            _thirdLineList[THIRDLINE_X2_LEFT].X2 = Canvas.GetLeft(_thirdRectGripList[2]);
            _thirdLineList[THIRDLINE_X2_LEFT].Y2 = Canvas.GetTop(_thirdRectGripList[3]) + thirdGrip_Y;

            _thirdLineList[THIRDLINE_X2_CENTER].X1 = Canvas.GetLeft(_thirdRectGripList[2]) + ThirdGripWidth;
            _thirdLineList[THIRDLINE_X2_CENTER].Y1 = Canvas.GetTop(_thirdRectGripList[2]) + thirdGrip_Y;
            _thirdLineList[THIRDLINE_X2_CENTER].X2 = Canvas.GetLeft(_thirdRectGripList[3]);
            _thirdLineList[THIRDLINE_X2_CENTER].Y2 = Canvas.GetTop(_thirdRectGripList[3]) + thirdGrip_Y;

            _thirdLineList[THIRDLINE_X2_RIGHT].X1 = Canvas.GetLeft(_thirdRectGripList[3]) + ThirdGripWidth;
            _thirdLineList[THIRDLINE_X2_RIGHT].Y1 = Canvas.GetTop(_thirdRectGripList[3]) + thirdGrip_Y;
            _thirdLineList[THIRDLINE_X2_RIGHT].X2 = Canvas.GetLeft(_rectGripList[7]) + getCenter_X;
            _thirdLineList[THIRDLINE_X2_RIGHT].Y2 = Canvas.GetTop(_thirdRectGripList[3]) + thirdGrip_Y;

            // The vertical segments work the same way top to bottom. Each runs from the frame's
            // top or bottom edge, or a grip's far edge, to the next grip's near edge, at the
            // grip's horizontal centre.
            _thirdLineList[THIRDLINE_Y1_TOP].X1 = Canvas.GetLeft(_thirdRectGripList[0]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y1_TOP].Y1 = Canvas.GetTop(_rectGripList[0]) + getCenter_Y;
            _thirdLineList[THIRDLINE_Y1_TOP].X2 = Canvas.GetLeft(_thirdRectGripList[0]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y1_TOP].Y2 = Canvas.GetTop(_thirdRectGripList[0]);

            _thirdLineList[THIRDLINE_Y1_CENTER].X1 = Canvas.GetLeft(_thirdRectGripList[0]) + thirdGrip_X; 
            _thirdLineList[THIRDLINE_Y1_CENTER].Y1 = Canvas.GetTop(_thirdRectGripList[0]) + ThirdGripHeight;
            _thirdLineList[THIRDLINE_Y1_CENTER].X2 = Canvas.GetLeft(_thirdRectGripList[2]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y1_CENTER].Y2 = Canvas.GetTop(_thirdRectGripList[2]);

            _thirdLineList[THIRDLINE_Y1_BOTTOM].X1 = Canvas.GetLeft(_thirdRectGripList[2]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y1_BOTTOM].Y1 = Canvas.GetTop(_thirdRectGripList[2]) + ThirdGripHeight;
            _thirdLineList[THIRDLINE_Y1_BOTTOM].X2 = Canvas.GetLeft(_thirdRectGripList[2]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y1_BOTTOM].Y2 = Canvas.GetTop(_rectGripList[5]) + getCenter_Y;

            _thirdLineList[THIRDLINE_Y2_TOP].X1 = Canvas.GetLeft(_thirdRectGripList[1]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y2_TOP].Y1 = Canvas.GetTop(_rectGripList[2]) + getCenter_Y;
            _thirdLineList[THIRDLINE_Y2_TOP].X2 = Canvas.GetLeft(_thirdRectGripList[1]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y2_TOP].Y2 = Canvas.GetTop(_thirdRectGripList[1]);

            _thirdLineList[THIRDLINE_Y2_CENTER].X1 = Canvas.GetLeft(_thirdRectGripList[1]) + thirdGrip_X; 
            _thirdLineList[THIRDLINE_Y2_CENTER].Y1 = Canvas.GetTop(_thirdRectGripList[1]) + ThirdGripHeight;
            _thirdLineList[THIRDLINE_Y2_CENTER].X2 = Canvas.GetLeft(_thirdRectGripList[3]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y2_CENTER].Y2 = Canvas.GetTop(_thirdRectGripList[3]);

            _thirdLineList[THIRDLINE_Y2_BOTTOM].X1 = Canvas.GetLeft(_thirdRectGripList[3]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y2_BOTTOM].Y1 = Canvas.GetTop(_thirdRectGripList[3]) + ThirdGripHeight;
            _thirdLineList[THIRDLINE_Y2_BOTTOM].X2 = Canvas.GetLeft(_thirdRectGripList[3]) + thirdGrip_X;
            _thirdLineList[THIRDLINE_Y2_BOTTOM].Y2 = Canvas.GetTop(_rectGripList[7]) + getCenter_Y;
        }

        private void UpdateGuideLine()
        {
            // Guides are always cleared first, so turning guides off removes them. MarginGuide is
            // enumerated directly and must not be null when guides are drawn.
            double actualImageOffsetX = GetImageOffsetX();
            double actualImageOffsetY = GetImageOffsetY();
            canvasGuideLine.Children.Clear();
            if (!_drawGuideLine)
            {
                return;
            }

            Brush lineDefaultStroke = new SolidColorBrush(Colors.LightGray);
            Brush rectDefaultStroke = new SolidColorBrush(Color.FromRgb(232, 146, 31));

            foreach (WinControlGuide winGuideInfo in MarginGuide)
            {
                CS_CONTROL_GUIDE_GRAPHIC_TYPE graphicType = winGuideInfo.GetControlGraphicType();
                switch (graphicType)
                {
                    case CS_CONTROL_GUIDE_GRAPHIC_TYPE.LINE:
                        Line line = new Line();
                        var lineStart = (Point)winGuideInfo.GetGuideLineStart();
                        var lineEnd = (Point)winGuideInfo.GetGuideLineEnd();
                        line.Stroke = lineDefaultStroke;
                        // Guide coordinates are in 1/10000 of the displayed image, plus the
                        // centring offset. Example: a 400-wide image with offset 50 and X 2500
                        // gives 50 + 400×2500/10000 = 150.
                        line.X1 = (imageData.ActualWidth * lineStart.X / 10000.0) + actualImageOffsetX;
                        line.Y1 = (imageData.ActualHeight * lineStart.Y / 10000.0) + actualImageOffsetY;
                        line.X2 = (imageData.ActualWidth * lineEnd.X / 10000.0) + actualImageOffsetX;
                        line.Y2 = (imageData.ActualHeight * lineEnd.Y / 10000.0) + actualImageOffsetY;
                        line.StrokeThickness = 2;
                        line.IsHitTestVisible = false;
                        canvasGuideLine.Children.Add(line);
                        break;
                    case CS_CONTROL_GUIDE_GRAPHIC_TYPE.RECT:
                        CS_CONTROL_GUIDE_TYPE guideType = winGuideInfo.GetControlGuideType();
                        // Only rectangles of the margin-guide type are drawn; other rectangle
                        // guides are skipped.
                        if (guideType == CS_CONTROL_GUIDE_TYPE.CS_CONTROL_GUIDE_TYPE_MARGINGUIDE)
                        {
                            Rectangle rect = new Rectangle();
                            var rectPercentage = (Rect)winGuideInfo.GetGuideRect();
                            rect.Stroke = rectDefaultStroke;
                            double left = (imageData.ActualWidth * rectPercentage.Left / 10000.0) + actualImageOffsetX;
                            double top = (imageData.ActualHeight * rectPercentage.Top / 10000.0) + actualImageOffsetY;
                            double right = (imageData.ActualWidth * (rectPercentage.Left + rectPercentage.Width) / 10000.0) + actualImageOffsetX;
                            double bottom = (imageData.ActualHeight * (rectPercentage.Top + rectPercentage.Height) / 10000.0) + actualImageOffsetY;
                            rect.StrokeThickness = 1;
                            rect.IsHitTestVisible = false;
                            // Edges are rounded before the size is taken, so width and height are
                            // whole-pixel distances between rounded edges. A guide that rounds to
                            // zero width or height is not added.
                            rect.Width = Math.Round(right) - Math.Round(left);
                            rect.Height = Math.Round(bottom) - Math.Round(top);
                            Canvas.SetLeft(rect, Math.Round(left));
                            Canvas.SetTop(rect, Math.Round(top));
                            if (rect.Width != 0 && rect.Height != 0)
                            {
                                canvasGuideLine.Children.Add(rect);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private Visibility VisibleIfTrue(bool inFlag)
        {
            if (inFlag)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Hidden;
            }
        }

        private void UpdateLinesVisibility()
        {
            // GetDragType accepts a table element only if it is Visible, so grips hidden here
            // cannot start an edge or corner drag.
            foreach (var rect in _rectGripList)
            {
                rect.Visibility = VisibleIfTrue(_drawTrimmingGrip);
            }

            foreach (var rect in _rectGripBorderList)
            {
                rect.Visibility = VisibleIfTrue(_drawTrimmingGripBorder);
            }

            foreach (var line in _lineList)
            {
                line.Visibility = VisibleIfTrue(_drawTrimmingLine);
            }

            foreach (var line in _insideLineList)
            {
                line.Visibility = VisibleIfTrue(_drawTrimmingLine);
            }

            foreach (var line in _extensionLineList)
            {
                line.Visibility = VisibleIfTrue(_drawExtensionLine);
            }

            // Thirds lines and grips take part in hit tests only while drawn, so hidden ones never
            // catch presses meant for the frame below.
            foreach (var line in _thirdLineList)
            {
                line.Visibility = VisibleIfTrue(_drawTripartLine);
                line.IsHitTestVisible = _drawTripartLine;
            }

            foreach(var thirdRect in _thirdRectGripList)
            {
                thirdRect.Visibility = VisibleIfTrue(_drawTripartGrip);
                thirdRect.IsHitTestVisible = _drawTripartGrip;
            }
        }

        private void UpdateGhostImage()
        {
            double actualImageOffsetX = GetImageOffsetX();
            double actualImageOffsetY = GetImageOffsetY();

            Canvas.SetLeft(_ghostImage, (imageData.ActualWidth * GhostRect.Left / 10000.0) + actualImageOffsetX);
            Canvas.SetTop(_ghostImage, (imageData.ActualHeight * GhostRect.Top / 10000.0) + actualImageOffsetY);
        }
        private bool CanShowDivThree()
        {
            if (this.TrimRect.Width >= 0.1 && this.TrimRect.Height >= 0.1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private void UpdateExtensionPosition(Rect rcExtension)
        {
            double actualImageOffsetX = GetImageOffsetX();
            double actualImageOffsetY = GetImageOffsetY();

            double left = Math.Round((actualImageOffsetX + imageData.ActualWidth * rcExtension.Left));
            double top = Math.Round((actualImageOffsetY + imageData.ActualHeight * rcExtension.Top));
            double right = Math.Round((actualImageOffsetX + imageData.ActualWidth * rcExtension.Right) + LINE_NUM - 3);
            double bottom = Math.Round((actualImageOffsetY + imageData.ActualHeight * rcExtension.Bottom) + LINE_NUM - 3);

            _extensionLineList[0].X1 = left;
            _extensionLineList[0].X2 = right;
            _extensionLineList[0].Y1 = top;
            _extensionLineList[0].Y2 = top;

            _extensionLineList[1].X1 = left;
            _extensionLineList[1].X2 = left;
            _extensionLineList[1].Y1 = top;
            _extensionLineList[1].Y2 = bottom;

            _extensionLineList[2].X1 = right;
            _extensionLineList[2].X2 = right;
            _extensionLineList[2].Y1 = top;
            _extensionLineList[2].Y2 = bottom;

            _extensionLineList[3].X1 = left;
            _extensionLineList[3].X2 = right;
            _extensionLineList[3].Y1 = bottom;
            _extensionLineList[3].Y2 = bottom;
        }

        private void UpdateLineMode(LineMode lineMode)
        {
            foreach (var dragLine in _lineList)
            {
            }
        }

        private void UpdateShowState()
        {
            // Every element needs an image, hover, a loaded control and a Source. Without any of
            // these all flags go false, except that grips are also off during first-frame drawing.
            bool hasImage = IsValidImage && MouseOver && this.IsLoaded && (this.Source != null);

            if (TrimOn || _isTrimDragging)
            {
                _drawTrimmingLine = hasImage;
            }
            else
            {
                _drawTrimmingLine = false;
            }

            if (IsInitialDragMode())
            {
                _drawTrimmingGrip = false;
            }
            else
            {
                _drawTrimmingGrip = hasImage ? this.ShowGrip : false;
            }

            // In paper-setting windows grips show without their surrounding border; elsewhere the
            // border follows the grips.
            if (_parentWindowType == CS_WINDOWTYPE.TRIMMING)
            {
                _drawTrimmingGripBorder = false;
            }
            else
            {
                _drawTrimmingGripBorder = _drawTrimmingGrip;
            }

            // Thirds lines need the frame lines drawn, ShowDivThree on, and a frame of at least
            // 0.1 by 0.1. Example: with TrimOn and a 0.5×0.05 frame, the frame lines draw but the
            // thirds do not.
            if (_drawTrimmingLine && this.ShowDivThree && CanShowDivThree())
            {
                _drawTripartLine = hasImage;
                _drawTripartGrip = hasImage;
            }
            else
            {
                _drawTripartLine = false;
                _drawTripartGrip = false;
            }

            if (this.ShowExtensionBorderless)
            {
                _drawExtensionLine = hasImage;
            }
            else
            {
                _drawExtensionLine = false;
            }

            if (this.ShowGuideLine)
            {
                _drawGuideLine = hasImage;
            }
            else
            {
                _drawGuideLine = false;
            }
        }

        private void UpdateViewElementVisibility()
        {
            UpdateLinesVisibility();
            UpdateGuideLine();
        }

        private DragPointType GetDragType(Point ptMouse)
        {
            bool bIsFind = false;
            DragPointType iDragType = DragPointType.DRAG_POINT_NONE;

            if (_dragPointTable == null)
            {
                return DragPointType.DRAG_POINT_NONE;
            }

            if (this.VisibilityTrim == Visibility.Collapsed)
            {
                return DragPointType.DRAG_POINT_NONE;
            }

            // IsMouseOver is kept by WPF per element, so this check needs no hit test of its own
            // and uses whatever lies under the pointer now.
            var item = _dragPointTable.FirstOrDefault(x => x.Key.IsMouseOver && x.Key.Visibility == Visibility.Visible);
            if (item.Key != null)
            {
                iDragType = item.Value;
                bIsFind = true;
            }

            if (!bIsFind)
            {
                Rect rc = CalcRect();
                if (rc.Contains(ptMouse))
                {
                    iDragType = DragPointType.DRAG_POINT_ALL;
                }
                else
                {
                    iDragType = DragPointType.DRAG_POINT_NONE;
                }
            }
            return iDragType;
        }

        private Rect CalcRect()
        {
            double getCenter_X = GripWidth / 2.0;
            double getCenter_Y = GripHeight / 2.0;
            double left_X = Canvas.GetLeft(_rectGripList[0]);
            double left_Y = Canvas.GetTop(_rectGripList[0]);
            double right_X = Canvas.GetLeft(_rectGripList[7]);
            double right_Y = Canvas.GetTop(_rectGripList[7]);
            var ptRect = new Rect(left_X + getCenter_X, left_Y + getCenter_Y, right_X - left_X, right_Y - left_Y);
            return ptRect;
        }

        private void GetMoveDistance(Point ptCurrent, Point ptPrev, DragPointType dragType, out double moveX, out double moveY)
        {
            moveX = 0;
            moveY = 0;

            switch (dragType)
            {
                case DragPointType.DRAG_POINT_TOP:
                case DragPointType.DRAG_POINT_BOTTOM:
                    moveY = ptCurrent.Y - ptPrev.Y;
                    break;
                case DragPointType.DRAG_POINT_LEFT:
                case DragPointType.DRAG_POINT_RIGHT:
                    moveX = ptCurrent.X - ptPrev.X;
                    break;
                case DragPointType.DRAG_POINT_TOPLEFT:
                case DragPointType.DRAG_POINT_BOTTOMLEFT:
                case DragPointType.DRAG_POINT_TOPRIGHT:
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

        public bool IsInitialDragMode()
        {
            if (this.InitialDrag && this.InitialDragMode && this.TrimOn == false
                && _parentWindowType == CS_WINDOWTYPE.TRIMMING)
            {
                return true;
            }
            return false;
        }

        public double GetImageOffsetX()
        {
            return (this.ActualWidth - imageData.ActualWidth) / 2;
        }

        public double GetImageOffsetY()
        {
            return (this.ActualHeight - imageData.ActualHeight) / 2;
        }

        public void UpdateTrimRect()
        {
            if (TrimOn)
            {
                UpdateRectByPercent(TrimRect, ExtensionRect);

                UpdateShowState();
                UpdateViewElementVisibility();
            }
        }

        public Visibility GetGripVisiblity()
        {
            if (ShowGrip)
            {
                return this.VisibilityTrim;
            }
            return Visibility.Collapsed;
        }

        private void UpdateRectByPercent(Rect rcPercent, Rect rcExtension)
        {
            // Set final position
            imageData.UpdateLayout();
            double ptLeft = GetImageOffsetX() + imageData.ActualWidth * rcPercent.Left;
            double ptTop = GetImageOffsetY() + imageData.ActualHeight * rcPercent.Top;
            double ptRight = GetImageOffsetX() + imageData.ActualWidth * rcPercent.Right;
            double ptBottom = GetImageOffsetY() + imageData.ActualHeight * rcPercent.Bottom;

            double ptCenterX = ptLeft + (ptRight - ptLeft) / 2;
            double ptCenterY = ptTop + (ptBottom - ptTop) / 2;

            // The order is left-to-right, then top-to-bottom, and must match _rectGripList and
            // InitGrip's table. Index 0 is the top-left corner and index 7 the bottom-right.
            var ptArray = new Point[8] {
                new Point(ptLeft, ptTop),
                new Point(ptCenterX, ptTop),
                new Point(ptRight, ptTop),
                new Point(ptLeft, ptCenterY),
                new Point(ptRight, ptCenterY),
                new Point(ptLeft, ptBottom),
                new Point(ptCenterX, ptBottom),
                new Point(ptRight, ptBottom)
            };

            // Update rect grid position
            for (int nCount = 0; nCount < GRIP_NUM; nCount++)
            {
                // GripWidth is an int, so halving it truncates, and the result is truncated again
                // to a whole pixel. Example: 8-pixel grips and a corner at 150.6 give
                // (int)(150.6-4) = 146.
                int nMyLeft = (int)(ptArray[nCount].X - this.GripWidth / 2);
                int nMyTop = (int)(ptArray[nCount].Y - this.GripHeight / 2);
                Canvas.SetLeft(_rectGripList[nCount], nMyLeft);
                Canvas.SetTop(_rectGripList[nCount], nMyTop);
                Canvas.SetLeft(_rectGripBorderList[nCount], nMyLeft - 1);
                Canvas.SetTop(_rectGripBorderList[nCount], nMyTop - 1);
            }

            // Update extension position
            UpdateExtensionPosition(rcExtension);

            // Upate line position
            UpdateLinePosition();

            UpdateThirdLinePosition();
        }

        #region Mouse Event
        private void OnUserTrimLoaded(object sender, RoutedEventArgs e)
        {
            // Without trimming, the frame is reset before the grips exist, so the first layout
            // starts from a known rectangle.
            if (TrimOn == false)
            {
                ResetTrim();
            }

            // Queued rather than called inline, so the grip table and first refresh run after the
            // Loaded handler returns.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                InitGrip();
            }), null);
        }

        private void OnUserTrimIsMouseCapturedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Capture loss ends the drag, for example when another window takes the mouse. DragEnd
            // releasing capture brings control back here, but by then _isTrimDragging is false.
            if ((bool)e.NewValue == false)
            {
                DragEnd(sender, null);
            }
        }

        private void OnUserTrimSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Pixel positions depend on the control and image sizes, so every resize redoes the
            // mapping. While TrimOn is false this does nothing.
            UpdateTrimRect();
        }

        private void OnUserTrim_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The second press of a double-click has ClickCount 2 and starts no drag, leaving it
            // to the double-click handler.
            if (e.ClickCount == 1)
            {
                DragStart(sender, e);
            }
        }

        private void OnUserTrimMouseMove(object sender, MouseEventArgs e)
        {
            DragMove(sender, e);
        }

        private void OnUserTrimMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DragEnd(sender, e);
        }

        private bool IsHitTrim(Point pt)
        {
            // Converts TrimRect to pixels without the centring offset, so the point must be
            // relative to imageData. Example: (0.25,0.25,0.5,0.5) on 400×300 gives x 100 to 300
            // and y 75 to 225.
            var rect = this.TrimRect;
            var ptLeftTop = new Rect(rect.Left * imageData.ActualWidth, TrimRect.Top * imageData.ActualHeight, TrimRect.Width * imageData.ActualWidth, TrimRect.Height * imageData.ActualHeight);

            if (ptLeftTop.Contains(pt))
            {
                //在裁切框內
                return true;
            }
            return false;
        }
        #endregion

        private void OnUserTrimDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext type leaves this null, and double-clicks are then ignored.
            _viewModel = this.DataContext as NWFUIStateViewModel;
        }

        // Handling Double Click
        private void OnUserTrimMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // With no view model, double-clicks do nothing in any window type.
            if (_viewModel == null)
            {
                return;
            }

            switch (ParentWindowType)
            {
                case CS_WINDOWTYPE.MAIN:
                    // Paper windows pass the image rectangle at its displayed size and the click
                    // point relative to imageData, truncated to integers. Other window types,
                    // except paper-setting, ignore the double-click.
                    Point ptScreen = e.GetPosition(imageData);
                    // Handling notification to paper
                    _viewModel.UIController.PreviewAreaDoubleClickedWithWindowType(new Rect(new Size(imageData.ActualWidth, imageData.ActualHeight)), (int)ptScreen.X, (int)ptScreen.Y, CS_WINDOWTYPE.MAIN);
                    break;
                case CS_WINDOWTYPE.TRIMMING:
                    // Paper-setting windows raise TrimDoubleClick and mark the click handled so it
                    // stops bubbling here.
                    OnTrimDoubleClickUp();
                    e.Handled = true;
                    break;
            }
        }

        public void ResetTrim()
        {
            // Setting InitialDrag puts the control back into first-frame drawing, if the other
            // IsInitialDragMode conditions hold.
            this.InitialDrag = true;
            if (this.InitialDragMode)
            {
                // An empty frame and extension are the start for drawing a new frame. Otherwise
                // the frame covers the whole image and ExtensionRect keeps its value.
                this.TrimRect = new Rect(0, 0, 0, 0);
                this.ExtensionRect = new Rect(0, 0, 0, 0);
            }
            else
            {
                this.TrimRect = new Rect(0, 0, 1, 1);
            }

            // Called explicitly because the TrimRect callback repositions only while trimming is
            // on or a drag is active.
            UpdateRectByPercent(TrimRect, ExtensionRect);
        }

        #region Mouse Cursor
        private void OnUserTrimMouseLeave(object sender, MouseEventArgs e)
        {
            // Mouse.OverrideCursor is application-wide, so it is cleared as soon as the pointer
            // leaves the control.
            Mouse.OverrideCursor = null;
        }
        #endregion

    }
}
