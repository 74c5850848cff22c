/*
 * Hosts the image preview and exposes it through two dependency properties, five bubbling routed
 * events and two query methods. Values set on VisibilityTrim are passed into the nested trimming
 * element. Both query methods read straight from that same element, so all of them rely on the
 * named parts built by InitializeComponent. ThumbnailSelectionIndex is only stored here, and
 * nothing in this class reacts when it changes. The four trimming event wrappers only attach and
 * detach handlers.
 */
using System.Windows;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserImageSelect.xaml の相互作用ロジック
    /// </summary>
    public partial class UserImageSelect : System.Windows.Controls.UserControl
    {
        /// <summary>ThumbnailSelectionIndex 依存プロパティの識別子</summary>
        public static readonly DependencyProperty ThumbnailSelectionIndexProperty
            = DependencyProperty.Register(
                "ThumbnailSelectionIndex",
                typeof(int),
                typeof(UserImageSelect),
                new UIPropertyMetadata(0));

        /// <summary>VisibilityTrim 依存プロパティの識別子</summary>
        public static readonly DependencyProperty VisibilityTrimProperty
            = DependencyProperty.Register(
                "VisibilityTrim",
                typeof(Visibility),
                typeof(UserImageSelect),
                new FrameworkPropertyMetadata(
                    Visibility.Visible,
                    (obj, args) =>
                    {
                        // The callback runs only when the value actually changes, so the default
                        // Visible is never pushed inward and the nested element keeps its own
                        // value until this property is set to something else. The cast holds
                        // because the property is registered for this type.
                        var ctl = (UserImageSelect)obj;
                        ctl.ImagePreview.InnerPreviewArea.TrimImage.VisibilityTrim = (Visibility)args.NewValue;
                    }));

        /// <summary>
        /// The name comes from CustomEventName rather than a literal, so anything that refers to
        /// the event by name must use that same string. Bubble routing lets ancestors handle it
        /// without holding a reference to this control.
        /// </summary>
        public static readonly RoutedEvent ThumbnailSelectionChangedEvent
            = EventManager.RegisterRoutedEvent(CustomEventName.ThumbnailSelectionChanged.Name, RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserImageSelect));

        public static readonly RoutedEvent PreviewAreaTrimBeganEvent
            = EventManager.RegisterRoutedEvent("PreviewAreaTrimBegan", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserImageSelect));

        /// <summary>
        /// Unlike the other trimming events, its handler type is
        /// RoutedPropertyChangedEventHandler&lt;Rect&gt;, so whoever raises it must pass
        /// RoutedPropertyChangedEventArgs&lt;Rect&gt; carrying the old and new rectangles.
        /// </summary>
        public static readonly RoutedEvent PreviewAreaTrimChangedEvent
            = EventManager.RegisterRoutedEvent("PreviewAreaTrimChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Rect>), typeof(UserImageSelect));

        public static readonly RoutedEvent PreviewAreaTrimEndedEvent
            = EventManager.RegisterRoutedEvent("PreviewAreaTrimEnded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserImageSelect));

        public static readonly RoutedEvent PreviewAreaHookTrimMoveEvent
            = EventManager.RegisterRoutedEvent("PreviewAreaHookTrimMove", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserImageSelect));

        #region プロパティ
        /// <summary>
        /// 選択されているサムネイル画像のインデックスを取得・設定する
        /// </summary>
        public int ThumbnailSelectionIndex
        {
            // The default is 0 from the metadata, and there is no coerce or change callback, so
            // any int, negative or out of range, is stored as given.
            get { return (int)GetValue(ThumbnailSelectionIndexProperty); }
            set { SetValue(ThumbnailSelectionIndexProperty, value); }
        }
        /// <summary>トリミング機能のVisibility</summary>
        public Visibility VisibilityTrim
        {
            get { return (Visibility)GetValue(VisibilityTrimProperty); }
            set { SetValue(VisibilityTrimProperty, value); }
        }
        #endregion
        #region イベント
        /// <summary>
        /// サムネイル画像の選択が変更された時に呼び出される
        /// </summary>
        private void RaiseSelectionChangeEvent()
        {
            // Passing this as the source makes handlers see this control as Source while the event
            // bubbles up from here.
            RoutedEventArgs newEventArgs = new RoutedEventArgs(UserImageSelect.ThumbnailSelectionChangedEvent, this);
            this.RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// トリミング矩形内のデータを入れ替えようとする時に呼び出される
        /// </summary>
        public event RoutedEventHandler PreviewAreaTrimBegan
        {
            // Because AddHandler registers on the routed event, these handlers also receive the
            // event when it bubbles up from elements inside this control.
            add { this.AddHandler(UserImageSelect.PreviewAreaTrimBeganEvent, value); }
            remove { this.RemoveHandler(UserImageSelect.PreviewAreaTrimBeganEvent, value); }
        }
        /// <summary>
        /// トリミング矩形が変更された時に呼び出される
        /// </summary>
        public event RoutedPropertyChangedEventHandler<Rect> PreviewAreaTrimChanged
        {
            add { this.AddHandler(UserImageSelect.PreviewAreaTrimChangedEvent, value); }
            remove { this.RemoveHandler(UserImageSelect.PreviewAreaTrimChangedEvent, value); }
        }

        /// <summary>
        /// トリミング矩形内のデータを入れ替え終わった時に呼び出される
        /// </summary>
        public event RoutedEventHandler PreviewAreaTrimEnded
        {
            add { this.AddHandler(UserImageSelect.PreviewAreaTrimEndedEvent, value); }
            remove { this.RemoveHandler(UserImageSelect.PreviewAreaTrimEndedEvent, value); }
        }

        /// <summary>
        /// トリミング矩形の近くをホバーする度に呼び出される
        /// </summary>
        public event RoutedEventHandler PreviewAreaHookTrimMove
        {
            add { this.AddHandler(UserImageSelect.PreviewAreaHookTrimMoveEvent, value); }
            remove { this.RemoveHandler(UserImageSelect.PreviewAreaHookTrimMoveEvent, value); }
        }
        #endregion

        /// <summary>
        /// サムネイル画像の領域を取得する。
        /// </summary>
        /// <returns>サムネイル画像の領域</returns>
        public Rect GetImageBounds()
        {
            // ActualWidth and ActualHeight are zero until layout has run, so before the first
            // layout pass this returns an empty rectangle. The origin is (0,0) whatever the
            // image's position.
            return new Rect(
                0d, 0d,
                this.ImagePreview.InnerPreviewArea.TrimImage.imageData.ActualWidth,
                this.ImagePreview.InnerPreviewArea.TrimImage.imageData.ActualHeight);
        }
        /// <summary>
        /// トリミングされているかを示すRectを返す。
        /// </summary>
        /// <returns>トリミングされているかを示すRect</returns>
        public Rect GetTrimRect()
        {
            // Rect is a value type, so callers get a snapshot that later trimming changes do not
            // update.
            return this.ImagePreview.InnerPreviewArea.TrimImage.TrimRect;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserImageSelect()
        {
            // This must run before anything touches ImagePreview, because the VisibilityTrim
            // callback and both query methods dereference parts it creates.
            InitializeComponent();

        }
    }
}
