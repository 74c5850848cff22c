/*
 * Draws a border with a transparent fill whose outline switches between two brushes as the pointer
 * moves. It uses the hover brush while the pointer is over it or after a left press, and the
 * normal brush when the pointer leaves.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;


namespace TrimTest.Util {
	class ThirdTrimGrip : Border
	{
        /// <summary>
        /// Changing NormalBrushStroke writes the new brush straight to BorderBrush, even while the
        /// pointer is over the grip, until the next mouse event replaces it.
        /// </summary>
        public static readonly DependencyProperty NormalBrushStrokeProperty =
            DependencyProperty.Register("NormalBrushStroke", typeof(Brush), typeof(ThirdTrimGrip), new FrameworkPropertyMetadata(
                new SolidColorBrush(Colors.Black), (d, e) =>
            {
                ThirdTrimGrip thrimGrip = (ThirdTrimGrip)d;
                thrimGrip.BorderBrush = (Brush)e.NewValue;
            }));

        public Brush NormalBrushStroke
        {
            get { return (Brush)GetValue(NormalBrushStrokeProperty); }
            set { SetValue(NormalBrushStrokeProperty, (Brush)value); }
        }

        public static readonly DependencyProperty HoverBrushStrokeProperty =
            DependencyProperty.Register("HoverBrushStroke", typeof(Brush), typeof(ThirdTrimGrip), new FrameworkPropertyMetadata(
                new SolidColorBrush(Colors.Green), (d, e) =>
                {
                }));

        public Brush HoverBrushStroke
        {
            get { return (Brush)GetValue(HoverBrushStrokeProperty); }
            set { SetValue(HoverBrushStrokeProperty, (Brush)value); }
        }

        public ThirdTrimGrip()
        {
            MouseLeave += ThirdTrimGrip_MouseLeave;
            MouseMove += ThirdTrimGrip_MouseMove;
            MouseLeftButtonDown += ThirdTrimGrip_MouseLeftButtonDown;
            // No local value is set yet, so this reads the registered default, a black brush. The
            // transparent background lets the whole area, not just the outline, receive mouse
            // events.
            this.BorderBrush = NormalBrushStroke;
            this.Background = new SolidColorBrush(Colors.Transparent);
        }

        void ThirdTrimGrip_MouseLeave(object sender, MouseEventArgs e)
        {
            this.BorderBrush = NormalBrushStroke;
        }

        void ThirdTrimGrip_MouseMove(object sender, MouseEventArgs e)
        {
            // Checking IsMouseOver on each move keeps the outline in step with the current pointer
            // state.
            if (this.IsMouseOver)
            {
                this.BorderBrush = HoverBrushStroke;
            }
            else
            {
                this.BorderBrush = NormalBrushStroke;
            }
        }
        void ThirdTrimGrip_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.BorderBrush = HoverBrushStroke;
        }
    }
}
