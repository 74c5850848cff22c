/*
 * Code-behind for a preview control that writes its size into the window's preview area context
 * and keeps the scroll view centred on the same relative point when the content size changes. Two
 * fractions hold that centre: ordinary scrolls update them, and extent changes read them to scroll
 * back. Setting DragCursor replaces the mouse cursor for the whole application.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserPreviewArea.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPreviewArea : UserControl
    {
        public static readonly DependencyProperty SelectedSlotIDProperty = DependencyProperty.Register("SelectedSlotID", typeof(uint), typeof(UserPreviewArea),
            new FrameworkPropertyMetadata((uint)0, (obj, args) =>
                                                {
                                                    UserPreviewArea ctl = (UserPreviewArea)obj;
                                                } ));

        public uint SelectedSlotID
        {
            get { return (uint)GetValue(SelectedSlotIDProperty); }
            set { SetValue(SelectedSlotIDProperty, value); }
        }

        /// <summary>
        /// A null value clears the application-wide override. The callback skips the Arrow default,
        /// so no override applies until a value is set.
        /// </summary>
        public static readonly DependencyProperty DragCursorProperty = DependencyProperty.Register("DragCursor", typeof(Cursor), typeof(UserPreviewArea),
            new FrameworkPropertyMetadata(Cursors.Arrow, (obj, args) =>
                                                {
                                                    Mouse.OverrideCursor = (Cursor)args.NewValue;
                                                } ));

        public Cursor DragCursor
        {
            get { return (Cursor)GetValue(DragCursorProperty); }
            set { SetValue(DragCursorProperty, value); }
        }

        public UserPreviewArea()
        {
            InitializeComponent();
        }

        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // If the DataContext is not of the expected type, the resize is ignored.
            NWFUIDataContext context = DataContext as NWFUIDataContext;

            if( context != null )
            {
                int height;
                int width;

                // Sizes are truncated to whole pixels, so 320.7 becomes 320. Both are stored
                // before UpdatePreviewImageAreaSize is called.
                height = (int)e.NewSize.Height;
                width = (int)e.NewSize.Width;
                context.MainWindowSetting.MainWindowPreviewAreaContext.PreviewAreaHeight = height;
                context.MainWindowSetting.MainWindowPreviewAreaContext.PreviewAreaWidth = width;
                context.MainWindowSetting.MainWindowPreviewAreaContext.UpdatePreviewImageAreaSize();
            }
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Resizes of the control itself go through the same path, using the control's own new
            // size.
            Grid_SizeChanged(sender, e);
        }

        private void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // スクロール中心の管理の為の処理
            if (e.ExtentHeightChange != 0 || e.ExtentWidthChange != 0)
            {
                // When the extent changes, for example on zoom, this scrolls so the saved relative
                // point sits at the viewport centre. With a fraction of 0.5, an extent of 2000 and
                // a viewport of 400, the offset is 1000 - 200 = 800, clamped at 0 near the start.
                ScrollViewer delegator = sender as ScrollViewer;
                double newHorizontalOffset = Math.Max(_RelScrollX * e.ExtentWidth - 0.5 * e.ViewportWidth, 0);
                delegator.ScrollToHorizontalOffset(newHorizontalOffset);
                // Content narrower than the viewport cannot scroll, so the centre resets to the
                // middle.
                if (e.ExtentWidth < e.ViewportWidth)
                {
                    _RelScrollX = 0.5;
                }

                double newVerticalOffset = Math.Max(_RelScrollY * e.ExtentHeight - 0.5 * e.ViewportHeight, 0);
                delegator.ScrollToVerticalOffset(newVerticalOffset);
                if (e.ExtentHeight < e.ViewportHeight)
                {
                    _RelScrollY = 0.5;
                }
            }
            else
            {
                // On a plain scroll, the viewport centre is recorded as a fraction of the extent:
                // offset 800, viewport 400 and extent 2000 give (800 + 200) / 2000 = 0.5. The
                // check skips the division when the extent is zero.
                if (e.ExtentWidth > 0)
                {
                    _RelScrollX = (e.HorizontalOffset + 0.5 * e.ViewportWidth) / e.ExtentWidth;
                }

                if (e.ExtentHeight > 0)
                {
                    _RelScrollY = (e.VerticalOffset + 0.5 * e.ViewportHeight) / e.ExtentHeight;
                }
            }

            // A fraction above 1 puts the centre past the end of the content, so both axes reset
            // to the middle.
            if (_RelScrollX > 1 || _RelScrollY > 1)
            {
                _RelScrollX = 0.5;
                _RelScrollY = 0.5;
            }
        }

        /// <summary>
        /// Relative scroll centre for each axis, where 0.5 is the middle of the content.
        /// </summary>
        private double _RelScrollX = 0.5;
        private double _RelScrollY = 0.5;
    }
}
