/*
 * Draws a single straight line across a Grid, horizontally or vertically, and keeps it sized to
 * the control. Dependency property callbacks copy the brush, thickness and dash settings straight
 * onto the inner Line. Orientation changes and size changes both go through UpdateLine, which
 * recomputes the end point from the current ActualWidth or ActualHeight.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace QUADAVAN.Utility
{
    public class DragLine : Grid
    {
        /// <summary>
        /// Each callback reaches the inner Line through the private field, which the constructor
        /// creates before any value can be set on the instance.
        /// </summary>
        public static readonly DependencyProperty LineBrushProperty
            = DependencyProperty.Register("LineBrush", typeof(Brush), typeof(DragLine),
            new FrameworkPropertyMetadata(new SolidColorBrush(Colors.Transparent),
                (obj, args) =>
                {
                    DragLine line = (DragLine)obj;
                    line._line.Stroke = (Brush)args.NewValue;
                }
            ));
        public static readonly DependencyProperty LineThicknessProperty
            = DependencyProperty.Register("LineThickness", typeof(double), typeof(DragLine),
            new FrameworkPropertyMetadata(1d,// デフォルト値=1
                (obj, args) =>
                {
                    DragLine line = (DragLine)obj;
                    line._line.StrokeThickness = (double)args.NewValue;
                }
            ));
        public static readonly DependencyProperty StrokeDashArrayProperty
            = DependencyProperty.Register("StrokeDashArray", typeof(DoubleCollection), typeof(DragLine),
            new FrameworkPropertyMetadata(null,// デフォルト値=null
                (obj, args) =>
                {
                    DragLine line = (DragLine)obj;
                    line._line.StrokeDashArray = (DoubleCollection)args.NewValue;
                }
            ));
        /// <summary>
        /// Unlike the other properties, this one is not copied to the Line; it only switches which
        /// axis UpdateLine extends.
        /// </summary>
        public static readonly DependencyProperty LineOrientationProperty
            = DependencyProperty.Register("LineOrientation", typeof(Orientation), typeof(DragLine),
            new FrameworkPropertyMetadata(Orientation.Horizontal,// デフォルト値=Horizontal
                (obj, args) =>
                {
                    DragLine line = (DragLine)obj;
                    line.UpdateLine();
                }
            ));

        private Line _line;

        public DragLine()
        {
            // A transparent rather than null background lets the whole Grid area, not just the
            // thin stroke, receive mouse hits.
            Background = new SolidColorBrush(Colors.Transparent);

            _line = new Line();
            _line.StrokeThickness = 1.0;
            _line.HorizontalAlignment = HorizontalAlignment.Center;
            _line.VerticalAlignment = VerticalAlignment.Center;
            // The start point stays fixed at the origin; only X2 and Y2 change later.
            _line.X1 = 0.0;
            _line.Y1 = 0.0;
            // Square caps extend the stroke by half its thickness past each end.
            _line.StrokeStartLineCap = PenLineCap.Square;
            _line.StrokeEndLineCap = PenLineCap.Square;

            Loaded += new RoutedEventHandler(DragLine_Loaded);
            SizeChanged += new SizeChangedEventHandler(DragLine_SizeChanged);

            // The line is centered by its alignment within the Grid, so a horizontal line sits in
            // the vertical middle of the control.
            this.Children.Add(_line);
        }

        void DragLine_Loaded(object sender, RoutedEventArgs e)
        {
        }

        void DragLine_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // コントロールサイズに応じてラインの長さを更新
            UpdateLine();
        }
        /// <summary>
        /// ライン色
        /// </summary>
        public Brush LineBrush
        {
            get { return GetValue(LineBrushProperty) as Brush; }
            set { SetValue(LineBrushProperty, value); }
        }
        /// <summary>
        /// 線の太さ
        /// </summary>
        public double LineThickness
        {
            get { return (double)GetValue(LineThicknessProperty); }
            set { SetValue(LineThicknessProperty, value); }
        }
        /// <summary>
        /// ラインの点線設定
        /// </summary>
        public DoubleCollection StrokeDashArray
        {
            get { return GetValue(StrokeDashArrayProperty) as DoubleCollection; }
            set { SetValue(StrokeDashArrayProperty, value); }
        }

        public Orientation LineOrientation
        {
            get { return (Orientation)GetValue(LineOrientationProperty); }
            set { SetValue(LineOrientationProperty, value); }
        }

        /// <summary>
        /// コントロールサイズに応じてラインの長さを更新
        /// </summary>
        protected void UpdateLine()
        {
            // Example: a horizontal control 200 wide and 10 high yields the segment (0,0)-(200,0);
            // switched to vertical, it becomes (0,0)-(0,10).
            _line.X2 = LineOrientation == Orientation.Horizontal ? ActualWidth : 0.0;
            _line.Y2 = LineOrientation == Orientation.Vertical ? ActualHeight : 0.0;
        }
    }
}
