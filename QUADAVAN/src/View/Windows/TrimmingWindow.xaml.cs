/*
 * The crop editor: the UserTrimImage control reports presses, moves and releases for dragging the
 * crop frame or drawing a new one, and each handler passes them to the view model's UIController
 * as a preview-sized rectangle plus integer coordinates. Changes flow back through PropertyChanged
 * on TrimmingWindowSettings, where TrimRect or ImageableRect is copied into the control, which
 * then redraws. The subscription follows the DataContext: it is dropped for the old view model,
 * added for the new one, and removed again on close and on dispose. Grid resizing, the thirds
 * checkbox, clearing and double-click reset use the same controller or settings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using QUADAVAN.CustomTitle;
using QUADAVAN.Util;
using QUADAVAN.Utility;
using QUADAVAN.View.Styles.CustomTitle;
using QUADAVAN.ViewModel;
using QUADAVAN.Model;
using QUADAVAN.ViewModel.Windows;
using QUADAVAN.View.UserControls;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// TrimmingWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class TrimmingWindow : SettingDialogWindow, ICustomTitleWindow
    {
        private bool _disposed = false;
        private CustomTitleBar _customTitleBar = new CustomTitleBar();
        /// <summary>
        /// One delegate instance is kept, so the handler removed in RemoveEvents is the same one
        /// added in SetupEvents.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedHandler;
        /// <summary>
        /// Null whenever DataContext is not a TrimmingWindowViewModel; every handler that needs it
        /// returns early in that case.
        /// </summary>
        private TrimmingWindowViewModel _trimmingWindowViewModel;

        public TrimmingWindow()
        {
            // Assigned before any SetupEvents call, so a subscription always has a handler to add.
            _propertyChangedHandler = OnTrimmingWindowPropertyChanged;

            // Close, maximize, OK and Cancel are bound on the window itself, so these routed
            // commands reach it from any focused child.
            BindingCommandsForCustomTitleBar();
            InitializeComponent();
            // This subscribes only if a view model is already set; otherwise OnDataContextChanged
            // subscribes once one arrives.
            SetupEvents();
        }

        protected override void OnDataContextChanged()
        {
            base.OnDataContextChanged();
            // Unsubscribe from the previous settings before replacing the reference; otherwise the
            // old object would keep calling this window, and setting the same view model again
            // would subscribe twice.
            RemoveEvents();
            _trimmingWindowViewModel = this.DataContext as TrimmingWindowViewModel;
            SetupEvents();
        }

        private void SetupEvents()
        {
            if (_trimmingWindowViewModel != null)
            {
                _trimmingWindowViewModel.TrimmingWindowSettings.PropertyChanged += _propertyChangedHandler;
            }
        }

        private void RemoveEvents()
        {
            if (_trimmingWindowViewModel != null)
            {
                _trimmingWindowViewModel.TrimmingWindowSettings.PropertyChanged -= _propertyChangedHandler;
            }
        }

        /// <summary>
        /// Only TrimRect and ImageableRect are mirrored into the control; other property names fall
        /// through. Exceptions are caught and ignored, so a failed redraw does not escape into
        /// whatever raised PropertyChanged.
        /// </summary>
        private void OnTrimmingWindowPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                switch (e.PropertyName)
                {
                    case "TrimRect":
                        {
                            TrimImage.TrimRect = _trimmingWindowViewModel.TrimmingWindowSettings.TrimRect;
                            TrimImage.UpdateTrimRect();
                        }
                        break;

                    case "ImageableRect":
                        {
                            // ImageableRect becomes the control's ExtensionRect; both branches
                            // redraw the frame only after the rectangle is assigned.
                            TrimImage.ExtensionRect = _trimmingWindowViewModel.TrimmingWindowSettings.ImageableRect;
                            TrimImage.UpdateTrimRect();
                        }
                        break;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// custom titlebar boardの処理
        /// </summary>
        private void BindingCommandsForCustomTitleBar()
        {
            CommandBinding closeWindowCommandBinding = new CommandBinding(ApplicationCommands.Close, CloseCustomWindow);
            CommandBinding restoreWindowCommandBinding = new CommandBinding(WindowCommands.MaximizeCommand, SizeStateChangedCustomWindow);
            this.CommandBindings.Add(closeWindowCommandBinding);
            this.CommandBindings.Add(restoreWindowCommandBinding);

            CommandBinding okBinding = new CommandBinding(WindowCommands.OKCommand, OKCommand_Executed);
            CommandBinding cancelBinding = new CommandBinding(WindowCommands.CancelCommand, CancelCommand_Executed);
            this.CommandBindings.Add(okBinding);
            this.CommandBindings.Add(cancelBinding);
        }

        /// <summary>
        /// Window Type
        /// </summary>
        /// <returns></returns>
        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.TRIMMING;
        }

        private void TrimImage_TrimDoubleClick(object sender, RoutedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                // Double-clicking the frame asks the controller to restore the default crop.
                _trimmingWindowViewModel.UIController.TrimRectToDefault();
            }
            catch (Exception)
            { }
        }

        private void TrimImage_TrimEnded(object sender, RoutedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                // Ends the move or resize that TrimImage_TrimBegan started.
                _trimmingWindowViewModel.UIController.FinishDragTrimRect();
            }
            catch (Exception)
            { }
        }

        private void TrimImage_TrimChanged(object sender, RoutedPropertyChangedEventArgs<Rect> e)
        {
        }

        private void TrimImage_TrimBegan(object sender, RoutedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                // The control packs the press point in a dictionary under "Point"; without that
                // key no drag is started.
                Dictionary<string, object> dict = e.OriginalSource as Dictionary<string, object>;
                if (dict != null && dict.ContainsKey("Point"))
                {
                    Point point = (Point)dict["Point"];
                    // The preview bounds always start at 0,0 and take the image's rendered size;
                    // the point is truncated, so 120.8, 45.3 becomes 120, 45.
                    Rect previewRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);
                    _trimmingWindowViewModel.UIController.BeginDragTrimRect(previewRect, (int)point.X, (int)point.Y);
                }
            }
            catch (Exception)
            { }
        }

        private void TrimImage_HookTrimMove(object sender, RoutedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                // Direct cast: any other OriginalSource throws, the catch swallows it, and that
                // move step is ignored.
                UserTrimImage.HookMoveArgs args = (UserTrimImage.HookMoveArgs)e.OriginalSource;
                // The control's drag point value is converted to the controller's dragging type
                // before the move offsets, truncated to int, are passed on.
                CS_SLOTDRAGGINGTYPE draggingType = DragPoint.ConvertEVRAVIKDraggingType(args.DragPointValue);
                Rect previewRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);
                _trimmingWindowViewModel.UIController.DragTrimRect(draggingType, previewRect, (int)args.MoveX, (int)args.MoveY);
            }
            catch (Exception)
            { }
        }

        private void TrimImage_AddTrimBegan(object sender, RoutedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                // Add mode draws a new frame in three steps: BeginAppendMode here,
                // DragForAppendMode on each move, then FinishAppendMode. The point arrives as the
                // OriginalSource itself, not wrapped in a dictionary as in TrimBegan.
                Point point = (Point)e.OriginalSource;
                Rect previewRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);
                _trimmingWindowViewModel.UIController.BeginAppendMode(previewRect, (int)point.X, (int)point.Y);
            }
            catch (Exception)
            { }
        }

        private void TrimImage_AddTrimDragMove(object sender, RoutedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                Point point = (Point)e.OriginalSource;
                Rect previewRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);
                _trimmingWindowViewModel.UIController.DragForAppendMode(previewRect, (int)point.X, (int)point.Y);
            }
            catch (Exception)
            { }
        }

        private void TrimImage_AddTrimEnded(object sender, RoutedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            try
            {
                // Closes the append sequence started in TrimImage_AddTrimBegan.
                _trimmingWindowViewModel.UIController.FinishAppendMode();
            }
            catch (Exception)
            { }
        }

        private void OnGridSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (_trimmingWindowViewModel == null)
                return;

            // Both sizes are truncated to whole pixels, so 640.6 × 480.4 becomes 640 × 480, and
            // both are stored before UpdatePreviewImageAreaSize recomputes from them.
            _trimmingWindowViewModel.TrimmingWindowSettings.PreviewAreaWidth = (int)e.NewSize.Width;
            _trimmingWindowViewModel.TrimmingWindowSettings.PreviewAreaHeight = (int)e.NewSize.Height;

            _trimmingWindowViewModel.TrimmingWindowSettings.UpdatePreviewImageAreaSize();
        }

        private void OnButtonClearClick(object sender, RoutedEventArgs e)
        {
            // The controller's crop is cleared first, then the control's own frame is reset, so
            // the two agree.
            UIController.ClearTrimRect();
            TrimImage.ResetTrim();
        }

        #region コントロールのイベント

        /// <summary>
        /// ウィンドウロード
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生時の状態を格納したパラメータ</param>
        private void OnTrimmingWindowLoaded(object sender, RoutedEventArgs e)
        {
            // Base load handling runs first; the title bar is then attached to this window before
            // its buttons and sizes are set.
            Window_Loaded(sender, e);
            _customTitleBar.SetWindow(this);
            this.InvalidateVisual();
            _customTitleBar.DisableMinimizeButton();
            _customTitleBar.SetResizeBorderThickness(6);
            _customTitleBar.SetCaptionHeight(25);
            TrimImage.IsValidImage = true;
            ViewUtility.SetAllVisualChildrenNotTabStop(this);
        }

        /// <summary>
        /// ウィンドウ閉じる
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生時の状態を格納したパラメータ</param>
        private void TrimmingWindow_Closed(object sender, EventArgs e)
        {
            // Mirrors the setup: drops the settings subscription and detaches the title bar from
            // this window.
            RemoveEvents();
            _customTitleBar.RemoveWindow(this);
        }

        /// <summary>
        /// ウインドウが表示されたら発行されるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrimmingWindow_ContentRendered(object sender, System.EventArgs e)
        {
            // ContentRendered fires after the window's first render, so the overlay request is
            // made once content is on screen; it is skipped when no controller exists.
            if (UIController != null)
            {
                // プレビュー画像へ枠としての画像を追加する
                UIController.UpdatePreviewImageWithWindowType(CS_WINDOWTYPE.TRIMMING);
            }
        }

        /// <summary>
        /// 三分割線チェックボックスのチェック状態を変更する時
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生時の状態を格納したパラメータ</param>
        private void OnCheckBoxThirdGuideChecked(object sender, RoutedEventArgs e)
        {
            // The XAML wires this handler to both Checked and Unchecked, so it reads the current
            // state rather than assuming which event fired.
            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null)
                return;

            bool isChecked = checkBox.IsChecked.Value;

            // プレビュー画像へ枠としての画像を追加する
            if (UIController != null)
            {
                UIController.SetUseRuleOfThirds(isChecked);
            }
        }

        /// <summary>
        /// ユーザーがOKコマンドをしたら発生
        /// </summary>
        /// <param name="source">イベント送信元</param>
        /// <param name="e">イベント関連情報</param>
        private void OKCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            // The OK and Cancel commands reuse the base button handlers, passing a null sender and
            // null arguments.
            OnButtonOKClick(null, null);
        }

        /// <summary>
        /// ユーザーがCancelコマンドをしたら発生
        /// </summary>
        /// <param name="source">イベント送信元</param>
        /// <param name="e">イベント関連情報</param>
        private void CancelCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            OnButtonCancelClick(null, null);
        }

        public void CloseCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        public void SizeStateChangedCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            // Toggles between maximized and normal; a minimized window goes to maximized.
            if (this.WindowState == WindowState.Maximized)
                this.WindowState = WindowState.Normal;
            else
                this.WindowState = WindowState.Maximized;
        }

        public void MinimizeCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        #endregion
        #region IDisposable
        /// <summary>
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated calls skip the release, while base.Dispose still runs on
            // every call.
            if (!_disposed)
            {
                if (disposing)
                {
                    // The subscription is removed before the view model is disposed, then
                    // DataContext is cleared so bindings let go of it.
                    RemoveEvents();
                    if (_trimmingWindowViewModel != null)
                    {
                        _trimmingWindowViewModel.Dispose();
                        _trimmingWindowViewModel = null;
                    }

                    this.DataContext = null;
                }
                _disposed = true;
            }
            base.Dispose(disposing);
        }
        #endregion

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // The hook is added here because SourceInitialized is raised once the window's native
            // handle exists.
            _customTitleBar.AddHook(this);
        }
    }   // TrimmingWindow
}
