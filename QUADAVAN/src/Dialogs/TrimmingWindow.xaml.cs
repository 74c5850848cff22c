/*
 * Code-behind for the crop dialog. It passes the preview control's trim gestures to the data
 * context's UIController, and it pushes TrimRect and ImageableRect changes from the settings
 * object back into that control. Moving or resizing runs as TrimBegan, then repeated HookTrimMove,
 * then TrimEnded. Adding a new area runs as AddTrimBegan, AddTrimDragMove, then AddTrimEnded. Each
 * step passes the preview image's rendered size as the bounding rectangle and truncates pointer
 * coordinates to int. The settings subscription is made when a data context arrives and removed on
 * close, and the custom title bar is attached on load and detached on close.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using QUADAVAN.CustomTitle;
using CNPSPCNT;
using QUADAVAN.UserControls;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// Trimming設定画面 クラス
    /// </summary>
    public partial class TrimmingWindow : SettingDialogWindow, ICustomTitleWindow
    {
        /// <summary>
        /// Title bar helper created in the constructor, bound to this window in
        /// TrimmingWindow_Loaded and released in TrimmingWindow_Closed.
        /// </summary>
        private UI.CustomTitle.CustomTitleBar customTitleBar;

        /// <summary>
        /// Handler for the settings object's PropertyChanged, kept in a field so the same delegate
        /// instance is added in setupEvents and removed in removeEventHandlers.
        /// </summary>
        private PropertyChangedEventHandler mPropertyChangedHandler;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TrimmingWindow()
        {
            customTitleBar = new UI.CustomTitle.CustomTitleBar();
            mPropertyChangedHandler = TrimmingWindow_PropertyChanged;


            // Routes the title bar's Close and Maximize commands and the OK and Cancel commands to
            // handlers in this class.
            BindingCommandsForCustomTitleBar();

            InitializeComponent();

            // Settings changes can only be observed once a data context is assigned, so the
            // subscription is made here rather than in the constructor.
            DataContextChanged += TrimmingWindow_DataContextChanged;
        }

        private void TrimmingWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A change to null is ignored; each non-null context gets its own subscription, and
            // only the current context's subscription is removed on close.
            if (DataContext != null)
            {
                setupEvents();
            }
        }

        private void setupEvents()
        {
            // Precondition: DataContext must be an NWFUIDataContext, because the cast result is
            // used without a null check.
            var context = DataContext as NWFUIDataContext;
            context.TrimmingWindowSettings.PropertyChanged += mPropertyChangedHandler;
        }

        private void removeEventHandlers()
        {
            var context = DataContext as NWFUIDataContext;
            context.TrimmingWindowSettings.PropertyChanged -= mPropertyChangedHandler;
        }

        /// <summary>
        /// Copies the changed rectangle from the settings into the preview control and redraws the
        /// crop frame; other property names are ignored and any exception is discarded.
        /// </summary>
        private void TrimmingWindow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var context = DataContext as NWFUIDataContext;
            try
            {
                switch (e.PropertyName)
                {
                    case "TrimRect":
                        TrimImage.TrimRect = context.TrimmingWindowSettings.TrimRect;
                        TrimImage.UpdateTrimRect();
                        break;
                    case "ImageableRect":
                        TrimImage.ExtensionRect = context.TrimmingWindowSettings.ImageableRect;
                        TrimImage.UpdateTrimRect();
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void BindingCommandsForCustomTitleBar()
        {
            CommandBinding cbclose = new CommandBinding(ApplicationCommands.Close, new ExecutedRoutedEventHandler(CloseCustomWindow));
            CommandBinding cbmaximize = new CommandBinding(WindowCommands.MaximizeCommand, new ExecutedRoutedEventHandler(SizeStateChangedCustomWindow));
            this.CommandBindings.Add(cbclose);
            this.CommandBindings.Add(cbmaximize);

            CommandBinding cbok = new CommandBinding(WindowCommands.OKCommand, OKCommand_Executed);
            CommandBinding cbcn = new CommandBinding(WindowCommands.CancelCommand, CancelCommand_Executed);
            this.CommandBindings.Add(cbok);
            this.CommandBindings.Add(cbcn);
        }

        /// <summary>
        /// ウィンドウタイプを取得します。
        /// </summary>
        protected override CS_WINDOWTYPE windowType()
        {
            return CS_WINDOWTYPE.WINDOW_TRIMMING;
        }

        /// <summary>
        /// Trim領域をダブルクリックしたときのイベント処理
        /// </summary>
        private void TrimImage_TrimDoubleClick(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {
                try
                {
                    // A double click on the crop area asks the controller to restore the default
                    // crop rectangle; a failure leaves the current crop as it is.
                    context.UIController.TrimRectToDefault();
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// 領域移動が終了したときのイベント処理
        /// </summary>
        private void TrimImage_TrimEnded(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {
                try
                {
                    // Ends the drag begun in TrimImage_TrimBegan and continued through
                    // TrimImage_HookTrimMove.
                    context.UIController.FinishDragTrimRect();
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// 領域移動中のイベント処理
        /// </summary>
        private void TrimImage_TrimChanged(object sender, RoutedPropertyChangedEventArgs<Rect> e)
        {
        }

        /// <summary>
        /// 領域移動を開始したときのイベント処理
        /// </summary>
        private void TrimImage_TrimBegan(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {               
                try
                {
                    // The control packs the press position into OriginalSource as a dictionary;
                    // without a "Point" entry the drag is not started.
                    Dictionary<string, object> args = e.OriginalSource as Dictionary<string, object>;
                    if (args != null && args.ContainsKey("Point"))
                    {
                        Point point = (Point)args["Point"];
                        // Bounds are the preview image's rendered size with the origin at 0,0, the
                        // same rectangle passed on every step of the drag.
                        Rect imageableRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);

                        // Coordinates are truncated, not rounded: a press at 120.8, 45.3 starts
                        // the drag at 120, 45.
                        context.UIController.BeginDragTrimRect(imageableRect, (int)point.X, (int)point.Y);
                    }
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// 移動位置や選択ポイントの移動を通知するイベント処理
        /// </summary>
        private void TrimImage_HookTrimMove(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {
                try
                {
                    // OriginalSource carries the grabbed handle and the movement; any other type
                    // throws here, and the catch below skips the step.
                    var args = (UserTrimImage.HookMoveArgs)e.OriginalSource;
                    // The control's handle identifier is mapped to the controller's own dragging
                    // type before the move is applied.
                    CS_SLOTDRAGGINGTYPE draggingType = Util.DragPoint.ConvertEVRAVIKDraggingType(args.DragPointValue);
                    Rect imageableRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);
                    context.UIController.DragTrimRect(draggingType, imageableRect, (int)args.MoveX, (int)args.MoveY);
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// 追加型の開始イベント
        /// </summary>
        private void TrimImage_AddTrimBegan(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {
                try
                {
                    // For the add gestures OriginalSource is the pointer position itself, not a
                    // dictionary as in TrimImage_TrimBegan.
                    Point point = (Point)e.OriginalSource;
                    Rect imageableRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);

                    context.UIController.BeginAppendMode(imageableRect, (int)point.X, (int)point.Y);
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// 追加型のドラッグ移動イベント
        /// </summary>
        private void TrimImage_AddTrimDragMove(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {
                try
                {
                    Point point = (Point)e.OriginalSource;
                    Rect imageableRect = new Rect(0, 0, TrimImage.imageData.ActualWidth, TrimImage.imageData.ActualHeight);

                    // Called repeatedly between BeginAppendMode and FinishAppendMode with the
                    // current pointer position, truncated to int.
                    context.UIController.DragForAppendMode(imageableRect, (int)point.X, (int)point.Y);
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// 追加型の終了イベント
        /// </summary>
        private void TrimImage_AddTrimEnded(object sender, RoutedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {
                try
                {
                    context.UIController.FinishAppendMode();
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// ウィンドウのサイズが変更されたときのイベント処理
        /// </summary>
        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            if (context != null)
            {
                // Sizes are truncated to whole pixels, so 640.6 becomes 640; both must be set
                // before UpdatePreviewImageAreaSize uses them.
                context.TrimmingWindowSettings.PreviewAreaWidth = (int)e.NewSize.Width;
                context.TrimmingWindowSettings.PreviewAreaHeight = (int)e.NewSize.Height;
                context.TrimmingWindowSettings.UpdatePreviewImageAreaSize();
            }
        }

        /// <summary>
        /// Trimクリアを押したときのイベント処理
        /// </summary>
        private void buttonClear_Click(object sender, RoutedEventArgs e)
        {
            // The controller clears its crop first, and then the preview control drops its drawn
            // frame.
            mWinUIController.ClearTrimRect();
            TrimImage.ResetTrim();
        }

        /// <summary>
        /// ウィンドウがロードされたときのイベント処理
        /// </summary>
        private void TrimmingWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Base loading runs before the title bar is attached to this window.
            base.Window_Loaded(sender, e);

            customTitleBar.SetWindow(this);
            InvalidateVisual();

            customTitleBar.disableMinimizeButton();
            // The dialog has a 6-pixel resize border and a 25-pixel caption, and it cannot be
            // minimized.
            customTitleBar.SetResizeBorderThickness(6);
            customTitleBar.SetCaptionHeight(25);

            TrimImage.IsValidImage = true;

            Util.ViewUtility.SetAllChildrenNotTabStop( this );
        }

        /// <summary>
        /// 画面を閉じたときのイベント処理
        /// </summary>
        private void TrimmingWindow_Closed(object sender, EventArgs e)
        {
            // Undoes setupEvents and the title bar attachment from Loaded, so the settings object
            // no longer calls into the closed window.
            removeEventHandlers();
            customTitleBar.RemoveWindow(this);
        }

        /// <summary>
        /// ウィンドウが表示されたときのイベント処理
        /// </summary>
        private void TrimmingWindow_ContentRendered(object sender, EventArgs e)
        {
            // The preview for the trimming window type is requested only after the first render,
            // which comes later than Loaded.
            mWinUIController.UpdatePreviewImageWithWindowType(CS_WINDOWTYPE.WINDOW_TRIMMING);
        }

        /// <summary>
        /// Rule of thirdsが変更されたときのイベント処理
        /// </summary>
        private void checkBoxThirdGuide_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;
            if (checkbox == null)
                return;
            // IsChecked.Value is read directly, so the checkbox is expected to hold true or false,
            // not null.
            bool checkState = checkbox.IsChecked.Value;
            if (mWinUIController != null)
                mWinUIController.SetUseRuleOfThirds(checkState);
        }


        private void OKCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            // The OK and Cancel commands reuse the base dialog's button handlers and pass no
            // sender or event data.
            this.Button_OK_Click(null, null);
        }

        private void CancelCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            this.Button_Cancel_Click(null, null);
        }

        public void CloseCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        public void SizeStateChangedCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            // Toggles between maximized and normal; the title bar is told its new look before
            // WindowState changes.
            if (this.WindowState == System.Windows.WindowState.Maximized)
            {
                customTitleBar.normaled();
                this.WindowState = System.Windows.WindowState.Normal;
            }
            else
            {
                customTitleBar.maximized();
                this.WindowState = System.Windows.WindowState.Maximized;
            }
        }

        public void MinimizeCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            customTitleBar.minimized();
            this.WindowState = System.Windows.WindowState.Minimized;
        }
    }
}
