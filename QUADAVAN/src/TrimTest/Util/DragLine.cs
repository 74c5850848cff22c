/*
 * A Grid holding one Line that it stretches across its full width or height, drawing a horizontal
 * or vertical rule. The brush, thickness and dash dependency properties copy their new values
 * straight onto the inner Line. Orientation changes and the Grid's own size changes both go
 * through UpdateLine, which recomputes the end points from the current ActualWidth or
 * ActualHeight. The transparent background set on load makes the whole Grid area receive mouse
 * hits, not only the thin stroke.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace TrimTest.Util
{
    public class DragLine : Grid
    {
        /// <summary>
        /// The single child; UpdateLine rewrites its coordinates and the property callbacks set its
        /// stroke.
        /// </summary>
        private Line line;

        public DragLine()
        {
            this.line = new Line();
            // This matches the LineThickness default of 1.0, because the change callback does not
            // run for a default value.
            line.StrokeThickness = 1;
            line.HorizontalAlignment = HorizontalAlignment.Stretch;
            line.VerticalAlignment = VerticalAlignment.Center;

            this.Loaded += new RoutedEventHandler(DragLine_Loaded);
            this.SizeChanged += new SizeChangedEventHandler(DragLine_SizeChanged);

            this.Children.Add(line);
        }

        private void DragLine_Loaded(object sender, RoutedEventArgs e)
        {
            this.Background = new SolidColorBrush(Colors.Transparent);
            // Square caps extend each end by half the stroke thickness beyond the end points.
            line.StrokeStartLineCap = PenLineCap.Square;
            line.StrokeEndLineCap = PenLineCap.Square;
        }

        private void DragLine_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdateLine();
        }

        /// <summary>
        /// The callback runs only on a change, so the transparent default is never copied, and the
        /// Line has no stroke until LineBrush is set.
        /// </summary>
        public static readonly DependencyProperty LineBrushProperty = DependencyProperty.Register("LineBrush", typeof(Brush), typeof(DragLine),
            new FrameworkPropertyMetadata(new SolidColorBrush(Colors.Transparent), (obj, args) =>
                    {
                        DragLine line = (DragLine)obj;
                        line.line.Stroke = (Brush)args.NewValue;
                    }));
        public Brush LineBrush
        {
            get { return (Brush)GetValue(LineBrushProperty); }
            set { SetValue(LineBrushProperty, value); }
        }


        public static readonly DependencyProperty LineThicknessProperty = DependencyProperty.Register("LineThickness", typeof(double), typeof(DragLine),
            new FrameworkPropertyMetadata(1.0, (obj, args) =>
                    {
                        DragLine line = (DragLine)obj;
                        line.line.StrokeThickness = (double)args.NewValue;
                    }));
        public double LineThickness
        {
            get { return (double)GetValue(LineThicknessProperty); }
            set { SetValue(LineThicknessProperty, value); }
        }

        
        /// <summary>
        /// A null default leaves the line solid; a collection such as 4,2 draws dashes four
        /// thicknesses long with gaps of two.
        /// </summary>
        public static readonly DependencyProperty StrokeDashArrayProperty = DependencyProperty.Register("StrokeDashArray", typeof(DoubleCollection), typeof(DragLine),
            new FrameworkPropertyMetadata(null, (obj, args) =>
                    {
                        DragLine line = (DragLine)obj;
                        line.line.StrokeDashArray = (DoubleCollection)args.NewValue;
                    }));
        public DoubleCollection StrokeDashArray
        {
            get { return (DoubleCollection)GetValue(StrokeDashArrayProperty); }
            set { SetValue(StrokeDashArrayProperty, value); }
        }


        /// <summary>
        /// Switching orientation recomputes the end points at once, without waiting for a resize.
        /// </summary>
        public static readonly DependencyProperty LineOrientationProperty = DependencyProperty.Register("LineOrientation", typeof(Orientation), typeof(DragLine),
            new FrameworkPropertyMetadata(Orientation.Horizontal, (obj, args) =>
                    {
                        DragLine line = (DragLine)obj;
                        line.UpdateLine();
                    }));
        public Orientation LineOrientation
        {
            get { return (Orientation)GetValue(LineOrientationProperty); }
            set { SetValue(LineOrientationProperty, value); }
        }

        // ラインを更新
        protected void UpdateLine()
        {
            // Horizontal: a width of 200 gives a line from (0,0) to (200,0) pinned to the top
            // edge, which replaces the Center alignment set in the constructor. Vertical: a height
            // of 50 gives (0,0) to (0,50) along the left edge.
            if (LineOrientation == Orientation.Horizontal)
            {
                this.line.X1 = 0;
                this.line.X2 = this.ActualWidth;
                this.line.Y1 = 0;
                this.line.Y2 = 0;
                this.line.HorizontalAlignment = HorizontalAlignment.Stretch;
                this.line.VerticalAlignment = VerticalAlignment.Top;
            }
            else
            {
                this.line.X1 = 0;
                this.line.X2 = 0;
                this.line.Y1 = 0;
                this.line.Y2 = this.ActualHeight;
                this.line.HorizontalAlignment = HorizontalAlignment.Left;
                this.line.VerticalAlignment = VerticalAlignment.Stretch;
            }}
        }
}
