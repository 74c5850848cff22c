/*
 * Shows the previewed layout page in either a trim image or a roll-paper image, and lets the user
 * drag the trimmed image with the mouse. Each press, move and release is forwarded to the view
 * model's UIController in coordinates relative to the image. The control listens to the main
 * window's PreviewAreaContext.ImageChanged event, subscribing again whenever DataContext changes
 * and unsubscribing on Unload. When that event carries a go-next or go-back flag, the current and
 * previous images are copied into two overlay images and sized. A 300 ms storyboard then animates
 * the left and right position-rate properties between 0 and -1. IsAnimating stays true from the
 * start of that slide until the storyboard completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using QUADAVAN.Model;
using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserPreviewArea.xaml の相互作用ロジック
    /// </summary>
    public partial class UserInnerPreviewArea : UserControl
    {
        #region Dependency properties

        /// <summary>
        /// Rate that the slide storyboard drives for the left overlay image: 0 to -1 when going
        /// forward, -1 to 0 when going back, and 0 by default.
        /// </summary>
        public static readonly DependencyProperty LeftPageTransitionPositionRateProperty =
            DependencyProperty.Register("LeftPageTransitionPositionRate", typeof(double), typeof(UserInnerPreviewArea), new UIPropertyMetadata(0.0, null));
        /// <summary>
        /// Rate for the right overlay image, animated opposite to the left one and given a base
        /// value of 0 when a slide ends.
        /// </summary>
        public static readonly DependencyProperty RightPageTransitionPositionRateProperty =
            DependencyProperty.Register("RightPageTransitionPositionRate", typeof(double), typeof(UserInnerPreviewArea), new UIPropertyMetadata(0.0, null));
        /// <summary>
        /// Travel distance for a slide, set before each animation to twice the preview area width;
        /// for example, a width of 400 gives 800.
        /// </summary>
        public static readonly DependencyProperty PageTransitionWidthProperty =
            DependencyProperty.Register("PageTransitionWidth", typeof(double), typeof(UserInnerPreviewArea), new UIPropertyMetadata(0.0, null));
        /// <summary>
        /// True while a page slide runs; PageAnimation sets it and AnimationEnd clears it.
        /// </summary>
        public static readonly DependencyProperty IsAnimatingProperty =
            DependencyProperty.Register("IsAnimating", typeof(bool), typeof(UserInnerPreviewArea), new UIPropertyMetadata(false));
        /// <summary>
        /// Chooses which of the two hosted images is live; it defaults to the trim image, and
        /// GetImageBounds and PageAnimation read whichever one it names.
        /// </summary>
        public static readonly DependencyProperty PreviewTypeProperty =
            DependencyProperty.Register("PreviewType", typeof(CS_PREVIEW_TYPE), typeof(UserInnerPreviewArea), new UIPropertyMetadata(CS_PREVIEW_TYPE.PRINTAREALAYOUT));

        public double LeftPageTransitionPositionRate
        {
            get { return (double)GetValue(LeftPageTransitionPositionRateProperty); }
            set { SetValue(LeftPageTransitionPositionRateProperty, value); }
        }

        public double RightPageTransitionPositionRate
        {
            get { return (double)GetValue(RightPageTransitionPositionRateProperty); }
            set { SetValue(RightPageTransitionPositionRateProperty, value); }
        }
        public double PageTransitionWidth
        {
            get { return (double)GetValue(PageTransitionWidthProperty); }
            set { SetValue(PageTransitionWidthProperty, value); }
        }
        public bool IsAnimating
        {
            get { return (bool)GetValue(IsAnimatingProperty); }
            set { SetValue(IsAnimatingProperty, value); }
        }
        #endregion
        #region Variable

        /// <summary>
        /// Set from DataContext on every change, and null when the DataContext is not this view
        /// model type; every handler checks it before use.
        /// </summary>
        private UserInnerPreviewAreaViewModel _userInnerPreviewAreaViewModel;

        /// <summary>
        /// The storyboard of the slide in progress, or null once it has completed; it is kept so
        /// that its Completed handler can be detached when a new slide replaces it.
        /// </summary>
        private Storyboard _pageTransitionStoryboard;
        /// <summary>
        /// A single delegate instance built in the constructor, so the same object can be both
        /// added to and removed from Completed.
        /// </summary>
        private EventHandler _animationEndHandler;

        /// <summary>
        /// DoubleAnimationを作成して返します。
        /// </summary>
        /// <param name="from">開始値</param>
        /// <param name="to">終了値</param>
        /// <param name="dp">アニメーションを適用する依存性プロパティ</param>
        /// <returns></returns>
        private DoubleAnimation CreateAnimation(double from, double to, DependencyProperty dp)
        {
            // Every slide lasts 300 ms with an exponential ease of exponent 2 that speeds up and
            // then slows down. FillBehavior.Stop makes the property fall back to its base value
            // after the run instead of holding the end value.
            DoubleAnimation anime = new DoubleAnimation(from, to, TimeSpan.FromMilliseconds(300)); ;
            ExponentialEase e = new ExponentialEase();
            e.Exponent = 2;
            e.EasingMode = EasingMode.EaseInOut;
            anime.EasingFunction = e;
            anime.FillBehavior = FillBehavior.Stop;

            // このアニメーションを既に別のアニメーションで制御されている場合、
            // 新しいアニメーションを適用する前に別のアニメーションを止めておく必要あり
            this.BeginAnimation(dp, null);

            // No target object is set, so the animation applies to the element that begins the
            // storyboard, which is this control.
            Storyboard.SetTargetProperty(anime, new PropertyPath(dp));

            return anime;
        }

        #endregion

        #region トリミングのマウスイベント用


        /// <summary>
        /// トリミング位置のマウスの左ボタンが押されたときの処理
        /// </summary>
        private void TrimImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a single click starts a drag; the second press of a double-click is ignored.
            // The position is taken on canvasTrim and shifted by the image offset, so (0,0) is the
            // top-left corner of the image.
            if (_userInnerPreviewAreaViewModel != null && e.ClickCount == 1)
            {
                Point mousePoint = e.GetPosition(this.TrimImage.canvasTrim);
                mousePoint.X -= this.TrimImage.GetImageOffsetX();
                mousePoint.Y -= this.TrimImage.GetImageOffsetY();

                // The slot under the pointer is selected first, and then the drag begins from the
                // same point; both calls measure against GetImageBounds.
                _userInnerPreviewAreaViewModel.UIController.SelectSlotWithWindowType((int)mousePoint.X, (int)mousePoint.Y,
                                                                                     GetImageBounds(), CS_WINDOWTYPE.MAIN);
                _userInnerPreviewAreaViewModel.UIController.BeginDragEditLayout(GetImageBounds(), (int)mousePoint.X, (int)mousePoint.Y);

                // Capturing the mouse keeps move and release events coming to this element even
                // when the pointer leaves it during the drag.
                Mouse.Capture((FrameworkElement)sender);
            }
        }

        /// <summary>
        /// トリミング位置のマウスが移動したときの処理
        /// </summary>
        private void TrimImage_MouseMove(object sender, MouseEventArgs e)
        {
            // Every move is forwarded, whether or not a button is pressed, with the same offset
            // shift as the press; UIController decides whether a drag is active.
            if (_userInnerPreviewAreaViewModel != null)
            {
                Point mousePoint = e.GetPosition(this.TrimImage.canvasTrim);
                mousePoint.X -= this.TrimImage.GetImageOffsetX();
                mousePoint.Y -= this.TrimImage.GetImageOffsetY();
                _userInnerPreviewAreaViewModel.UIController.MoveEditLayout(GetImageBounds(), (int)mousePoint.X,
                                                                          (int)mousePoint.Y);
            }
        }
        /// <summary>
        /// トリミング位置のマウスの左ボタンが離されたときの処理
        /// </summary>
        private void TrimImage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (_userInnerPreviewAreaViewModel != null)
            {
                e.GetPosition(this.TrimImage.canvasTrim);
                // Ends the drag in UIController; releasing capture afterwards lets other elements
                // receive the mouse again.
                _userInnerPreviewAreaViewModel.UIController.FinishDragEditLayout();
            }
            Mouse.Capture(null);
        }

        private void TrimImage_IsMouseCapturedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs whenever this element loses capture, either through TrimImage_MouseUp or
            // because capture was taken away, so the drag is finished even when no button release
            // arrives here.
            if ((bool)e.NewValue == false)
            {
                if (_userInnerPreviewAreaViewModel != null)
                {
                    _userInnerPreviewAreaViewModel.UIController.FinishDragEditLayout();
                }
                Mouse.Capture(null);
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Returns a rectangle at (0,0) with the rendered size of the image that PreviewType
        /// selects; before layout has run, both sizes are 0.
        /// </summary>
        public Rect GetImageBounds()
        {
            Rect result;

            if (this.PreviewType == CS_PREVIEW_TYPE.PRINTAREALAYOUT)
            {
                result = new Rect(0.0,
                                  0.0,
                                  this.TrimImage.imageData.ActualWidth,
                                  this.TrimImage.imageData.ActualHeight
                                  );

            }
            else
            {
                result = new Rect(0.0,
                                  0.0,
                                  this.RollpaperImage.imageData.ActualWidth,
                                  this.RollpaperImage.imageData.ActualHeight
                                  );
            }
            return result;
        }

        public CS_PREVIEW_TYPE PreviewType
        {
            get { return (CS_PREVIEW_TYPE)GetValue(PreviewTypeProperty); }
            set { SetValue(PreviewTypeProperty, value); }
        }

        #endregion
        #region Constructor

        public UserInnerPreviewArea()
        {
            InitializeComponent();

            this._animationEndHandler = new EventHandler(this.OnPageTransitionStoryboardCompleted);
        }

        #endregion
        #region Events

        #region DataContextの変更を監視する
        private void MyView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler is detached from the old view model's context before the field is
            // replaced; in the other order, the old context would keep calling into this control.
            RemoveEvents();
            this._userInnerPreviewAreaViewModel = this.DataContext as UserInnerPreviewAreaViewModel;
            SetupEvents();
        }

        #endregion

        #region ビューのイベント

        private void MyView_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Detaches from the context so that a control taken out of the tree no longer reacts
            // to image changes.
            RemoveEvents();
        }

        #endregion
        #region Event support methods

        private void SetupEvents()
        {
            if (_userInnerPreviewAreaViewModel != null)
            {
                _userInnerPreviewAreaViewModel.MainWindowSetting.MainWindowPreviewAreaContext.ImageChanged += new PreviewAreaContext.EventHandler(OnContextImageChanged);
            }
        }

        private void RemoveEvents()
        {
            if (_userInnerPreviewAreaViewModel != null)
            {
                // Removing a newly built delegate works because two delegates are equal when they
                // wrap the same method on the same target.
                _userInnerPreviewAreaViewModel.MainWindowSetting.MainWindowPreviewAreaContext.ImageChanged -= new PreviewAreaContext.EventHandler(OnContextImageChanged);
            }
        }

        /// <summary>
        /// Handled the Image changed event and the animation will be activated.
        /// </summary>
        /// <param name="sender">Owner of the Image</param>
        /// <param name="e">Extended data</param>
        private void OnContextImageChanged(object sender, System.EventArgs e)
        {
            //アニメーションのフラグで次の動作を判断する。
            switch ((sender as QUADAVAN.Model.PreviewAreaContext).PageAnimationFlag)
            {
                // The flag is reset to none before animating, so a later ImageChanged raised
                // without a new flag does not replay the slide. The sender must be a
                // PreviewAreaContext.
                case CS_ANIMTYPE.NEXT:
                        (sender as QUADAVAN.Model.PreviewAreaContext).PageAnimationFlag = CS_ANIMTYPE.NONE;
                        GoNext();
                    break;
                case CS_ANIMTYPE.PREV:
                        (sender as QUADAVAN.Model.PreviewAreaContext).PageAnimationFlag = CS_ANIMTYPE.NONE;
                        GoBack();
                    break;
                // Any other flag, including none, means the image changed without paging, so
                // nothing animates.
                default:
                    break;
            }
        }

        public void GoNext()
        {
            PageAnimation(CS_ANIMTYPE.NEXT);
        }

        public void GoBack()
        {
            PageAnimation(CS_ANIMTYPE.PREV);
        }


        /// <summary>
        /// プレビューの作成とアニメーションを開始する
        ///
        /// <param name="animationFlag">進む戻るのフラグ</param>
        private void PageAnimation(CS_ANIMTYPE animationFlag)
        {
            // Nothing happens until a view model is attached, because the sizing and the travel
            // width come from its PreviewAreaContext.
            if (_userInnerPreviewAreaViewModel == null) return;
            QUADAVAN.Model.PreviewAreaContext mpac = _userInnerPreviewAreaViewModel.MainWindowSetting.MainWindowPreviewAreaContext;

            // 左右に表示する列を戻す
            ImageSource imageLeft = null;
            ImageSource imageRight = null;
            // Both images come from whichever preview PreviewType selects: Source is the page
            // shown now, and PrevImage is the page it replaced.
            ImageSource currentImage = (this.PreviewType == CS_PREVIEW_TYPE.PRINTAREALAYOUT) ? TrimImage.Source : RollpaperImage.Source;
            ImageSource prevImage = (this.PreviewType == CS_PREVIEW_TYPE.PRINTAREALAYOUT) ? TrimImage.PrevImage : RollpaperImage.PrevImage;
            switch (animationFlag)
            {
                // Going forward puts the current page on the right and the previous page on the
                // left; going back swaps them.
                case CS_ANIMTYPE.NEXT:
                    imageRight = currentImage;
                    imageLeft = prevImage;
                    break;
                case CS_ANIMTYPE.PREV:
                    imageLeft = currentImage;
                    imageRight = prevImage;
                    break;
                default:
                    // An unknown flag returns before the overlays or IsAnimating are touched.
                    return;
            }
            ImageLeft.Source = imageLeft;
            ImageRight.Source = imageRight;
            IsAnimating = true;
            //画像のリサイズ
            Size leftImageSize = mpac.CalcPreviewImageSize((int)imageLeft.Width, (int)imageLeft.Height, false);
            Size rightImageSize = mpac.CalcPreviewImageSize((int)imageRight.Width, (int)imageRight.Height, false);

            ImageRight.Width = rightImageSize.Width;
            ImageRight.Height = rightImageSize.Height;
            ImageLeft.Width = leftImageSize.Width;
            ImageLeft.Height = leftImageSize.Height;
            //ロールペーパーの時はサイズに関わらず３分割して表示させる。
            if (this.PreviewType == CS_PREVIEW_TYPE.ROLLPAPERPREVIEW)
            {
                // The roll-paper pieces are laid out by hand. The centre piece takes whatever
                // width the left piece leaves, clamped at 0, and all three pieces are hidden when
                // the image is narrower than the left and centre sources together. Example: an
                // image width of 300 and a left piece of 40 give a centre of 260; with sources of
                // 40 and 20, 300 is at least 60, so the pieces show.
                double rightImageSum = (ImageRightRpLeft.Source.Width + ImageRightRpCenter.Source.Width);
                ImageRightRpCenter.Width = Math.Max(0, (ImageRight.Width - ImageRightRpLeft.Width));
                Visibility rightShow = ImageRight.Width < rightImageSum ? Visibility.Hidden : Visibility.Visible;
                ImageRightRpLeft.Visibility = rightShow;
                ImageRightRpCenter.Visibility = rightShow;
                ImageRightRpRight.Visibility = rightShow;
                ImageRightRpRight.Margin = new System.Windows.Thickness(0, 0, -ImageRightRpRight.Width, 0);  //LayoutRoot内のImageなら何もしなくてもうまくいくが、何故かUserControl内のImageになると位置が取れないので手動で計算する

                // The left overlay is split in the same way as the right one.
                double leftImageSum = (ImageLeftRpLeft.Source.Width + ImageLeftRpCenter.Source.Width);
                ImageLeftRpCenter.Width = Math.Max(0, (ImageLeft.Width - ImageLeftRpLeft.Width));
                Visibility leftShow = ImageLeft.Width < leftImageSum ? Visibility.Hidden : Visibility.Visible;
                ImageLeftRpLeft.Visibility = leftShow;
                ImageLeftRpCenter.Visibility = leftShow;
                ImageLeftRpRight.Visibility = leftShow;
                ImageLeftRpRight.Margin = new System.Windows.Thickness(0, 0, -ImageLeftRpRight.Width, 0);

            }
            // At a PreviewScale of 10000 or less, the unscaled PreviewAreaWidth is doubled; above
            // that, the scaled width is doubled, so a scaled width of 650 gives 1300.
            if (mpac.PreviewScale <= 10000) //原寸か原寸を超える大きさかで移動量を決定する。
            {
                PageTransitionWidth = mpac.PreviewAreaWidth * 2;
            }
            else
            {
                PageTransitionWidth = mpac.PreviewAreaScaledWidth * 2;
            }


            // Detaching from the previous storyboard means only the newest storyboard's completion
            // can call AnimationEnd.
            if (this._pageTransitionStoryboard != null && this._animationEndHandler != null)
            {
                this._pageTransitionStoryboard.Completed -= this._animationEndHandler;
            }
            this._pageTransitionStoryboard = new Storyboard();
            DoubleAnimation from;
            DoubleAnimation to;
            switch (animationFlag)
            {
                case CS_ANIMTYPE.NEXT:
                    // Forward moves the left rate from 0 to -1 and the right rate from -1 to 0;
                    // back runs both the other way.
                    from = CreateAnimation(0, -1, LeftPageTransitionPositionRateProperty);
                    to = CreateAnimation(-1, 0, RightPageTransitionPositionRateProperty);
                    break;
                case CS_ANIMTYPE.PREV:
                    from = CreateAnimation(-1, 0, LeftPageTransitionPositionRateProperty);
                    to = CreateAnimation(0, -1, RightPageTransitionPositionRateProperty);
                    break;
                default:
                    return;
            }

            this._pageTransitionStoryboard.Children.Add(from);
            this._pageTransitionStoryboard.Children.Add(to);
            this._pageTransitionStoryboard.Completed += this._animationEndHandler;
            // Begins the storyboard on this control, which is the target of both animations.
            this.BeginStoryboard(this._pageTransitionStoryboard);


        }

        /// <summary>
        ///  アニメーション終了時のイベントハンドラ
        /// </summary>
        private void OnPageTransitionStoryboardCompleted(object sender, EventArgs e)
        {
            // Once the slide ends, the storyboard is dropped, so the next PageAnimation has
            // nothing to detach.
            AnimationEnd();
            this._pageTransitionStoryboard = null;
        }

        /// <summary>
        /// アニメーション終了処理
        /// </summary>
        private void AnimationEnd()
        {
            // Only the right rate is given a new base value of 0; because the animations stop on
            // completion, each rate shows its base value again after the slide.
            RightPageTransitionPositionRate = 0.0;

            IsAnimating = false;
        }

        #endregion
        #endregion
    }
}
