/*
 * Lets the user pick a monochrome tone point, X from -100 to 100 and Y from -50 to 50, by dragging
 * on an image, moving two sliders or typing into two number boxes, and draws a marker over the
 * image at that point. MonochromePoint is the outward value, while MonoX and MonoY are the
 * integers the sliders and boxes bind to. Their change callbacks copy each side into the other,
 * and UpdateFromARFlag stops the copy from the point into MonoX and MonoY from coming back again.
 * Mouse input is turned into a point through MonochromePointChange, and every change, load or
 * resize ends in UpdateMarkerPosition, which turns the point back into pixels.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// Interaction logic for UserCustomMonochromePanel.xaml
    /// </summary>
    public partial class UserCustomMonochromePanel : UserControl
    {
        #region 依存関係プロパティ

        /// <summary>
        /// MonochromePointの依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty MonochromePointProperty =
            DependencyProperty.Register(
                "MonochromePoint",
                typeof(Point),
                typeof(UserCustomMonochromePanel),
                new UIPropertyMetadata(default(Point), (obj, args) =>
                {
                    UserCustomMonochromePanel myUserCustomMonochromePanel = obj as UserCustomMonochromePanel;
                    Point newPoint = (Point)args.NewValue;

                    if (null != myUserCustomMonochromePanel)
                    {
                        // With the flag raised, the MonoX and MonoY callbacks return at once, so
                        // setting MonoX does not rebuild the point from the new X and the still
                        // old Y. The casts truncate toward zero, so (12.7, -3.9) becomes 12 and
                        // -3.
                        myUserCustomMonochromePanel.UpdateFromARFlag = true;
                        myUserCustomMonochromePanel.MonoX = (int)newPoint.X;
                        myUserCustomMonochromePanel.MonoY = (int)newPoint.Y;
                        myUserCustomMonochromePanel.UpdateFromARFlag = false;
                        myUserCustomMonochromePanel.UpdateMarkerPosition();
                    }
                }
        ));

        /// <summary>
        /// MonoXの依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty MonoXProperty =
            DependencyProperty.Register("MonoX", typeof(int), typeof(UserCustomMonochromePanel)
            , new UIPropertyMetadata(0,
                new PropertyChangedCallback((obj, args) =>
                {
                    UserCustomMonochromePanel myUserCustomMonochromePanel = obj as UserCustomMonochromePanel;
                    // Returns early when the change came from MonochromePoint. Otherwise it
                    // rebuilds the point from both current integers, so moving X keeps the
                    // existing Y. The point's callback then writes the same values back with the
                    // guard raised.
                    if (myUserCustomMonochromePanel.UpdateFromARFlag)
                    {
                        return;
                    }
                    myUserCustomMonochromePanel.UpdateFromUIFlag = true;
                    myUserCustomMonochromePanel.MonochromePoint = new Point((double)myUserCustomMonochromePanel.MonoX, (double)myUserCustomMonochromePanel.MonoY);
                    myUserCustomMonochromePanel.UpdateFromUIFlag = false;
                    myUserCustomMonochromePanel.UpdateMarkerPosition();
                })));

        /// <summary>
        /// MonoYの依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty MonoYProperty =
            DependencyProperty.Register("MonoY", typeof(int), typeof(UserCustomMonochromePanel)
            , new UIPropertyMetadata(0,
                new PropertyChangedCallback((obj, args) =>
                {
                    UserCustomMonochromePanel myUserCustomMonochromePanel = obj as UserCustomMonochromePanel;
                    // Same as for MonoX: a Y change from a slider or box becomes MonochromePoint
                    // with the current X, unless the change came from MonochromePoint itself.
                    if (myUserCustomMonochromePanel.UpdateFromARFlag)
                    {
                        return;
                    }
                    myUserCustomMonochromePanel.UpdateFromUIFlag = true;
                    myUserCustomMonochromePanel.MonochromePoint = new Point((double)myUserCustomMonochromePanel.MonoX, (double)myUserCustomMonochromePanel.MonoY);
                    myUserCustomMonochromePanel.UpdateFromUIFlag = false;
                    myUserCustomMonochromePanel.UpdateMarkerPosition();
                }
        )));


        #endregion


        #region フィールド
        /// <summary>
        /// True only while the MonochromePoint callback writes MonoX and MonoY; their callbacks
        /// read it to skip the write-back.
        /// </summary>
        private bool _updateFromARFlag = false;
        private bool _updateFromUIFlag = false;
        /// <summary>
        /// Set by a left press on the image and cleared by any other button event or by the pointer
        /// entering with the button up; MouseMove changes the point only while it is set.
        /// </summary>
        private bool _isLeftButtonDown = false;
        #endregion


        #region プロパティ

        /// <summary>
        /// Fromロジック側だから、Xamlの方から本値を設定することは不可能
        /// </summary>
        public bool UpdateFromARFlag
        {
            get { return _updateFromARFlag; }
            set { _updateFromARFlag = value; }
        }

        /// <summary>
        /// Fromロジック側だから、Xamlの方から本値を設定することは不可能
        /// </summary>
        public bool UpdateFromUIFlag
        {
            get { return _updateFromUIFlag; }
            set { _updateFromUIFlag = value; }
        }

        /// <summary>
        /// MonochromePoint
        /// </summary>
        public Point MonochromePoint
        {
            get { return (Point)GetValue(MonochromePointProperty); }
            set { SetValue(MonochromePointProperty, value); }
        }
        /// <summary>
        /// モノクロ調整のX値
        /// </summary>
        public int MonoX
        {
            get { return (int)GetValue(MonoXProperty); }
            set { SetValue(MonoXProperty, value); }
        }
        /// <summary>
        /// モノクロ調整のY値
        /// </summary>
        public int MonoY
        {
            get { return (int)GetValue(MonoYProperty); }
            set { SetValue(MonoYProperty, value); }
        }
        #endregion

        #region コンストラクタ
        public UserCustomMonochromePanel()
        {
            InitializeComponent();
        }
        #endregion


        #region イベント ハンドラ
        private void OnSliderValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            
        }
        #endregion



        #region メソッド

        /// <summary>
        /// 位置マーキング
        /// </summary>
        public void UpdateMarkerPosition()
        {
            Image imageMarkMove = PositionMark;
            //x方向の百分位数
            int viewPercentageX;
            //y方向の百分位数
            int viewPercentageY;

            // X in -100..100 maps onto 0..ActualWidth, and Y in -50..50 maps onto ActualHeight..0,
            // so up is positive. For a 200 by 100 image, X 50 gives 0.75*200 = 150 and Y 25 gives
            // (1-0.75)*100 = 25 pixels from the top. Before layout both sizes are 0, which is why
            // Loaded and SizeChanged run this again.
            Point centerPointPosition = this.MonochromePoint;

            // X方向の百分位数
            viewPercentageX = (int)(((centerPointPosition.X / 100 + 1.0) / 2) * (double)this.imageMonochrome.ActualWidth);

            // Y方向の百分位数
            viewPercentageY = (int)((1.0 - ((centerPointPosition.Y / 50 + 1.0) / 2.0)) * (double)this.imageMonochrome.ActualHeight);

            // The marker shares the grid cell with the image and both align top-left, so the
            // margins count from the same origin. Half the marker size is subtracted so that its
            // centre sits on the point.
            Thickness thicknessMarkMove = imageMarkMove.Margin;

            // マージン値を変更する
            thicknessMarkMove.Left = this.imageMonochrome.Margin.Left + viewPercentageX - (imageMarkMove.ActualWidth / 2);
            thicknessMarkMove.Top = this.imageMonochrome.Margin.Top + viewPercentageY - (imageMarkMove.ActualHeight / 2);

            // マージン値を再設定する
            imageMarkMove.Margin = thicknessMarkMove;
        }


        /// <summary>
        /// ImageMonochromeのマウスイベントによって、MonochromePointを確定すた
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnImageMonochromeMouseEvent(object sender, MouseButtonEventArgs e)
        {
            // マウスの左ボタンが押されたかを判定
            if ((e.ChangedButton == MouseButton.Left) && (e.ButtonState == MouseButtonState.Pressed))
            {
                // Both MouseDown and MouseUp come here. A left press starts a drag, applies the
                // pressed position at once and captures the mouse, so moves and the release still
                // arrive outside the image. Any other button event ends the drag and releases
                // capture.
                _isLeftButtonDown = true;
                MousePositionChanged(sender, e);
                ((FrameworkElement)sender).CaptureMouse();
                return;
            }
            
            // Leftボタンをリリース
            _isLeftButtonDown = false;
            ((FrameworkElement)sender).ReleaseMouseCapture();
        }


        /// <summary>
        /// ImageMonochromeのマウスイベントによって、MonochromePointを確定すた
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnImageMonochromeMouseMove(object sender, MouseEventArgs e)
        {
            if (this._isLeftButtonDown)
            {
                MousePositionChanged(sender, e);
            }
        }


        private void MousePositionChanged(object sender, MouseEventArgs e)
        {
            // The position is taken relative to the image, with Y flipped so the bottom edge is 0.
            // Both are clamped, so dragging past an edge holds the value at its end.
            double interX = e.GetPosition(this.imageMonochrome).X;
            double interY = this.imageMonochrome.ActualHeight - e.GetPosition(this.imageMonochrome).Y;
            interX = Math.Min(Math.Max(0, interX), this.imageMonochrome.ActualWidth);
            interY = Math.Min(Math.Max(0, interY), this.imageMonochrome.ActualHeight);

            // Each axis is scaled to -1..1 and then to its range, truncating toward zero. On a 200
            // by 100 image a press at (150, 25) gives interY 75, dx 0.5 and dy 0.5, so the point
            // is (50, 25), the inverse of the marker mapping.
            double dx = interX / this.imageMonochrome.ActualWidth * 2 - 1;
            double dy = interY / this.imageMonochrome.ActualHeight * 2 - 1;

            MonochromePointChange((int)(dx * 100),(int) (dy * 50));
        }

        private void OnImageMonochromeMouseEnter(object sender, MouseEventArgs e)
        {
            // マウスの左ボタンが押下されているかを確認
            if (MouseButtonState.Released == e.LeftButton)
            {
                // A pointer that comes back over the image with the left button up clears any
                // leftover drag state, so plain hovering never moves the point.
                _isLeftButtonDown = false;
                return;
            }
        }

        /// <summary>
        /// UserCustomMonochromePanel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMyUserCustomMonochromePanelLoaded(object sender, RoutedEventArgs e)
        {
            // UserCustomMonochromePanelの位置CM
            UpdateMarkerPosition();
        }


        private void MonochromePointChange(int posx, int posy)
        {
            Point newPonit = new Point((double)posx, (double)posy);
            // Setting MonochromePoint runs its callback, which pushes the truncated values into
            // MonoX and MonoY and, through the bindings, into the sliders and number boxes.
            this.UpdateFromUIFlag = true;
            this.MonochromePoint = newPonit;
            UpdateMarkerPosition();
            this.UpdateFromUIFlag = false;
        }

        #endregion

        private void OnMyUserCustomMonochromePanelSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // UserCustomMonochromePanelの位置CM
            UpdateMarkerPosition();
        }

        private void NumberTextBoxMonochro_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // Return or Tab pushes the typed text into MonoX or MonoY through the box's binding at
            // once, so the point and the marker follow without waiting for the binding's own
            // update timing.
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                TextBox tbx = (TextBox)sender;
                BindingExpression be = tbx.GetBindingExpression(TextBox.TextProperty);
                be.UpdateSource();
            }
        }

        private void OnSliderPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // If a slider is pressed while the number box for the same axis has focus, the box is
            // reloaded from the current value. Text typed there but not committed with Return or
            // Tab is dropped before the slider changes the value.
            if (sender == sliderHorizontal && NumberTextBoxMonochroX.IsFocused)
            {
                BindingExpression be = NumberTextBoxMonochroX.GetBindingExpression(TextBox.TextProperty);
                be.UpdateTarget();
            }
            if (sender == sliderVertical && NumberTextBoxMonochroY.IsFocused)
            {
                BindingExpression be = NumberTextBoxMonochroY.GetBindingExpression(TextBox.TextProperty);
                be.UpdateTarget();
            }
        }
    }
}
