/*
 * Image-selection control that wraps a preview area, ImagePreview.InnerPreviewArea, and its
 * trimming overlay, TrimImage. It holds the thumbnail selection index and forwards trim visibility
 * into the overlay. It declares bubbling routed events for thumbnail selection and for each stage
 * of a crop-area drag, so handlers on ancestor elements also receive them. The two public methods
 * read the image bounds and the current crop rectangle straight from the inner preview. Both must
 * only be called after InitializeComponent has created that preview.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.View.Interactions.Commands;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserImageSelect.xaml の相互作用ロジック
    /// </summary>
    public partial class UserImageSelect : UserControl
    {
        public UserImageSelect()
        {
            this.InitializeComponent();
        }

        #region PropertyAndEvents

        #region ThumbnailSelectionIndex
        /// <summary>
        /// 選択状態を取得、設定します
        /// </summary>
        public int ThumbnailSelectionIndex
        {
            // The property has no change callback, so setting the index does not by itself raise
            // ThumbnailSelectionChanged.
            get { return (int)this.GetValue(UserImageSelect.ThumbnailSelectionIndexProperty); }
            set { this.SetValue(UserImageSelect.ThumbnailSelectionIndexProperty, value); }
        }

        /// <summary>
        /// ThumbnailSelectionIndexプロパティの依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty ThumbnailSelectionIndexProperty =
                DependencyProperty.Register(
                    "ThumbnailSelectionIndex",
                    typeof(int),
                    typeof(UserImageSelect),
                    new UIPropertyMetadata(0));

        /// <summary>
        /// イベントの登録
        /// </summary>
        public static readonly RoutedEvent ThumbnailSelectionChangedEvent =
                EventManager.RegisterRoutedEvent(
            CustomEventName.ThumbnailSelectionChanged.Name, RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(UserImageSelect));

        /// <summary>
        /// ThumbnailSelectionChangedイベントの登録
        /// </summary>
        public event RoutedEventHandler ThumbnailSelectionChanged
        {
            // The handler is attached to the routed event itself, so it fires for this event
            // whether the event is raised on this control or bubbles up from a descendant.
            add { AddHandler(ThumbnailSelectionChangedEvent, value); }
            remove { RemoveHandler(ThumbnailSelectionChangedEvent, value); }
        }

        /// <summary>
        /// イベント発行
        /// </summary>
        private void RaiseSelectionChangeEvent()
        {
            // The control itself is the source. Handlers on ancestors can therefore tell which
            // UserImageSelect raised the event.
            var newEventArgs = new RoutedEventArgs(UserImageSelect.ThumbnailSelectionChangedEvent, this);
            RaiseEvent(newEventArgs);
        }
        #endregion

        #region PreviewAreaTrim
        #region TrimVisibility
        /// <summary>
        /// プレビュー画像上のトリミング範囲表示状態を取得、設定します
        /// </summary>
        public Visibility VisibilityTrim
        {
            get { return (Visibility)this.GetValue(UserImageSelect.VisibilityTrimProperty); }
            set { this.SetValue(UserImageSelect.VisibilityTrimProperty, value); }
        }

        /// <summary>
        /// VisibilityTrimプロパティの依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty VisibilityTrimProperty =
                DependencyProperty.Register(
                    "VisibilityTrim",
                    typeof(Visibility),
                    typeof(UserImageSelect),
                    new FrameworkPropertyMetadata(Visibility.Visible,
                                                (obj, args) =>
                                                {
                                                    // Forwards every change to the trimming overlay. The
                                                    // default of Visible never triggers this, so the
                                                    // overlay keeps its own initial visibility until
                                                    // VisibilityTrim is changed.
                                                    var control = (UserImageSelect)obj;
                                                    control.ImagePreview.InnerPreviewArea.TrimImage.VisibilityTrim = (Visibility)args.NewValue;
                                                }));
        #endregion

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミング開始)の登録
        /// </summary>
        public static readonly RoutedEvent PreviewAreaTrimBeganEvent =
            EventManager.RegisterRoutedEvent("PreviewAreaTrimBegan", RoutingStrategy.Bubble,
                                            typeof(RoutedEventHandler), typeof(UserImageSelect));

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミング中)の登録
        /// </summary>
        public static readonly RoutedEvent PreviewAreaTrimChangedEvent =
            EventManager.RegisterRoutedEvent("PreviewAreaTrimChanged", RoutingStrategy.Bubble,
                                            typeof(RoutedPropertyChangedEventHandler<Rect>), typeof(UserImageSelect));

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミング終了)の登録
        /// </summary>
        public static readonly RoutedEvent PreviewAreaTrimEndedEvent =
            EventManager.RegisterRoutedEvent("PreviewAreaTrimEnded", RoutingStrategy.Bubble,
                                            typeof(RoutedEventHandler), typeof(UserImageSelect));

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミングの端を選択)の登録
        /// </summary>
        public static readonly RoutedEvent PreviewAreaHookTrimMoveEvent =
            EventManager.RegisterRoutedEvent("PreviewAreaHookTrimMove", RoutingStrategy.Bubble,
                                            typeof(RoutedEventHandler), typeof(UserImageSelect));

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミング開始)を通知
        /// </summary>
        public event RoutedEventHandler PreviewAreaTrimBegan
        {
            add { AddHandler(UserImageSelect.PreviewAreaTrimBeganEvent, value); }
            remove { RemoveHandler(UserImageSelect.PreviewAreaTrimBeganEvent, value); }
        }

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミング中)を通知
        /// </summary>
        public event RoutedPropertyChangedEventHandler<Rect> PreviewAreaTrimChanged
        {
            // Unlike the other trim events, this one uses RoutedPropertyChangedEventArgs<Rect>.
            // Handlers receive both the old and the new crop rectangle.
            add { AddHandler(UserImageSelect.PreviewAreaTrimChangedEvent, value); }
            remove { RemoveHandler(UserImageSelect.PreviewAreaTrimChangedEvent, value); }
        }

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミング終了)を通知
        /// </summary>
        public event RoutedEventHandler PreviewAreaTrimEnded
        {
            add { AddHandler(UserImageSelect.PreviewAreaTrimEndedEvent, value); }
            remove { RemoveHandler(UserImageSelect.PreviewAreaTrimEndedEvent, value); }
        }

        /// <summary>
        /// トリミング範囲が操作された時のイベント(トリミングの端を選択)を通知
        /// </summary>
        public event RoutedEventHandler PreviewAreaHookTrimMove
        {
            // Fires when an edge of the crop area is grabbed. This is separate from the begin,
            // change and end notifications.
            add { AddHandler(UserImageSelect.PreviewAreaHookTrimMoveEvent, value); }
            remove { RemoveHandler(UserImageSelect.PreviewAreaHookTrimMoveEvent, value); }
        }
        #endregion

        #endregion

        #region Public Methods
        /// <summary>
        /// 表示している画像のビット単位での横縦を取得します
        /// </summary>
        /// <returns>表示している画像の横縦</returns>
        public Rect GetImageBounds()
        {
            // The result is computed entirely by the inner preview area. This control only passes
            // it through.
            return ImagePreview.InnerPreviewArea.GetImageBounds();

        }

        /// <summary>
        /// 画像上でのトリミング範囲を取得します
        /// </summary>
        /// <returns>画像上でのトリミング範囲</returns>
        public Rect GetTrimRect()
        {
            // The rectangle is read from the overlay's TrimRect at call time. It reflects the crop
            // area in image terms, not a value cached here.
            return ImagePreview.InnerPreviewArea.TrimImage.TrimRect;

        }
        #endregion
    }
}
