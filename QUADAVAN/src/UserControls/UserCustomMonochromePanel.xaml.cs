/*
 * Lets the user pick a two-axis monochrome point by dragging on an image, typing into text boxes
 * or using sliders, and keeps three dependency properties in step. A change to MonochromePoint is
 * copied into MonoX and MonoY, and a change to either of those rebuilds MonochromePoint. The two
 * flags stop these callbacks from feeding each other. Mouse input maps image pixels to X in
 * -100..100 and Y in -50..50. UpdateMarkerPosition maps the point back to a margin for
 * PositionMark. It runs on load, on resize and after each change, because it depends on the
 * image's actual size.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserCustomMonochromePanel.xaml の相互作用ロジック
    /// </summary>
    public partial class UserCustomMonochromePanel : UserControl
    {
        #region public property region

        // propery for XAML connection 
        public static readonly DependencyProperty MonochromePointProperty =
            DependencyProperty.Register("MonochromePoint", typeof(Point), typeof(UserCustomMonochromePanel), new UIPropertyMetadata(new Point(), (obj, args) =>
            {
                var ctrl = obj as UserCustomMonochromePanel;
                var point = (Point)args.NewValue;
                if (ctrl != null)
                {
                    // While this flag is set, the MonoX and MonoY callbacks return early. Without
                    // it, the first of the two assignments would write a point back into
                    // MonochromePoint whose other coordinate is still stale.
                    ctrl.UpdateFromARFlag = true;
                    // The int cast truncates toward zero, so 12.7 becomes 12 and -12.7 becomes
                    // -12.
                    ctrl.MonoX = (int)point.X;          // change x value from AR-side.
                    ctrl.MonoY = (int)point.Y;          // change y value from AR-side.
                    ctrl.UpdateFromARFlag = false;
                    // The marker is moved here because the MonoX and MonoY callbacks skipped their
                    // own update.
                    ctrl.UpdateMarkerPosition();         // re-calc marker position.
                }
            })
            );


        // monicrome-balance x position
        public static readonly DependencyProperty MonoXProperty =
            DependencyProperty.Register("MonoX", typeof(int), typeof(UserCustomMonochromePanel), new UIPropertyMetadata(0, (obj, args) =>
            {
                var ctrl = obj as UserCustomMonochromePanel;
                // WPF only calls this when MonoX actually changes. It returns when the change came
                // from the MonochromePoint callback, which already holds the new point.
                if (ctrl.UpdateFromARFlag)
                    return;       // cancel update.

                ctrl.UpdateFromUIFlag = true;
                // The point is rebuilt from both current components, so Y is kept when only X
                // changed. The MonochromePoint callback then writes the same values back into
                // MonoX and MonoY, which changes nothing and fires no further callback.
                ctrl.MonochromePoint = new Point(ctrl.MonoX, ctrl.MonoY);
                ctrl.UpdateFromUIFlag = false;
                ctrl.UpdateMarkerPosition();         // re-calc marker position.

            })
            );

        // monicrome-balance y position
        public static readonly DependencyProperty MonoYProperty =
            DependencyProperty.Register("MonoY", typeof(int), typeof(UserCustomMonochromePanel), new UIPropertyMetadata(0, (obj, args) =>
            {
                var ctrl = obj as UserCustomMonochromePanel;
                if (ctrl.UpdateFromARFlag)
                    return;       // cancel update.

                // This is the same round trip as for MonoX, driven by the vertical component.
                ctrl.UpdateFromUIFlag = true;
                ctrl.MonochromePoint = new Point(ctrl.MonoX, ctrl.MonoY);
                ctrl.UpdateFromUIFlag = false;
                ctrl.UpdateMarkerPosition();         // re-calc marker position.

            })
            );


        //get and set property for xaml-side
        public bool UpdateFromARFlag
        {
            get { return _UpdateFromARFlag; }
            set { _UpdateFromARFlag = value; }
        }
        public bool UpdateFromUIFlag
        {
            get { return _UpdateFromUIFlag; }
            set { _UpdateFromUIFlag = value; }
        }
      
        #endregion


        #region private property region
        private bool _UpdateFromARFlag = false;
        private bool _UpdateFromUIFlag = false;
        /// <summary>
        /// This is true between a left press on the image and the following release. It gates
        /// whether MouseMove changes the point.
        /// </summary>
        private bool IsLeftButtonDown = false;
        #endregion



        /// ////////////////////////////////////
        /// class start
        /// /////////////////////////////////////
        public UserCustomMonochromePanel()
        {
            InitializeComponent();

        }



        //// 
        //// support wpf property binding
        ////
        public Point MonochromePoint
        {
            get { return (Point)GetValue(MonochromePointProperty); }
            set { SetValue(MonochromePointProperty, value); }
        }
        public int MonoX
        {
            get { return (int)GetValue(MonoXProperty); }
            set { SetValue(MonoXProperty, value); }
        }
        public int MonoY
        {
            get { return (int)GetValue(MonoYProperty); }
            set { SetValue(MonoYProperty, value); }
        }

        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

        }

        /// <summary>
        /// update mark position (high cost)
        /// call when color change and size change
        /// </summary>
        public void UpdateMarkerPosition()
        {
            var mark = this.PositionMark;

            // X maps -100..100 linearly onto 0..ActualWidth. For example, with width 200, X = 50
            // gives (0.5 + 1) / 2 × 200 = 150.
            int imageRelativePositionX, imageRelativePositionY;
            Thickness stickPosition;

            //We need to reverse the markerPositionY for the calculations here
            imageRelativePositionX = (int)((this.MonochromePoint.X / 100.0 + 1) / 2.0 * this.imageMonochrome.ActualWidth);
            // Y maps -50..50 with the axis flipped, because screen Y grows downward. With height
            // 100, Y = 25 gives (1 - 0.75) × 100 = 25 pixels from the top.
            imageRelativePositionY = (int)((1 - ((this.MonochromePoint.Y / 50.0 + 1) / 2.0)) * this.imageMonochrome.ActualHeight);

            // Thickness is a struct, so this copy keeps Right and Bottom, and the edits only take
            // effect when it is assigned back.
            stickPosition = mark.Margin;

            // The image's own margin is added, and half the marker's size is subtracted, so the
            // marker's centre rather than its corner lands on the point.
            stickPosition.Left = this.imageMonochrome.Margin.Left + imageRelativePositionX - mark.ActualWidth / 2;
            stickPosition.Top = this.imageMonochrome.Margin.Top + imageRelativePositionY - mark.ActualHeight / 2;

            mark.Margin = stickPosition;

        }


        private void imageMonochrome_MouseEvent(object sender, MouseButtonEventArgs e)
        {
            // The position is updated at once, so a plain click moves the point. Capturing the
            // mouse keeps MouseMove events coming while the pointer is outside the image. Any
            // other button event clears the drag and releases capture.
            if (e.ChangedButton == MouseButton.Left && e.ButtonState == MouseButtonState.Pressed)
            {
                this.IsLeftButtonDown = true;
                this.MousePositionChanged(sender, e);
                ((IInputElement)sender).CaptureMouse();
            }
            else
            {
                this.IsLeftButtonDown = false;
                ((IInputElement)sender).ReleaseMouseCapture();
            }
        }
        private void imageMonochrome_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves only change the point during a drag.
            if (this.IsLeftButtonDown == true)
            {
                this.MousePositionChanged(sender, e);
            }
        }
        private void MousePositionChanged(object sender, MouseEventArgs e)
        {
            double positionX, positionY;
            Point relativePosition;
            double monochromeX, monochromeY;

            //Set the position relative to the mouse click position relative to the image
            //The y-axis is inverted since the screen space y-axis starts from the top
            relativePosition = e.GetPosition(this.imageMonochrome);
            positionX = relativePosition.X;
            // With height 100, a click 25 pixels from the top gives positionY = 75.
            positionY = this.imageMonochrome.ActualHeight - e.GetPosition(this.imageMonochrome).Y;

            //Clip the values if they are outside of the boundaries 
            positionX = Math.Min(Math.Max(0, positionX), this.imageMonochrome.ActualWidth);
            positionY = Math.Min(Math.Max(0, positionY), this.imageMonochrome.ActualHeight);

            // calc monochrome-x/y-position
            monochromeX = (positionX / this.imageMonochrome.ActualWidth) * 2.0 - 1.0;
            // Both axes become -1..1. For example, 75 of 100 gives 0.5, which the call below
            // scales to Y = 25, and UpdateMarkerPosition maps that back to 25 pixels from the top.
            monochromeY = (positionY / this.imageMonochrome.ActualHeight) * 2.0 - 1.0;

            // update point value 
            this.MonochromePointChange((int)(monochromeX * 100), (int)(monochromeY*50));

        }

        private void imageMonochrome_MouseEnter(object sender, MouseEventArgs e)
        {
            // If the button was released while the pointer was elsewhere, the stale drag flag is
            // cleared, so hovering does not move the point.
            if (e.LeftButton == MouseButtonState.Released)
            {
                this.IsLeftButtonDown = false;
            }
        }

        private void myUserCustomMonochromePanel_Loaded(object sender, RoutedEventArgs e)
        {
            // Actual sizes are only known once the control is loaded, so the marker is placed
            // here.
            this.UpdateMarkerPosition();
        }

        #region validator
        /// <summary>
        /// Monochrome x/y value update propty and move marker.
        /// </summary>
        /// <param name="posx"></param>
        /// <param name="posy"></param>
        private void MonochromePointChange(int posx, int posy)
        {
            // Setting MonochromePoint triggers its callback, which updates MonoX and MonoY. The
            // explicit marker update still matters when the point is unchanged, because the
            // callback only runs on a change of value.
            var p = new Point((double)posx, (double)posy);
            this.UpdateFromUIFlag = true;
            this.MonochromePoint = p;
            this.UpdateMarkerPosition();        // move marker
            this.UpdateFromUIFlag = false;
        }
        private void myUserCustomMonochromePanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Marker pixels scale with the image's actual size, so a resize needs a new position.
            this.UpdateMarkerPosition();
        }
        /// <summary>
        /// update property when ppress enter or tab key from textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumberTextBoxMonochro_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Return or Tab pushes the typed text into the bound source right away, instead of
            // waiting for the binding's usual trigger.
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                var tb = sender as TextBox;
                var bindingValue = tb.GetBindingExpression(TextBox.TextProperty);
                bindingValue.UpdateSource();    // update value if user presse enter key
            }
        }
        #endregion


        /// /// /////////////////
        /// /// property focus override. when slider move, update focust textbox
        /// /// /////////////////
        void slider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing a slider refreshes its focused text box from the bound value, overwriting
            // any text that has not been committed, so the box shows what the slider changes.
            if (sender == this.sliderHorizontal)
            {
                if (this.NumberTextBoxMonochroX.IsFocused)
                {
                    this.NumberTextBoxMonochroX.GetBindingExpression(TextBox.TextProperty).UpdateTarget();
                }
            }

            if (sender == this.sliderVertical)
            {
                if (this.NumberTextBoxMonochroY.IsFocused)
                {
                    this.NumberTextBoxMonochroY.GetBindingExpression(TextBox.TextProperty).UpdateTarget();
                }
            }
       
        }



    }
}
