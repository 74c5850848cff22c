/*
 * Roll-paper preview that shows a main image and a second "out" image, with a frame drawn one unit
 * outside the print area. Some dependency properties have change callbacks that write straight
 * into named XAML elements: imageData, imageDataOut and borderOuterPrintArea. The others have no
 * callback and only hold values for whatever binds to them. The callbacks run only when a value
 * actually changes. Until a property moves off its default, the element it drives keeps the size
 * or margin set in XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserRollPaperImage.xaml の相互作用ロジック
    /// </summary>
    public partial class UserRollPaperImage : UserControl
    {
        public UserRollPaperImage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The gap between the print area and its surrounding frame. It is subtracted from the
        /// frame's start point and added twice to each frame dimension, so the frame clears the
        /// area by one unit on every side.
        /// </summary>
        private static readonly Double BORDER_OUTER_PRINT_AREA_OFFSET = 1;

        #region DependencyProperty

        #region SourceProperty

        public ImageSource Source
        {
            get { return this.GetValue(UserRollPaperImage.SourceProperty) as ImageSource; }
            set { this.SetValue(UserRollPaperImage.SourceProperty, value); }
        }

        /// <summary>
        /// Changing Source copies the new image into the imageData element. A null value clears
        /// that element.
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata(
                null,
                (obj, args) =>
                {
                    UserRollPaperImage control = (UserRollPaperImage)obj;
                    control.imageData.Source = (ImageSource)args.NewValue;
                }));

        #endregion

        #region SourceWidthProperty

        public double SourceWidth
        {
            get { return (double)this.GetValue(UserRollPaperImage.SourceWidthProperty); }
            set { this.SetValue(UserRollPaperImage.SourceWidthProperty, value); }
        }

        /// <summary>
        /// Has no callback, so setting it resizes nothing in this class. It is only a value for
        /// bindings.
        /// </summary>
        public static readonly DependencyProperty SourceWidthProperty =
            DependencyProperty.Register("SourceWidth", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata((double)0));

        #endregion

        #region SourceHeightProperty

        public double SourceHeight
        {
            get { return (double)this.GetValue(UserRollPaperImage.SourceHeightProperty); }
            set { this.SetValue(UserRollPaperImage.SourceHeightProperty, value); }
        }

        public static readonly DependencyProperty SourceHeightProperty =
            DependencyProperty.Register("SourceHeight", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata((double)0));

        #endregion

        #region ImageSourceOut

        public ImageSource SourceOut
        {
            get { return this.GetValue(UserRollPaperImage.SourceOutProperty) as ImageSource; }
            set { this.SetValue(UserRollPaperImage.SourceOutProperty, value); }
        }

        /// <summary>
        /// Works like Source, but targets the imageDataOut element instead of imageData.
        /// </summary>
        public static readonly DependencyProperty SourceOutProperty =
            DependencyProperty.Register("SourceOut", typeof(ImageSource), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata(
                null,
                (obj, args) =>
                {
                    UserRollPaperImage control = (UserRollPaperImage)obj;
                    control.imageDataOut.Source = (ImageSource)args.NewValue;
                }));

        #endregion

        #region SourceOutWidth

        public double SourceOutWidth
        {
            get { return (double)this.GetValue(UserRollPaperImage.SourceOutWidthProperty); }
            set { this.SetValue(UserRollPaperImage.SourceOutWidthProperty, value); }
        }

        public static readonly DependencyProperty SourceOutWidthProperty =
            DependencyProperty.Register("SourceOutWidth", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata((double)0));

        #endregion

        #region SourceOutClippingWidth

        /// <summary>
        /// Another value with no callback. Nothing in this class clips by it.
        /// </summary>
        public double SourceOutClippingWidth
        {
            get { return (double)this.GetValue(UserRollPaperImage.SourceOutClippingWidthProperty); }
            set { this.SetValue(UserRollPaperImage.SourceOutClippingWidthProperty, value); }
        }

        public static readonly DependencyProperty SourceOutClippingWidthProperty =
            DependencyProperty.Register("SourceOutClippingWidth", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata((double)0));

        #endregion

        #region ImageSourceOutHeight

        public double SourceOutHeight
        {
            get { return (double)this.GetValue(UserRollPaperImage.SourceOutHeightProperty); }
            set { this.SetValue(UserRollPaperImage.SourceOutHeightProperty, value); }
        }

        public static readonly DependencyProperty SourceOutHeightProperty =
            DependencyProperty.Register("SourceOutHeight", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata((double)0));

        #endregion

        #region PrevImageProperty

        public ImageSource PrevImage
        {
            get { return this.GetValue(UserRollPaperImage.PrevImageProperty) as ImageSource; }
            set { this.SetValue(UserRollPaperImage.PrevImageProperty, value); }
        }

        public static readonly DependencyProperty PrevImageProperty =
            DependencyProperty.Register("PrevImage", typeof(ImageSource), typeof(UserRollPaperImage),
                                        new UIPropertyMetadata(null));

        #endregion

        #region PrintAreaWidth

        public double PrintAreaWidth
        {
            get { return (double)this.GetValue(UserRollPaperImage.PrintAreaWidthProperty); }
            set { this.SetValue(UserRollPaperImage.PrintAreaWidthProperty, value); }
        }

        /// <summary>
        /// The frame width is the print-area width plus the gap on both sides. For example, 200
        /// gives a frame width of 202.
        /// </summary>
        public static readonly DependencyProperty PrintAreaWidthProperty =
            DependencyProperty.Register("PrintAreaWidth", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata(
                (double)0,
                (obj, args) =>
                {
                    UserRollPaperImage control = (UserRollPaperImage)obj;
                    // The default of 0 never triggers this callback. The frame keeps its XAML
                    // width until a non-zero width is set.
                    control.borderOuterPrintArea.Width = (double)args.NewValue + (BORDER_OUTER_PRINT_AREA_OFFSET * 2);
                }));

        #endregion

        #region PrintAreaHeight

        public double PrintAreaHeight
        {
            get { return (double)this.GetValue(UserRollPaperImage.PrintAreaHeightProperty); }
            set { this.SetValue(UserRollPaperImage.PrintAreaHeightProperty, value); }
        }

        public static readonly DependencyProperty PrintAreaHeightProperty =
            DependencyProperty.Register("PrintAreaHeight", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata(
                (double)0,
                (obj, args) =>
                {
                    UserRollPaperImage control = (UserRollPaperImage)obj;
                    // The frame height is derived the same way as the width. For example, a height
                    // of 300 gives 302.
                    control.borderOuterPrintArea.Height = (double)args.NewValue + (BORDER_OUTER_PRINT_AREA_OFFSET * 2);
                }));

        #endregion

        #region PrintAreaStartPoint

        public Thickness PrintAreaStartPoint
        {
            get { return (Thickness)this.GetValue(UserRollPaperImage.PrintAreaStartPointProperty); }
            set { this.SetValue(UserRollPaperImage.PrintAreaStartPointProperty, value); }
        }

        /// <summary>
        /// The print-area start point is stored as a Thickness, and only its Left and Top are used.
        /// The callback shifts the frame up and left by the gap.
        /// </summary>
        public static readonly DependencyProperty PrintAreaStartPointProperty =
            DependencyProperty.Register("PrintAreaStartPoint", typeof(Thickness), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata(new Thickness(0),
            (obj, args) =>
            {
                var control = (UserRollPaperImage)obj;
                var newMargin = (Thickness)args.NewValue;
                // Worked example: a start point of (10,20) gives a frame margin of (9,19,0,0).
                // With a width of 200 the frame then spans 9 to 211, which wraps the area 10 to
                // 210 with one unit spare on each side. Right and Bottom are forced to 0.
                var outerPrintAreaStartPoint = new Thickness(newMargin.Left - BORDER_OUTER_PRINT_AREA_OFFSET,
                                                                newMargin.Top - BORDER_OUTER_PRINT_AREA_OFFSET,
                                                                0, 0);
                control.borderOuterPrintArea.Margin = outerPrintAreaStartPoint;
            }
        ));

        #endregion

        #region OuterPrintAreaStartPoint

        /// <summary>
        /// 印刷範囲外枠開始点を取得or設定します
        /// </summary>
        private Thickness OuterPrintAreaStartPoint
        {
            get { return (Thickness)this.GetValue(OuterPrintAreaStartPointProperty); }
            set { this.SetValue(OuterPrintAreaStartPointProperty, value); }
        }

        /// <summary>
        /// Its default of (-1,-1,0,0) equals the frame margin the PrintAreaStartPoint callback
        /// produces for a zero start point. That callback writes the frame margin directly and
        /// never sets this property.
        /// </summary>
        private static readonly DependencyProperty OuterPrintAreaStartPointProperty =
            DependencyProperty.Register("OuterPrintAreaStartPoint", typeof(Thickness), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata(new Thickness(0 - BORDER_OUTER_PRINT_AREA_OFFSET, 0 - BORDER_OUTER_PRINT_AREA_OFFSET, 0, 0)));

        #endregion

        #region RollPaperUnderImageCenterWidth

        public double RollPaperUnderImageCenterWidth
        {
            get { return (double)this.GetValue(UserRollPaperImage.RollPaperUnderImageCenterWidthProperty); }
            set { this.SetValue(UserRollPaperImage.RollPaperUnderImageCenterWidthProperty, value); }
        }

        public static readonly DependencyProperty RollPaperUnderImageCenterWidthProperty =
            DependencyProperty.Register("RollPaperUnderImageCenterWidth", typeof(double), typeof(UserRollPaperImage),
            new FrameworkPropertyMetadata((double)0));

        #endregion

        #region RollPaperUnderImageVisibleProperty

        public bool RollPaperUnderImageVisible
        {
            get { return (bool)this.GetValue(UserRollPaperImage.RollPaperUnderImageVisibleProperty); }
            set { this.SetValue(UserRollPaperImage.RollPaperUnderImageVisibleProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so the default is false and a change has no effect in this
        /// class.
        /// </summary>
        public static readonly DependencyProperty RollPaperUnderImageVisibleProperty =
            DependencyProperty.Register("RollPaperUnderImageVisible", typeof(bool), typeof(UserRollPaperImage));

        #endregion

        #region RollPaperCenteringMarginProperty

        public Thickness RollPaperCenteringMargin
        {
            get { return (Thickness)this.GetValue(UserRollPaperImage.RollPaperCenteringMarginProperty); }
            set { this.SetValue(UserRollPaperImage.RollPaperCenteringMarginProperty, value); }
        }

        /// <summary>
        /// Also registered without metadata. The default is a Thickness of all zeros, and nothing
        /// here reacts to changes.
        /// </summary>
        public static readonly DependencyProperty  RollPaperCenteringMarginProperty =
            DependencyProperty.Register("RollPaperCenteringMargin", typeof(Thickness), typeof(UserRollPaperImage));

        #endregion

        #endregion
    }
}
