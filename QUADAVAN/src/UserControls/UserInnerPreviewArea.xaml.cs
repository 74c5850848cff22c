/*
 * Shows the trimming preview image, lets the user select and drag layout slots on it with the
 * mouse, and plays a page-turn animation when the preview image changes. Mouse actions are
 * translated into image coordinates and passed to the data context's UIController. The data
 * context's PreviewAreaContext raises ImageChanged; the control subscribes on data context change
 * and on load, and unsubscribes on unload. When ImageChanged carries a next or previous flag,
 * PageAnimation shows the two pages in ImageLeft and ImageRight, hides TrimImage and animates two
 * position-rate properties. When the storyboard completes, AnimationEnd brings TrimImage back.
 */
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using QUADAVAN.UIData;
using BRINETORUtil;
using CNPSPAPP;
using CNPSPCNT;
using BRILEBEX;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserInnerPreviewArea.xaml の相互作用ロジック
    /// </summary>
    public partial class UserInnerPreviewArea : UserControl
    {
        /// <summary>
        /// Rates move between 0 and -1 during a page turn. Every animation uses FillBehavior.Stop,
        /// so after it completes the property falls back to its base value, 0 unless set locally.
        /// </summary>
        public static readonly DependencyProperty LeftPageTransitionPositionRateProperty = DependencyProperty.Register("LeftPageTransitionPositionRate", typeof(double), typeof(UserInnerPreviewArea),
            new UIPropertyMetadata(0.0));

        public double LeftPageTransitionPositionRate
        {
            get { return (double)GetValue(LeftPageTransitionPositionRateProperty); }
            set { SetValue(LeftPageTransitionPositionRateProperty, value); }
        }

        public static readonly DependencyProperty RightPageTransitionPositionRateProperty = DependencyProperty.Register("RightPageTransitionPositionRate", typeof(double), typeof(UserInnerPreviewArea),
            new UIPropertyMetadata(0.0));

        public double RightPageTransitionPositionRate
        {
            get { return (double)GetValue(RightPageTransitionPositionRateProperty); }
            set { SetValue(RightPageTransitionPositionRateProperty, value); }
        }

        /// <summary>
        /// Set by PageAnimation before each turn to twice the preview area width, scaled or
        /// unscaled depending on PreviewScale.
        /// </summary>
        public static readonly DependencyProperty PageTransitionWidthProperty = DependencyProperty.Register("PageTransitionWidth", typeof(double), typeof(UserInnerPreviewArea),
            new UIPropertyMetadata(0.0));

        public double PageTransitionWidth
        {
            get { return (double)GetValue(PageTransitionWidthProperty); }
            set { SetValue(PageTransitionWidthProperty, value); }
        }

        public static readonly DependencyProperty BackImageProperty = DependencyProperty.Register("BackImage", typeof(ImageSource), typeof(UserInnerPreviewArea),
            new UIPropertyMetadata(null));

        public ImageSource BackImage
        {
            get { return (ImageSource)GetValue(BackImageProperty); }
            set { SetValue(BackImageProperty, value); }
        }

        public static readonly DependencyProperty FrontImageProperty = DependencyProperty.Register("FrontImage", typeof(ImageSource), typeof(UserInnerPreviewArea),
            new UIPropertyMetadata(null));

        public ImageSource FrontImage
        {
            get { return (ImageSource)GetValue(FrontImageProperty); }
            set { SetValue(FrontImageProperty, value); }
        }

        /// <summary>
        /// Holds the last NWFUIDataContext seen in DataContextChanged. It is kept when the new data
        /// context is of another type, which is why Loaded compares it with DataContext before
        /// subscribing.
        /// </summary>
        private NWFUIDataContext mContext = null;
        private DoubleAnimation CreateAnimation(double from, double to, DependencyProperty dp)
        {
            // Each animation lasts 300 ms with an exponential ease-in-out of exponent 2.
            DoubleAnimation animation = new DoubleAnimation(from, to, TimeSpan.FromMilliseconds(300));
            ExponentialEase ease = new ExponentialEase();
            ease.Exponent = 2;
            ease.EasingMode = EasingMode.EaseInOut;
            animation.EasingFunction = ease;
            animation.FillBehavior = FillBehavior.Stop;

            // Passing null clears any animation still applied to this property, so the new one
            // starts from its own from value.
            BeginAnimation(dp, null);

            // Only the target property is set; with no target element named, BeginStoryboard on
            // this control applies the animation to the control itself.
            Storyboard.SetTargetProperty(animation, new PropertyPath(dp));
            return animation;
        }

        private void TrimImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            NWFUIDataContext context = DataContext as NWFUIDataContext;

            if (context != null)
            {
                // Only the first press of a click sequence selects a slot and starts a drag; the
                // second press of a double click does nothing here.
                if (e.ClickCount == 1)
                {
                    Point p = e.GetPosition(TrimImage.canvasTrim);

                    // Subtracting the image offsets turns canvas coordinates into coordinates
                    // relative to the image's top-left corner, the same space as GetImageBounds.
                    // For example, a click at (150, 90) with offsets (50, 40) becomes (100, 50),
                    // and fractions are truncated by the int casts below.
                    p.X -= TrimImage.GetImageOffsetX();
                    p.Y -= TrimImage.GetImageOffsetY();

                    // 指定座標に該当する場所のスロットを選択する。
                    context.UIController.SelectSlotWithWindowType((int)p.X, (int)p.Y, this.GetImageBounds(), CS_WINDOWTYPE.CS_WINDOWTYPE_LAYOUT);

                    // ドラッグを開始する。
                    context.UIController.BeginDragEditLayout(this.GetImageBounds(), (int)p.X, (int)p.Y);
                    // Capturing the mouse keeps MouseMove and MouseUp arriving at this element
                    // while the pointer is outside it.
                    Mouse.Capture((FrameworkElement)sender);
                }
            }
        }

        private void TrimImage_MouseMove(object sender, MouseEventArgs e)
        {
            NWFUIDataContext context = DataContext as NWFUIDataContext;

            if (context != null)
            {
                // Every move is forwarded to the controller, whether or not a drag was started by
                // MouseDown.
                Point p = e.GetPosition(TrimImage.canvasTrim);

                p.X -= TrimImage.GetImageOffsetX();
                p.Y -= TrimImage.GetImageOffsetY();

                // 指定座標をドラッグ中の座標にする。
                context.UIController.MoveEditLayout(this.GetImageBounds(), (int)p.X, (int)p.Y);
            }
        }

        private void TrimImage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            NWFUIDataContext context = DataContext as NWFUIDataContext;

            if (context != null)
            {
                // ドラッグを終了する。
                Point p = e.GetPosition(TrimImage.canvasTrim);
                context.UIController.FinishDragEditLayout();
            }

            // Capture is released even without a data context. Releasing it raises
            // IsMouseCapturedChanged, where FinishDragEditLayout is called again for the same
            // drag.
            Mouse.Capture(null);
        }

        private void TrimImage_IsMouseCapturedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Losing capture for any reason, including another element taking it, also ends the
            // drag, so a drag is finished even when no MouseUp reaches this control.
            if (!(bool)e.NewValue)
            {
                NWFUIDataContext context = DataContext as NWFUIDataContext;

                if (context != null)
                {
                    context.UIController.FinishDragEditLayout();
                }
                Mouse.Capture(null);
            }
        }

        public Rect GetImageBounds()
        {
            // The bounds start at the origin and use the image's rendered size, matching the
            // offset-corrected mouse coordinates.
            return new Rect(0.0, 0.0, this.TrimImage.imageData.ActualWidth, this.TrimImage.imageData.ActualHeight);
        }

        public UserInnerPreviewArea()
        {
            InitializeComponent();

            // The handler is kept in a field so that PageAnimation can detach the same delegate
            // from an earlier storyboard.
            mAnimationEndHandler = mPageTransitionStoryboard_Completed;
            Loaded += UserInnerPreviewArea_Loaded;
            Unloaded += UserInnerPreviewArea_Unloaded;
        }

        private void UserInnerPreviewArea_Loaded(object sender, RoutedEventArgs e)
        {
            if (mContext != null && DataContext == mContext)
            {
                // Removing before adding leaves exactly one subscription when Loaded runs again
                // after Unloaded, or after DataContextChanged has already subscribed.
                mContext.MainWindowSetting.MainWindowPreviewAreaContext.ImageChanged -= context_ImageChanged;
                mContext.MainWindowSetting.MainWindowPreviewAreaContext.ImageChanged += context_ImageChanged;
            }
        }

        private void UserInnerPreviewArea_Unloaded(object sender, RoutedEventArgs e)
        {
            if (mContext != null)
            {
                mContext.MainWindowSetting.MainWindowPreviewAreaContext.ImageChanged -= context_ImageChanged;
            }
        }


        //画像をめくるアニメーションを再生
        public void GoNext()
        {
            PageAnimation(CS_ANIMTYPE.CS_ANIMTYPE_NEXT);
        }
        //逆向き
        public void GoBack()
        {
            PageAnimation(CS_ANIMTYPE.CS_ANIMTYPE_PREV);
        }

        //アニメーションの終了時
        private void AnimationEnd()
        {
            RightPageTransitionPositionRate = 0; //右の画像を再表示

            TrimImage.Visibility = Visibility.Visible;
            ImageLeft.Visibility = Visibility.Collapsed;
            ImageRight.Visibility = Visibility.Collapsed;
        }

        private void MyView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            NWFUIDataContext oldContext = e.OldValue as NWFUIDataContext;
            if (oldContext != null)
            {
                oldContext.MainWindowSetting.MainWindowPreviewAreaContext.ImageChanged -= context_ImageChanged;
            }
            if (e.NewValue is NWFUIDataContext)
            {
                mContext = e.NewValue as NWFUIDataContext;
                mContext.MainWindowSetting.MainWindowPreviewAreaContext.ImageChanged += context_ImageChanged;
            }
        }

        private void context_ImageChanged(object sender, EventArgs e)
        {
            switch (((PreviewAreaContext)sender).PageAnimationFlag)
            {
                case CS_ANIMTYPE.CS_ANIMTYPE_NEXT:
                    ((PreviewAreaContext)sender).PageAnimationFlag = CS_ANIMTYPE.CS_ANIMTYPE_NONE;
                    GoNext();
                    break;
                case CS_ANIMTYPE.CS_ANIMTYPE_PREV:
                    ((PreviewAreaContext)sender).PageAnimationFlag = CS_ANIMTYPE.CS_ANIMTYPE_NONE;
                    GoBack();
                    break;
                default:
                    break;
            }
        }

        //ページめくりアニメーション
        private void PageAnimation(CS_ANIMTYPE animationFlag)
        {
            //まず現在の画像を左側に、1つ先の画像を右側に表示する
            PreviewAreaContext preContext = mContext.MainWindowSetting.MainWindowPreviewAreaContext;
            ImageSource imgLeft = null;
            ImageSource imgRight = null;
            switch (animationFlag)
            {
                case CS_ANIMTYPE.CS_ANIMTYPE_NEXT:
                    // For next, the current TrimImage source goes on the right and
                    // TrimImage.PrevImage on the left; for previous, the sides swap.
                    imgRight = TrimImage.Source;
                    imgLeft = TrimImage.PrevImage;
                    break;
                case CS_ANIMTYPE.CS_ANIMTYPE_PREV:
                    imgLeft = TrimImage.Source;
                    imgRight = TrimImage.PrevImage;
                    break;
                default:
                    return;
            }
            
            ImageLeft.Source = imgLeft;
            ImageRight.Source = imgRight;
            TrimImage.Visibility = Visibility.Hidden;
            ImageLeft.Visibility = Visibility.Visible;
            ImageRight.Visibility = Visibility.Visible;
            //サイズも変わっている可能性があるので再度イメージコントロールのサイズを設定する
            Size s1, s2;
            // Sizes are recomputed from each image's own width and height, truncated to int,
            // because the two pages can differ in size.
            s1 = preContext.CalcPreviewImageSize((int)imgLeft.Width, (int)imgLeft.Height, false);
            s2 = preContext.CalcPreviewImageSize((int)imgRight.Width, (int)imgRight.Height, false);
            ImageRight.Width = s2.Width;
            ImageRight.Height = s2.Height;
            ImageLeft.Width = s1.Width;
            ImageLeft.Height = s1.Height;

            // ただし、左側の画像ページの表示幅は中央よりもプレビューエリアの幅で考える。
            if (preContext.PreviewScale <= 10000)
            {
                PageTransitionWidth = preContext.PreviewAreaWidth * 2;
            }
            else
            {
                PageTransitionWidth = preContext.PreviewAreaScaledWidth * 2;
            }

            //アニメーションの初期化
            if (mPageTransitionStoryboard != null && mAnimationEndHandler != null)
                mPageTransitionStoryboard.Completed -= mAnimationEndHandler;

            mPageTransitionStoryboard = new Storyboard();
            DoubleAnimation anim1, anim2;
            switch (animationFlag)
            {
                case CS_ANIMTYPE.CS_ANIMTYPE_NEXT:
                    anim1 = CreateAnimation(0, -1, LeftPageTransitionPositionRateProperty);
                    anim2 = CreateAnimation(-1, 0, RightPageTransitionPositionRateProperty);
                    break;
                case CS_ANIMTYPE.CS_ANIMTYPE_PREV:
                    anim1 = CreateAnimation(-1, 0, LeftPageTransitionPositionRateProperty);
                    anim2 = CreateAnimation(0, -1, RightPageTransitionPositionRateProperty);
                    break;
                default:
                    return;
            }
            

            mPageTransitionStoryboard.Children.Add(anim1);
            mPageTransitionStoryboard.Children.Add(anim2);
            mPageTransitionStoryboard.Completed += mAnimationEndHandler;


            // Completed fires after both 300 ms animations finish; it calls AnimationEnd and
            // clears the storyboard field.
            BeginStoryboard(mPageTransitionStoryboard);
        }

        private Storyboard mPageTransitionStoryboard;
        private EventHandler mAnimationEndHandler;

        private void mPageTransitionStoryboard_Completed(object sender, EventArgs e)
        {
            AnimationEnd();

            mPageTransitionStoryboard = null;
        }
    }
}
