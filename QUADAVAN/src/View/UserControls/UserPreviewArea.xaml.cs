/*
 * Hosts the print preview inside a scroll viewer, writes its own size into the preview area model
 * whenever it resizes, and keeps the view centred on the same relative point when the scrollable
 * extent changes. The scroll handler works in two modes that share _relScrollX and _relScrollY. On
 * an ordinary scroll it records where the viewport centre lies as a fraction of the extent. When
 * the extent changes, for example on zoom or resize, it scrolls so that the recorded fraction
 * lands in the middle of the viewport again.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.View.UserControls {
    /// <summary>
    /// UserPreviewArea.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPreviewArea : UserControl {

        #region Members
        public static readonly DependencyProperty SelectedSlotIDProperty =
            DependencyProperty.Register("SelectedSlotID", typeof(UInt32), typeof(UserPreviewArea),
                                        new FrameworkPropertyMetadata((UInt32)0, (obj, args) => { }));

        // ドラッグ移動中のマウスカーソル
        public static readonly DependencyProperty DragCursorProperty =
            DependencyProperty.Register("DragCursor", typeof(Cursor), typeof(UserPreviewArea),
                                        new FrameworkPropertyMetadata(Cursors.Arrow, (obj, args) => {
                                            // Mouse.OverrideCursor applies to the whole
                                            // application, so setting DragCursor changes the
                                            // cursor everywhere until it is set again; assigning
                                            // null removes the override.
                                            System.Windows.Input.Mouse.OverrideCursor = (System.Windows.Input.Cursor)args.NewValue;
                                        }));

        // スクロールした際の中央部分の割合
        private double _relScrollX, _relScrollY;
        #endregion

        #region Properties
        // 選択されているスロットのID
        public UInt32 SelectedSlotID {
            get { return (UInt32)GetValue(SelectedSlotIDProperty); }
            set { SetValue(SelectedSlotIDProperty, value); }
        }

        // ドラッグ移動中のマウスカーソル
        public System.Windows.Input.Cursor DragCursor {
            get { return (Cursor)GetValue(DragCursorProperty); }
            set { SetValue(DragCursorProperty, value); }
        }
        #endregion

        #region Constructor
        public UserPreviewArea() {
            InitializeComponent();
        }
        #endregion

        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e) {
            var thisDataContext = this.DataContext as UserPreviewAreaViewModel;

            if (thisDataContext != null) {
                // スクロールビューが作成されたときの領域取得（0の場合がある）
                int height = (int)e.NewSize.Height;
                // Fractional sizes are truncated, and the size can be 0 just after the scroll view
                // is created; the 0 is still passed on to the model.
                int width = (int)e.NewSize.Width;

                // プレビュー領域サイズの更新　プレビューWindowが可視状態になった時と
                // プレビューWindowを表示中にコントロールパネルのハイドアンドショウした際に実行される
                thisDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PreviewAreaHeight = height;
                thisDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PreviewAreaWidth = width;
                thisDataContext.MainWindowSetting.MainWindowPreviewAreaContext.UpdatePreviewImageAreaSize();
            }
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e) {
            // The control's own SizeChanged is routed here, so NewSize is the whole control's
            // size.
            Grid_SizeChanged(sender, e);
        }

        #region  private method
        private void OnScrollViewerScrollChanged(object sender, ScrollChangedEventArgs e) {
            // A nonzero extent change means the content was resized, so the scroll position is
            // restored; otherwise the user scrolled and the new centre is recorded.
            if (e.ExtentHeightChange != 0 || e.ExtentWidthChange != 0) {
                // スクロール可能領域のサイズに変更があった場合

                // 変更された後の表示領域が視点中央部となるように、スクロール位置を調整する
                ScrollViewer scrollViewer = sender as ScrollViewer;

                // Example: with a fraction of 0.5, an extent of 2000 and a viewport of 800, the
                // offset is 1000 − 400 = 600. Clamping at 0 stops a centre near the left edge from
                // asking for a negative offset.
                double offsetX = Math.Max(_relScrollX * e.ExtentWidth - 0.5 * e.ViewportWidth, 0);
                scrollViewer.ScrollToHorizontalOffset(offsetX);
                // When the content is narrower than the viewport there is nothing to scroll, so
                // the fraction resets to the centre for the next time the content grows.
                if (e.ExtentWidth < e.ViewportWidth) {
                    _relScrollX = 0.5;
                }

                double offsetY = Math.Max(_relScrollY * e.ExtentHeight - 0.5 * e.ViewportHeight, 0);
                scrollViewer.ScrollToVerticalOffset(offsetY);
                if (e.ExtentHeight < e.ViewportHeight) {
                    _relScrollY = 0.5;
                }
            } else {
                // スクロール操作等によるスクロール位置の変更の場合

                // スクロール後の表示領域の視点中央部の相対位置（割合）を記憶
                if (e.ExtentWidth > 0) {
                    // Example: an offset of 600, a viewport of 800 and an extent of 2000 give (600
                    // + 400) / 2000 = 0.5. The extent check avoids dividing by zero.
                    _relScrollX = (e.HorizontalOffset + 0.5 * e.ViewportWidth) / e.ExtentWidth;
                }
                if (e.ExtentHeight > 0) {
                    _relScrollY = (e.VerticalOffset + 0.5 * e.ViewportHeight) / e.ExtentHeight;
                }
            }

            // A fraction above 1 can arise when the viewport is larger than the extent (extent
            // 500, viewport 1200, offset 0 gives 1.2). Both axes then reset to the centre.
            if (_relScrollX > 1 || _relScrollY > 1) {
                _relScrollX = 0.5;
                _relScrollY = 0.5;
            }
        }
        #endregion

    }
}
