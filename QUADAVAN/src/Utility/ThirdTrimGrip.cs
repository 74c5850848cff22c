/*
 * A Border that works as a grip and changes its outline colour as the mouse interacts with it. At
 * rest it shows NormalBrushStroke. While the pointer moves over it, or the left button is pressed
 * on it, it shows HoverBrushStroke. Both colours are dependency properties, so XAML, styles or
 * bindings can set them. A new NormalBrushStroke repaints the border at once through its change
 * callback, while a new HoverBrushStroke only appears at the next move or press.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.Utility
{
	/// <summary>
	/// 第3辺をトリミングするグリップ
	/// </summary>
    class ThirdTrimGrip : Border
	{
		// 通常時のブラシ色
		public static readonly DependencyProperty NormalBrushStrokeProperty =
			DependencyProperty.Register(
				"NormalBrushStroke",
				typeof(Brush),
				typeof(ThirdTrimGrip),
				new FrameworkPropertyMetadata(
					new SolidColorBrush(Colors.Black),
					(obj, args) =>
					{
						// Runs on every change of NormalBrushStroke, whether from code, a style or
						// a binding, and pushes the new brush straight into BorderBrush.
						ThirdTrimGrip grip = (ThirdTrimGrip)obj;
						grip.BorderBrush = (Brush)args.NewValue;
					}));

		// ホバー時のブラシ(塗)色
		public static readonly DependencyProperty HoverBrushStrokeProperty =
			DependencyProperty.Register(
				"HoverBrushStroke",
				typeof(Brush),
				typeof(ThirdTrimGrip),
				new FrameworkPropertyMetadata(
					new SolidColorBrush(Colors.Green),
					(obj, args) => { }));

		// 通常状態のグリップ色
		public Brush NormalBrushStroke
		{
			get { return GetValue(NormalBrushStrokeProperty) as Brush; }
			set { SetValue(NormalBrushStrokeProperty, value); }
		}

		// マウスオーバー時色
		public Brush HoverBrushStroke
		{
			get { return GetValue(HoverBrushStrokeProperty) as Brush; }
			set { SetValue(HoverBrushStrokeProperty, value); }
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		//--------------------------------------------------------------------------------
		public ThirdTrimGrip()
		{
			// The background is made transparent, not left null, so the grip's interior is also
			// hit-tested and receives these mouse events.
			this.MouseLeave += new MouseEventHandler(this.ThirdTrimGrip_MouseLeave);
			this.MouseMove += new MouseEventHandler(this.ThirdTrimGrip_MouseMove);
			this.MouseLeftButtonDown += new MouseButtonEventHandler(this.ThirdTrimGrip_MouseLeftButtonDown);
			// At this point the property still holds its default black brush, so the border starts
			// black until NormalBrushStroke is set.
			this.BorderBrush = this.NormalBrushStroke;
			this.Background = new SolidColorBrush(Colors.Transparent);
		}

        //--------------------------------------------------------------------------------
        /// <summary>
        /// マウスが離れた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //--------------------------------------------------------------------------------
        void ThirdTrimGrip_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving always restores the normal colour, even if the hover colour came from a
            // button press.
            this.BorderBrush = this.NormalBrushStroke;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// マウス移動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //--------------------------------------------------------------------------------
        void ThirdTrimGrip_MouseMove(object sender, MouseEventArgs e)
        {
            // WPF raises MouseMove only while the pointer is over the element or while the element
            // holds mouse capture, so the else branch covers a captured drag outside the bounds.
            if (this.IsMouseOver == true)
            {
                this.BorderBrush = this.HoverBrushStroke;
            }
            else
            {
                this.BorderBrush = this.NormalBrushStroke;
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// LB押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //--------------------------------------------------------------------------------
        void ThirdTrimGrip_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Nothing here reverts the colour on release, so it stays until the pointer leaves or
            // moves while off the grip.
            this.BorderBrush = this.HoverBrushStroke;
        }
	}
}
