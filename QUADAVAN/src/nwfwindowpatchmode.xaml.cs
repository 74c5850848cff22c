/*
 * Drives a WPF print window. It builds an NWFUIDataContext and sets it as the window's
 * DataContext, then forwards user edits to the ARWinUIController held in mWinUIController. Those
 * edits arrive as sub-context PropertyChanged events, routed events and command bindings. Many
 * handlers first return when IsARLocked reports the lock held, and wrap the controller call in a
 * try block whose exceptions are dropped, so a rejected change leaves the UI as it is. Startup
 * runs in this order: the constructor (bracketed by LockAR and UnlockAR), then SetStartupInfo,
 * then Window_Loaded, which passes a CallbackReceiver and the plugin wrapper to the controller.
 * The two panel states are kept in BottomPanelClosed and RightPanelClosed and animated through
 * three dependency properties; the controller is told the final state when an animation completes,
 * and modal sub-dialogs go through OpenSubWindow, which tracks the current owner in activeWindow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using CNPSPAPP;
using CNPSPCNT;
using QUADAVAN.CustomTitle;
using QUADAVAN.Dialogs;
using QUADAVAN.MUI;
using QUADAVAN.UIData.ListItem;
using QUADAVAN.UserControls;
using QUADAVAN.UserControls.DragListBoxs;
using QUADAVAN.Util;
using System.Windows.Input;
using System.Windows.Media;
using Brushes = System.Windows.Media.Brushes;
using QUADAVAN.Command;
using QUADAVAN.CallbackReceivers;
using QUADAVAN.UIData;
using QUADAVAN;
using System.Security.Permissions;
using QUADAVAN.Styles.ImageButton;
using Point = System.Windows.Point;
using UIElement = System.Windows.UIElement;
using Thickness = System.Windows.Thickness;
using Cursor = System.Windows.Input.Cursor;
using Size = System.Windows.Size;
using Visibility = System.Windows.Visibility;
using UserControl = System.Windows.Controls.UserControl;
using Window = System.Windows.Window;
using System.Windows.Threading;
using BRILEBEX;
using System.Text;
using QUADAVAN.UI.CustomTitle;
using QUADAVAN.UI.Utility;
using Bitmap = System.Drawing.Bitmap;
using Rectangle = System.Drawing.Rectangle;
using Screen = System.Windows.Forms.Screen;

namespace QUADAVAN
{
    public partial class EVRAVIKWindowPatchMode : Window, INWFActivatable, ICustomTitleWindow
    {
        #region Definitions

        /// <summary>
        /// ダミーウィンドウタグ
        /// </summary>
        private const string PS_DUMMY_WINDOW_CLASS = "PSPParentWindow";
        /// <summary>
        /// Key of an Application resource. Window_SourceInitialized reads it as a Window to set its
        /// owner, and CloseSplashScreen reads it as a SplashScreen, removes the entry and closes
        /// it.
        /// </summary>
        private const string SPLASHSCREEN_RESOURCE_NAME = "SplashScreen";
        /// <summary>
        /// Quiet period for mRectChangedTimer: the window rectangle is sent to the controller only
        /// after moves and resizes have stopped for this long.
        /// </summary>
        const int RECT_CHANGED_TIMER_INTERVAL_MS = 300;

        /// <summary>
        /// Open ratio of the thumbnail area: OpenThumbnailPanel animates it to 1 and
        /// CloseThumbnailPanel to 0. Its default of 1 matches BottomPanelClosed starting false.
        /// </summary>
        public static readonly DependencyProperty PanelHeightAnimationRateProperty =
            DependencyProperty.Register("PanelHeightAnimationRate", typeof(double), typeof(EVRAVIKWindowPatchMode), new UIPropertyMetadata(1.0d));
        /// <summary>
        /// Open ratio of the settings panel width, animated to 1 by OpenSettingPanel and to 0 by
        /// CloseSettingPanel; its default of 1 matches RightPanelClosed starting false.
        /// </summary>
        public static readonly DependencyProperty PanelWidthAnimationRateProperty =
            DependencyProperty.Register("PanelWidthAnimationRate", typeof(double), typeof(EVRAVIKWindowPatchMode), new UIPropertyMetadata(1.0d));
        /// <summary>
        /// Animated by both panel methods. The target is 1 only when the settings panel is closed
        /// and the thumbnail area is open, and 0 otherwise; the default of 0 fits both panels
        /// starting open.
        /// </summary>
        public static readonly DependencyProperty FavoritePanelHeightAnimationRateProperty =
            DependencyProperty.Register("FavoritePanelHeightAnimationRate", typeof(double), typeof(EVRAVIKWindowPatchMode), new UIPropertyMetadata(0.0d));
        #endregion

        #region Members

        /// <summary>
        /// Created in the constructor. Window_Loaded attaches it with SetWindow and Window_Closed
        /// detaches it with RemoveWindow; size changes call its maximized, normaled and minimized
        /// methods.
        /// </summary>
        internal UI.CustomTitle.CustomTitleBar customTitleBar;

        /// <summary>
        /// Set by SetStartupInfo. Window_Loaded throws InvalidOperationException if it is still
        /// null, so SetStartupInfo must run before the window loads.
        /// </summary>
        KPIFuncListWrapper mPlugin;

        /// <summary>
        /// Obtained from ARWinUIController.GetController in the constructor. If that call throws,
        /// the field stays null, and each later call on it fails inside its caller's try block or,
        /// where there is none, propagates.
        /// </summary>
        private ARWinUIController mWinUIController;
        /// <summary>
        /// Startup source cast from the integer given to SetStartupInfo; BringToTopPSDummyWindow
        /// acts only for one of its values.
        /// </summary>
        private StartupValues mStartupFrom;
        /// <summary>
        /// Also passed to every dialog opened by OpenSubWindow, so dialogs edit the same settings
        /// objects as the main window.
        /// </summary>
        private NWFUIDataContext mDataContext;          //ｺﾝﾄﾛｰﾙとの通信用DataContext
        private ResourceStringManager mStringManager;         //STRINGリソース情報

        /// <summary>
        /// Restarted on each location or size change and stopped on its first tick, so it fires
        /// once per burst of changes.
        /// </summary>
        private DispatcherTimer mRectChangedTimer;

        /// <summary>
        /// Only CloseFavoriteWindow touches this field; it closes and clears the window when the
        /// field is set.
        /// </summary>
        private FavoriteWindow favoriteWindow;

        /// <summary>
        /// Created in Window_Loaded and bound to this window with SetPatchModeWindowController
        /// before the controller's OnLoad receives it.
        /// </summary>
        private CallbackReceiver receiver;

        //ウィンドウの準備完了フラグ
        private bool mLoadingCompleted = false;
        /// <summary>
        /// Owner to use for the next dialog; null means this window. OpenSubWindow sets it to the
        /// open dialog and restores the previous owner afterwards.
        /// </summary>
        private Window activeWindow;
        private int raiseGuardCounter;

        /// <summary>
        /// Guards isExitApplication, so only the first of several concurrent ExitApplication calls
        /// shows the message and shuts down.
        /// </summary>
        private readonly object asyncLockObj = new object();
        private bool isExitApplication = false;
        /// <summary>
        /// Holds a 64 MiB array from the start of Window_Loaded until near the end of that method;
        /// ExitApplication also releases it before forcing a collection.
        /// </summary>
        private byte[] keepBin;

        /// <summary>
        /// Track the state chosen by the open and close methods. Each flag is updated without
        /// waiting for the animation, so the toggle handlers read the intended state even while an
        /// animation is running.
        /// </summary>
        private bool BottomPanelClosed;
        private bool RightPanelClosed;

        /// <summary>
        /// Created by StartDisplayProfileChangedObserver and cleared by
        /// StopDisplayProfileChangedObserver. The handler in mProfileEventHandler is created once,
        /// so the same delegate instance can be removed on stop.
        /// </summary>
        private DisplayProfileObserver mProfileObserver;
        private DisplayProfileObserver.DisplayProfileChangedEventHandler mProfileEventHandler;

        #endregion
        #region Dispatcher Exception処理

        /// <summary>
        /// Dispatcher unhandled exception event handler method.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event parameters.</param>
        private void DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Any exception that reaches the dispatcher ends the application through
            // ExitApplication; this handler is attached at the start of Window_Loaded.
            this.ExitApplication();

        }

        /// <summary>
        /// Registered first thing in the constructor for unhandled exceptions on any thread of the
        /// AppDomain; it shares the dispatcher handler's shutdown path.
        /// </summary>
        private void AppDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

            this.ExitApplication();
        }

        /// <summary>
        /// アプリケーションを終了を強制するメソッド
        /// </summary>
        private void ExitApplication()
        {
            // The flag is checked and set under the lock. A second exception, from the dispatcher
            // or another thread, therefore returns here instead of showing a second message box.
            lock (this.asyncLockObj)
            {
                if (this.isExitApplication)
                {
                    return;
                }
                this.isExitApplication = true;
            }
            // The reserved array is dropped, then memory is collected twice with finalizers run in
            // between. The second collection reclaims objects released by those finalizers, all
            // before the message box is built.
            keepBin = null;

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            // The string manager can still be null if the failure happened before the constructor
            // assigned it.
            if (this.mStringManager == null)
            {
                this.mStringManager = ResourceStringManager.GetStringManager();
            }

            // 回復不能なエラーが発生したので、PSPを終了してください
            string message = this.mStringManager.GetString("IDS_MESSAGE_ERR_ERROR_OCCURRED");
            // The message is two resource strings joined by a line break; the caption comes from a
            // separate GetStringManager call.
            message += System.Environment.NewLine + this.mStringManager.GetString("IDS_MESSAGE_ERR_EXIT_PSP");
            string caption = QUADAVAN.Util.ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");

            MessageBox.Show(
            message,
            caption,
            MessageBoxButton.OK,
            MessageBoxImage.Hand);

            // Shutdown runs only when an Application object exists; without one the method returns
            // after the message box.
            if (System.Windows.Application.Current != null)
            {
                System.Windows.Application.Current.Shutdown();
            }
        }
        #endregion
        #region Constructor

        public EVRAVIKWindowPatchMode()
        {
            // Subscribed before anything else in the constructor; the dispatcher-level handler is
            // added later, in Window_Loaded.
            AppDomain.CurrentDomain.UnhandledException += this.AppDomainUnhandledException;

            mLoadingCompleted = false;

            MUIManager.GetManager().LoadAndSetCultureInfo();

            CommonUtility.CheckScreenSize();

            // The title bar and its command bindings are created before InitializeComponent, so
            // the bindings exist when the window content loads.
            customTitleBar = new UI.CustomTitle.CustomTitleBar();

            BindingCommandsForCustomTitleBar();
            // If GetController throws, mWinUIController stays null. LockAR, UnlockAR and
            // IsARLocked swallow the resulting failures, and IsARLocked then reports false.
            try
            {
                mWinUIController = ARWinUIController.GetController();
            }
            catch (Exception e)
            {
            }

            //lock
            this.LockAR();

            // Every sub-context is created before any handler is attached, because
            // ObservePanelState and the PropertyChanged subscriptions below dereference them.
            mDataContext = new NWFUIDataContext();

            // mWindowDataContext.OwnerDataContextを初期化する。
            mDataContext.MainPrintSetting = new PrinterSettingsContext();
            mDataContext.CorrectionSetting = new CorrectionSettingContext();
            mDataContext.ColorManagementSetting = new ColorManagementContext();
            mDataContext.PatternPrintSetting = new PatternPrintContext();
            // The pattern-print context gets its own CorrectionSettingContext, separate from
            // mDataContext.CorrectionSetting. The Event_CorrectionValueChanged subscription below
            // therefore does not see its changes.
            mDataContext.PatternPrintSetting.CorrectionSetting = new CorrectionSettingContext();
            mDataContext.LayoutOptions = new LayoutOptionContext();
            mDataContext.LayoutSetting = new LayoutSettingContext();
            mDataContext.FavoriteSetting = new FavoriteSettingsContext();
            mDataContext.PrintOption = new PrintOptionContext();
            mDataContext.ExSettings = new ExSettingsContext();
            mDataContext.TextSettings = new TextSettingsContext();
            mDataContext.Other = new OtherContext();
            mDataContext.MainWindowSetting = new MainWindowContext();
            mDataContext.MainWindowSetting.MainWindowPreviewAreaContext = new PreviewAreaContext();
            mDataContext.ThumbnailData = new ThumbnailListContext();
            mDataContext.TrimmingWindowSettings = new TrimmingWindowContext();
            mDataContext.CustomPaperSizeSettings = new CustomPaperSizeContext();
            mDataContext.UIController = mWinUIController;
            // Starts empty; nothing in this class adds entries to it.
            mDataContext.WindowBehinds = new Dictionary<CS_WINDOWTYPE, SettingDialogWindow>();

            // Set before ObservePanelState and InitializeComponent, so bindings resolve against
            // this context from the start.
            this.DataContext = mDataContext;

            // UIState changes are ignored until mLoadingCompleted is set at the end of
            // Window_Loaded.
            ObservePanelState();

            // ExitApplication also fetches the manager on its own, in case it runs before this
            // line.
            this.mStringManager = ResourceStringManager.GetStringManager();
            //イベントハンドラの登録
            AddHandler(UserControls.UserCorrection.CorrectionValueToDefaultEvent, new RoutedEventHandler(Event_CorrectionValueToDefault));
            // Routed events are handled at window level, so an event raised by any descendant
            // control reaches these handlers.
            AddHandler(SettingDialogWindow.ShowSubDialogEvent, new RoutedEventHandler(Event_ShowSubDialogEvent));
            /*ヘッダー・フッター*/
            // トリミング
            this.AddHandler(UserTrimImage.TrimBeganEvent, new RoutedEventHandler(Event_TrimBegan));
            this.AddHandler(UserTrimImage.TrimEndedEvent, new RoutedEventHandler(Event_TrimEnded));
            this.AddHandler(UserTrimImage.HookTrimMoveEvent, new RoutedEventHandler(Event_HookTrimMove));


            // 補正の変更通知ハンドラの登録
            mDataContext.CorrectionSetting.PropertyChanged += new PropertyChangedEventHandler(Event_CorrectionValueChanged);
            // Each settings context reports through PropertyChanged, and each handler turns the
            // new value into a controller call. All but LayoutSetting_PropertyChanged first return
            // while the AR lock is held.
            mDataContext.MainPrintSetting.PropertyChanged += new PropertyChangedEventHandler(Event_PrinterSettingChanged);
            mDataContext.LayoutOptions.PropertyChanged += new PropertyChangedEventHandler(Event_LayoutOptionsChanged);
            mDataContext.FavoriteSetting.PropertyChanged += new PropertyChangedEventHandler(Event_FavoriteSettingValueChanged);
            mDataContext.ColorManagementSetting.PropertyChanged += new PropertyChangedEventHandler(ColorManagementSetting_PropertyChanged);
            mDataContext.LayoutSetting.PropertyChanged += new PropertyChangedEventHandler(LayoutSetting_PropertyChanged);

            // 必要な情報と、コマンドの割り当て
            mRectChangedTimer = new DispatcherTimer();
            // A DispatcherTimer ticks on the UI thread, so its tick handler can read window
            // geometry directly.
            mRectChangedTimer.Interval = TimeSpan.FromMilliseconds(RECT_CHANGED_TIMER_INTERVAL_MS);
            mRectChangedTimer.Tick += new EventHandler(this.mRectChangedTimer_Tick);

            // Bindings go into this window's CommandBindings, so commands invoked from any focused
            // descendant route here.
            RegisterCommands();

            this.GetCultureInfo();

            // Runs while the AR lock is held and before InitializeComponent; it can switch the
            // whole process to software rendering.
            CheckHardwareAcceleration();

            // unlock
            this.UnlockAR();


            // Runs after the data context and all handlers are in place and after UnlockAR.
            InitializeComponent();
            Icon = CommonUtility.GetApplicationIconByOS();
            // Registers this window with PixelScaleUtility, whose WpfToDevice conversion
            // SetWindowRectToAR uses later.
            PixelScaleUtility.Current.SetVisual(this);
        }

        /// <summary>
        /// Mirrors UIState's open flags onto the panels. Any property change on RightPaneAreaMain
        /// opens or closes the settings panel, and any change on ThumbnailArea does the same for
        /// the thumbnail area. The open and close methods return early when the state already
        /// matches.
        /// </summary>
        private void ObservePanelState()
        {
            mDataContext.UIState.RightPaneAreaMain.PropertyChanged += (sender, e) =>
            {
                // Before loading completes, InitSetupFinishedFromAR applies the initial state
                // instead, without animation.
                if (!mLoadingCompleted)
                {
                    return;
                }
                if (mDataContext.UIState.RightPaneAreaMain.IsOpened)
                {
                    this.OpenSettingPanel();
                }
                else
                {
                    this.CloseSettingPanel();
                }
            };

            mDataContext.UIState.ThumbnailArea.PropertyChanged += (sender, e) =>
            {
                if (!mLoadingCompleted)
                {
                    return;
                }
                if (mDataContext.UIState.ThumbnailArea.IsOpened)
                {
                    this.OpenThumbnailPanel();
                }
                else
                {
                    this.CloseThumbnailPanel();
                }
            };
        }

        /// <summary>
        /// コマンド紐付けメソッド
        /// </summary>
        /// <param name="command">実施可能か判断する、またはコマンドを実行するロジックを持っているICommand</param>
        /// <param name="Executed">public delegate void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e);</param>
        /// <param name="CanExecute">public delegate void CanExecuteRoutedEventHandler(object sender, CanExecuteRoutedEventArgs e);</param>
        private void AddCommandBinding(ICommand command, ExecutedRoutedEventHandler execHandler, CanExecuteRoutedEventHandler canHandler = null)
        {
            // canHandler may be null; the CommandBinding then reports the command as executable
            // because an Executed handler is present.
            this.CommandBindings.Add(new CommandBinding(command, execHandler, canHandler));
        }

        private void BindingCommandsForCustomTitleBar()
        {
            AddCommandBinding(ApplicationCommands.Close, CloseCustomWindow);
            AddCommandBinding(WindowCommands.MaximizeCommand, SizeStateChangedCustomWindow);
            AddCommandBinding(WindowCommands.MinimizeCommand, MinimizeCustomWindow);
        }

        /// <summary> 各コマンドと、コマンドに応じた行動を起こすハンドラを紐付けます。 </summary>
        private void RegisterCommands()
        {
            // －－－－－
            // MainWindow
            // －－－－－

            // Favorite
            AddCommandBinding(CustomCommand.FavoriteAddCommand, FavoriteAddCommand_Executed);
            AddCommandBinding(CustomCommand.FavoriteDeleteCommand, FavoriteDeleteCommand_Executed);
            AddCommandBinding(CustomCommand.FavoriteInfoCommand, FavoriteInfoCommand_Executed);

            // Layout
            AddCommandBinding(CustomCommand.LayoutAddCommand, LayoutAddCommand_Executed);
            AddCommandBinding(CustomCommand.LayoutDeleteCommand, LayoutDeleteCommand_Executed);

            // ShortCutKey
            CustomCommand.SCShowHelp.InputGestures.Add(new System.Windows.Input.KeyGesture(System.Windows.Input.Key.F1));
            // Gestures are added to the CustomCommand command objects; they fire here because the
            // bindings below register each command on this window.
            CustomCommand.SCSelectAll.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.A, ModifierKeys.Control));
            CustomCommand.SCClear.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.U, ModifierKeys.Control));
            CustomCommand.SCNextPage.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F, ModifierKeys.Control));
            CustomCommand.SCPrevPage.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.B, ModifierKeys.Control));
            CustomCommand.SCTurnRight.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.R, ModifierKeys.Control));
            CustomCommand.SCTurnLeft.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.L, ModifierKeys.Control));
            CustomCommand.SCShowTrimming.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.T, ModifierKeys.Control));
            CustomCommand.SCPrint.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.P, ModifierKeys.Control));
            
            // F1 and the help menu's SearchTopic both run SearchTopic_Executed. This shortcut
            // binding has no CanExecute handler, while the menu binding follows
            // ManualLinkAvailable.
            AddCommandBinding(CustomCommand.SCShowHelp, SearchTopic_Executed);
            AddCommandBinding(CustomCommand.SCSelectAll, SC_SelectAllCommand_Executed);
            AddCommandBinding(CustomCommand.SCClear, SC_ClearCommand_Executed);
            AddCommandBinding(CustomCommand.SCNextPage, SC_NextPageCommand_Executed);
            AddCommandBinding(CustomCommand.SCPrevPage, SC_PrevPageCommand_Executed);
            AddCommandBinding(CustomCommand.SCTurnRight, SC_TurnRightCommand_Executed);
            AddCommandBinding(CustomCommand.SCTurnLeft, SC_TurnLeftCommand_Executed);
            AddCommandBinding(CustomCommand.SCShowTrimming, SC_ShowTrimmingCommand_Executed);
            AddCommandBinding(CustomCommand.SCPrint, SC_PrintCommand_Executed);

            // メニュー：ファイル
            AddCommandBinding(MenuCommandLibrary.OtherSettings, OtherSettings_Executed, OtherSettings_CanExecute);
            AddCommandBinding(MenuCommandLibrary.Print, Print_Executed, Print_CanExecute);
            AddCommandBinding(MenuCommandLibrary.Close, Close_Executed, Close_CanExecute);

            // メニュー：編集
            AddCommandBinding(MenuCommandLibrary.InitSort, InitSort_Executed, InitSort_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortByDate, SortByDate_Executed, SortByDate_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortByName, SortByName_Executed, SortByName_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortByOrientation, SortByOrientation_Executed, SortByOrientation_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortInverse, SortInverse_Executed, SortInverse_CanExecute);

            // メニュー：ヘルプ
            AddCommandBinding(MenuCommandLibrary.SearchTopic, SearchTopic_Executed, SearchTopic_CanExecute);
            AddCommandBinding(MenuCommandLibrary.VersionInfo, VersionInfo_Executed, VersionInfo_CanExecute);

            // メニュー：印刷する画像の設定
            AddCommandBinding(MenuCommandLibrary.SelectAll, SelectAll_Executed, SelectAll_CanExecute);
            AddCommandBinding(MenuCommandLibrary.ClearAll, ClearAll_Executed, ClearAll_CanExecute);

        }
        #endregion Constructor

        #region ARロック制御

        /// <summary>
        /// ARのロックを掛けたいときに呼ぶメソッド
        /// </summary>
        internal void LockAR()
        {
            raiseGuardCounter++;
            try
            {
                // Failures are swallowed, so callers cannot tell whether the lock was taken.
                // IsARLocked asks the controller rather than reading a local flag.
                mWinUIController.LockAR();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// ARロックを解除したいときに呼ぶメソッド
        /// </summary>
        internal void UnlockAR()
        {
            try
            {
                // Paired with LockAR; the constructor brackets its setup between the two calls.
                mWinUIController.UnlockAR();
            }
            catch (Exception e)
            {
            }
        }

        internal Boolean IsARLocked()
        {
            try
            {
                // The lock state lives in the controller. On any exception, including a null
                // controller, the method falls through and reports unlocked.
                return mWinUIController.IsARLocked();

            }
            catch (Exception e)
            {
            }
            return false;
        }
        #endregion ARロック制御

        #region ｳｨﾝﾄﾞｳ表示

        /// <summary>
        /// ウィンドウの起動されたパラメータをセットする。
        /// </summary>
        /// <param name="funcList"></param>
        /// <param name="startupFrom"></param>
        public void SetStartupInfo(KPIFuncListWrapper funcList, Int32 startupFrom)
        {
            // The integer is cast without range checking; only the comparison in
            // BringToTopPSDummyWindow reads the result.
            mStartupFrom = (StartupValues)startupFrom;
            mPlugin = funcList;
        }

        /// <summary>
        /// ｳｨﾝﾄﾞｳハンドルの生成後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_SourceInitialized(object sender, EventArgs e)
        {
            // Runs once the window handle exists, so the splash window can take this window as
            // Owner. A missing resource, or one that is not a Window, is skipped by the as-cast.
            var splashScreen = System.Windows.Application.Current.Resources[SPLASHSCREEN_RESOURCE_NAME] as Window;
            if (splashScreen != null)
            {
                splashScreen.Owner = this;
            }
        }

        /// <summary>
        /// ｳｨﾝﾄﾞｳ描画直前の初期化処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Dispatcher exceptions reach ExitApplication only from this point on.
            if (System.Windows.Application.Current != null)
            {
                System.Windows.Application.Current.DispatcherUnhandledException += DispatcherUnhandledException;
            }
            // Hides the controls not used in this window before the controller initializes.
            SetPatchModeControls();

            isExitApplication = false;
            // Allocated here and released near the end of this method, followed by forced
            // collections.
            keepBin = new byte[67108864];

            // Called here and again after Activate; each call acts only for the startup value
            // checked in BringToTopPSDummyWindow.
            BringToTopPSDummyWindow();

            // Reorder and click events of the thumbnail list are forwarded to the controller by
            // the handlers below.
            imageThumbnail.SequenceChanged += imageThumbnail_ItemChanged;
            imageThumbnail.MouseUp += imageThumbnail_MouseUp;

            // The trim UI stays hidden while the controller initializes and is shown again once
            // Initialize returns.
            UserImageSelect.VisibilityTrim = Visibility.Hidden;

            DebugUtil.NullCheck(customTitleBar);
            customTitleBar.SetWindow(this);

            // The receiver is bound to this window before OnLoad receives it. OnLoad failures are
            // swallowed, so loading continues even if OnLoad throws.
            receiver = new CallbackReceiver();
            receiver.SetPatchModeWindowController(this);
            try {
                mWinUIController.OnLoad(receiver);
            } catch (Exception inEx) {
            }

            // SetStartupInfo must have supplied the plugin wrapper; without it, loading stops here
            // with InvalidOperationException before Initialize is called.
            if (mPlugin == null) 
            {
                throw new InvalidOperationException();
            }

            try
            {
                mWinUIController.Initialize(this.mPlugin);
            }
            catch (Exception ex)
            {
            }

            // Clears tab stops on all descendants via ViewUtility, after Initialize has returned.
            ViewUtility.SetAllChildrenNotTabStop(this);
            UserImageSelect.VisibilityTrim = System.Windows.Visibility.Visible;

            //ｳｨﾝﾄﾞｳを最前面へ
            this.Activate();

            BringToTopPSDummyWindow();
            CommonUtility.DoEvents();

            // Set only after Initialize, Activate and DoEvents have returned; until then
            // ObservePanelState's handlers ignore UIState changes.
            mLoadingCompleted = true;

            this.CloseSplashScreen();
            // Runs after the splash screen closes. If the window still has the far-off, zero-size
            // bounds from Window_Initialized, it fails the containment check and is moved into the
            // working area.
            this.MoveWindowToScreenAreaIfNeeds();

            keepBin = null;

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();


            // Thumbnails are refreshed only when the list object exists; a null list skips the
            // update.
            if (mDataContext.ThumbnailData.ThumbnailItems != null)
            {
                this.mDataContext.UIController.UpdateThumbnail();
            }
        }

        /// <summary>
        /// Collapses the sample-print button, the print-info toolbar button and the photo-info
        /// options of the font panel. Collapsed elements, unlike Hidden ones, take no layout space.
        /// </summary>
        private void SetPatchModeControls()
        {
            this.userPrintPanel1.UserCorrection.ButtonSamplePrint.Visibility = Visibility.Collapsed;
            this.ToolBar.ButtonPrintInfo.Visibility = Visibility.Collapsed;
            this.userPrintPanel1.UserLayout.UserFont.PhotoInfo.Visibility = Visibility.Collapsed;
            this.userPrintPanel1.UserLayout.UserFont.checkBoxPhotoInfo.Visibility = Visibility.Collapsed;
            this.userPrintPanel1.UserLayout.UserFont.checkBoxFileNamePhotoInfo.Visibility = Visibility.Collapsed;
            this.userPrintPanel1.UserLayout.UserFont.checkBoxPhotoInfoBorder.Visibility = Visibility.Collapsed;
        }

        private void CloseSplashScreen()
        {
            // Any failure here is dropped, so a missing or already closed splash screen does not
            // stop loading.
            try
            {
                if (System.Windows.Application.Current.Resources.Contains(SPLASHSCREEN_RESOURCE_NAME))
                {
                    // The entry is removed even when it is not a SplashScreen, so a second call
                    // finds nothing; Close runs only for an initialized SplashScreen.
                    var splashScreen = System.Windows.Application.Current.Resources[SPLASHSCREEN_RESOURCE_NAME] as SplashScreen;
                    System.Windows.Application.Current.Resources.Remove(SPLASHSCREEN_RESOURCE_NAME);
                    if (splashScreen != null && splashScreen.IsInitialized)
                    {
                        splashScreen.Close();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void MoveWindowToScreenAreaIfNeeds()
        {
            // Only a window in Normal state is checked; maximized and minimized windows are left
            // where they are.
            if (WindowState != WindowState.Normal)
            {
                return;
            }

            var screenBounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            var source = PresentationSource.FromVisual(this);
            // TransformToDevice maps WPF units to device pixels, with M11 and M22 as the
            // horizontal and vertical scale; without a presentation source the identity matrix is
            // used. Example: at 150% scaling, Left 100 and Width 800 become 150 and 1200 pixels.
            var toDevice = (source != null && source.CompositionTarget != null) ? source.CompositionTarget.TransformToDevice : System.Windows.Media.Matrix.Identity;
            var windowBounds = new System.Drawing.Rectangle((int)(Left * toDevice.M11), (int)(Top * toDevice.M22), (int)(Width * toDevice.M11), (int)(Height * toDevice.M22));
            // A window wholly inside the primary screen's working area is left alone. A window
            // partly or fully outside it is adjusted, even if it lies on another monitor.
            if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Contains(windowBounds))
            {
                return;
            }
            // The adjusted rectangle, computed with a 1024 by 700 size argument, is converted back
            // by dividing by the same scale factors. At 150%, a 1536-pixel width becomes 1024
            // units.
            var newBounds = QUADAVAN.Util.WindowRectUtility.AdjustWindowRectToScreen(screenBounds, windowBounds, new System.Drawing.Size(1024, 700));
            Left = newBounds.Left / toDevice.M11;
            Top = newBounds.Top / toDevice.M22;
            Width = newBounds.Width / toDevice.M11;
            Height = newBounds.Height / toDevice.M22;
        }

        private void EVRAVIKWindowMain_LostFocus(object sender, RoutedEventArgs e)
        {
            // Takes keyboard focus back whenever the window reports losing it.
            Focus();
            var isFocused = this.IsFocused;
            return;
        }

        private void Window_MouseEvent(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The preview area counts as hovered while the pointer is over either the image
            // selection control or the toolbar.
            mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.IsMouseOver
                = this.UserImageSelect.IsMouseOver || this.ToolBar.IsMouseOver;
        }

        /// <summary>
        /// Applies the initial panel states once the controller finishes setup; closed areas are
        /// collapsed without animation. The close methods act only while their flag is still false,
        /// so this must run while both flags hold their initial false values.
        /// </summary>
        public void InitSetupFinishedFromAR()
        {
            if (!mDataContext.UIState.ThumbnailArea.IsOpened)
            {
                // With animation off, the rate is set directly. The completion callback still runs
                // synchronously and queues the notice that the preview area is closed.
                this.CloseThumbnailPanel(false);
                this.BottomPanelClosed = true;
            }

            if (!mDataContext.UIState.RightPaneAreaMain.IsOpened)
            {
                // With animation off, CloseSettingPanel sets the width rate to 0 and, if the
                // thumbnail area is open, the favorite rate to 1. It then queues the close
                // notification.
                this.CloseSettingPanel(false);
                this.RightPanelClosed = true;
            }
        }

        private void onChangeThumbnail(object sender, RoutedEventArgs e)
        {
            var set = ((ListBox)sender).SelectedIndex;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // Terminate failures are dropped, so the title bar is still detached afterwards.
                mWinUIController.Terminate();
            }
            catch (Exception ex)
            {
            }

            DebugUtil.NullCheck(customTitleBar);
            customTitleBar.RemoveWindow(this);
        }

        #endregion ｳｨﾝﾄﾞｳ表示

        #region ｺﾝﾄﾛｰﾙ操作によるARへの状態通知

        /// <summary>
        /// プリンターの設定に変更があった際に呼ばれれる。
        /// </summary>
        /// <param name="sender">プロパティを持っているDataContextが入る</param>
        /// <param name="e">イベントデータが入る</param>
        private void Event_PrinterSettingChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes made while the AR lock is held are not forwarded.
            if (IsARLocked())
            {
                return;
            }

            try
            {
                // Each listed property name maps to one controller call. Any other name reaches
                // the default throw, which the catch below absorbs, so such changes send nothing.
                switch (e.PropertyName)
                {
                    case "CurrentPaperSize":
                        mWinUIController.SetPaperSizeWithWindowType(
                            mDataContext.MainPrintSetting.CurrentPaperSize.GetID(),
                            CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                        break;
                    case "CurrentPrinter":
                        {
                            // The selected printer is looked up in PrinterList by name, and the
                            // last entry with that name wins. If none matches, the throw goes to
                            // the catch below and no printer is sent.
                            var name = mDataContext.MainPrintSetting.CurrentPrinter.GetPrinterName();
                            WinPrinterInfo foundPrinter = null;
                            foreach (var printer in mDataContext.MainPrintSetting.PrinterList)
                            {
                                if (printer.GetPrinterName().Equals(name))
                                {
                                    foundPrinter = printer;
                                }
                            }
                            if (foundPrinter == null)
                            {
                                throw new Exception("Event_PrinterSelectionChanged");
                            }
                            mWinUIController.SetPrinterWithWindowType(
                                foundPrinter.GetPrinterName(),
                                foundPrinter.GetDriverName(),
                                CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                            break;
                        }

                    case "CurrentPaperType":
                        mWinUIController.SetMediaWithWindowType(
                            mDataContext.MainPrintSetting.CurrentPaperType.GetID(),
                            CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                        break;
                    case "CurrentPaperSource":
                        mWinUIController.SetPaperSourcerWithWindowType(
                            mDataContext.MainPrintSetting.CurrentPaperSource.GetID(),
                            CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                        break;
                    case "CurrentPrintQuality":
                        mWinUIController.SetCustomQualityrWithWindowType(
                            mDataContext.MainPrintSetting.CurrentPrintQuality,
                            CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                        break;
                    case "CurrentPrintQualityForDialog":
                        // Only dialog quality values 4 to 8 are sent, each only while its matching
                        // flag is true: 4 needs PrintQuality1Enabled, and 8 needs
                        // PrintQuality5Enabled. Any other value, or a disabled one, returns
                        // without a call. Example: value 6 with PrintQuality3Enabled false sends
                        // nothing.
                        switch (mDataContext.MainPrintSetting.CurrentPrintQualityForDialog)
                        {
                            case 4:
                                if (!mDataContext.MainPrintSetting.PrintQuality1Enabled)
                                {
                                    return;
                                }
                                break;
                            case 5:
                                if (!mDataContext.MainPrintSetting.PrintQuality2Enabled)
                                {
                                    return;
                                }
                                break;
                            case 6:
                                if (!mDataContext.MainPrintSetting.PrintQuality3Enabled)
                                {
                                    return;
                                }
                                break;
                            case 7:
                                if (!mDataContext.MainPrintSetting.PrintQuality4Enabled)
                                {
                                    return;
                                }
                                break;
                            case 8:
                                if (!mDataContext.MainPrintSetting.PrintQuality5Enabled)
                                {
                                    return;
                                }
                                break;
                            default:
                                return;

                        }
                        // Unlike CurrentPrintQuality, this value is sent for the custom-quality
                        // dialog window type rather than the main window.
                        mWinUIController.SetCustomQualityrWithWindowType(
                            mDataContext.MainPrintSetting.CurrentPrintQualityForDialog,
                            CS_WINDOWTYPE.CS_WTYPE_CUSTOMQUALITYDLG);
                        break;
                    case "IsMonochromePhoto":
                        mWinUIController.SetGrayScale(mDataContext.MainPrintSetting.IsMonochromePhoto);
                        break;
                    case "ApplyClearCoating":
                        mWinUIController.SetClearCoat(mDataContext.MainPrintSetting.ApplyClearCoating);
                        break;
                    default:
                        throw new Exception("Event_PrinterSettingChanged");

                }
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// レイアウトオプションに変更があった際に呼ばれれる。
        /// </summary>
        /// <param name="sender">プロパティを持っているDataContextが入る</param>
        /// <param name="e">イベントデータが入る</param>
        private void Event_LayoutOptionsChanged(object sender, PropertyChangedEventArgs e)
        {
            // Whatever property changed, both layout options are read and sent together in a new
            // WinLayoutOptionData, which the using block disposes after the call.
            if (IsARLocked()) { return; }

            using (var RData = new WinLayoutOptionData())
            {

                RData.SetBackgroundBlack(
                    mDataContext.LayoutOptions.IsBackgroundBlack);
                // MarginAlignment's ID is cast directly to CS_MARGIN_ALIGNMENT, so the two must
                // share their numbering.
                RData.SetMarginAlignment(
                    (CS_MARGIN_ALIGNMENT)mDataContext.LayoutOptions.MarginAlignment.GetID());

                try
                {
                    mWinUIController.SetLayoutOptionData(RData);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// 補正に変更があった際に呼ばれれる。
        /// </summary>
        /// <param name="sender">プロパティを持っているDataContextが入る</param>
        /// <param name="e">イベントデータが入る</param>
        private void Event_CorrectionValueChanged(object sender, PropertyChangedEventArgs e)
        {
            // Besides the lock, the window must be active. Changes made while another window, such
            // as a modal dialog, is active are not forwarded from here.
            if (IsARLocked() || !IsActive) { return; }

            // Values are written into the object returned by ColorSetting.GetCorrectionSetting;
            // the send below calls GetCorrectionSetting again to pass the setting on.
            var CorrectionSetting = mDataContext.ColorSetting.GetCorrectionSetting();

            // On every correction change, a grayscale ID of NONE is replaced by MONOTONE2 before
            // the changed value is applied.
            if (CorrectionSetting.GetGrayScaleID() == CsMonochromeID.NONE)
                CorrectionSetting.SetGrayScaleID(CsMonochromeID.MONOTONE2);

            switch (e.PropertyName)
            {
                // The five balance and tone values are written together, so a change to any one of
                // them also resends the other four.
                case "ColorBalanceC":
                case "ColorBalanceY":
                case "ColorBalanceM":
                case "Brightness":
                case "Contrast":
                    CorrectionSetting.SetColorC(mDataContext.CorrectionSetting.ColorBalanceC);
                    CorrectionSetting.SetColorY(mDataContext.CorrectionSetting.ColorBalanceY);
                    CorrectionSetting.SetColorM(mDataContext.CorrectionSetting.ColorBalanceM);
                    CorrectionSetting.SetBrightness(mDataContext.CorrectionSetting.Brightness);
                    CorrectionSetting.SetContrast(mDataContext.CorrectionSetting.Contrast);
                    break;

                case "ApplyDarkerTone":
                case "DarkerToneValue":
                    CorrectionSetting.SetUseColorCast(mDataContext.CorrectionSetting.ApplyDarkerTone);
                    CorrectionSetting.SetColorCast(mDataContext.CorrectionSetting.DarkerToneValue);
                    break;

                case "CurrentMonochroTone":
                    CorrectionSetting.SetGrayScaleID(
                        (CsMonochromeID)mDataContext.CorrectionSetting.CurrentMonochroTone.GetID());
                    break;

                // If the stored monochrome coordinates already equal the point, the method returns
                // without sending. Otherwise both coordinates are truncated to int when stored, so
                // an X of 12.7 is stored as 12.
                case "MonochromePoint":
                    if (CorrectionSetting.GetMonochromeX() == mDataContext.CorrectionSetting.MonochromePoint.X
                        && CorrectionSetting.GetMonochromeY() == mDataContext.CorrectionSetting.MonochromePoint.Y)
                    {
                        return;
                    }
                    CorrectionSetting.SetMonochromeX(
                        (int)mDataContext.CorrectionSetting.MonochromePoint.X);
                    CorrectionSetting.SetMonochromeY(
                        (int)mDataContext.CorrectionSetting.MonochromePoint.Y);
                    break;

                // This throw is outside any try block, so an unlisted property name propagates to
                // the code that raised PropertyChanged.
                default:
                    throw new Exception("Event_CorrectionValueChanged");
            }
            try
            {
                mWinUIController.SetCorrectionSettingWithWindowType(
                    mDataContext.ColorSetting.GetCorrectionSetting(), CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// 補正値を初期値に戻す場合に呼ばれれる。
        /// </summary>
        /// <param name="sender">RoutedEvent.源</param>
        /// <param name="e">RoutedEvent</param>
        private void Event_CorrectionValueToDefault(object sender, RoutedEventArgs e)
        {
            // The controller resets the main window's correction values; the local context is not
            // changed here.
            if (IsARLocked()) { return; }

            try
            {
                mWinUIController.CorrectionInfoToDefaultWithWindowType(
                    CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// ダイアログウィンドウ生成指示だった場合、呼び出される。
        /// </summary>
        /// <param name="sender">RoutedEvent.源</param>
        /// <param name="e">RoutedEvent</param>
        private void Event_ShowSubDialogEvent(Object sender, RoutedEventArgs e)
        {
            if (IsARLocked()) { return; }

            // The event's OriginalSource carries a dictionary rather than a control. It must hold
            // a CS_WINDOWTYPE under WindowType, and the whole dictionary is passed on so
            // OpenSubWindow can read keys such as InfoDict or TabType.
            var args = (Dictionary<string, Object>)e.OriginalSource;
            var windowType = (CS_WINDOWTYPE)args["WindowType"];

            this.OpenSubWindow(windowType, args);
        }
        #endregion 項目変更通知

        #region 印刷ﾎﾞﾀﾝ処理

        private void buttonPrintStart_Click(object sender, RoutedEventArgs e)
        {
            StartPrinting();
        }

        private void StartPrinting()
        {
            // Both the AR lock and UIState.Print.IsEnabled gate printing; the print button, Ctrl+P
            // and the Print menu all come through here.
            if (IsARLocked() || !mDataContext.UIState.Print.IsEnabled)
            {
                return;
            }

            try
            {
                mWinUIController.PrintStartWithWindowType(
                    CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW, this);
            }
            catch (Exception ex)
            {
            }


        }

        #endregion 印刷ﾎﾞﾀﾝ処理

        #region ｺﾏﾝﾄﾞ紐付け処理

        /// <summary>簡易入力ウィンドウダイアログの呼び出しを行う</summary>
        /// <param name="caption">ダイアログのタイトルバーの文字列指定する。</param>
        /// <param name="description">ダイアログ本体での説明文を指定する。</param>
        /// <param name="message">ダイアログ本体の入力欄の上の文字列を指定する。</param>
        /// <returns>入力された文字列。キャンセルされた場合は、空文字。 </returns>
        private string OpenSimpleAddWindow(string caption = "", string description = "", string message = "")
        {
            // While the AR lock is held, returns an empty string, as a cancel does, so callers
            // skip saving.
            if (IsARLocked())
            {
                return String.Empty;
            }

            var inputWindow = new SimpleAddDialogWindow();

            // 指定がある場合はダイアログに反映させます
            if (caption.Length != 0)
            {
                inputWindow.Caption = caption;
            }
            if (description.Length != 0)
            {
                inputWindow.Description = description;
            }
            if (message.Length != 0)
            {
                inputWindow.Message = message;
            }

            // ダイアログ準備
            inputWindow.Owner = GetActiveWindow();

            // ダイアログ表示
            var newName = "";
            try
            {
                inputWindow.ShowDialog();
                // Only an OK result yields text, which is first passed through
                // CheckSafeSurrogateString. A cancel or close leaves newName empty.
                if (inputWindow.DialogResult == true)
                {
                    newName = StringUtility.CheckSafeSurrogateString(inputWindow.NewName);
                }

            }
            catch (Exception ex)
            {
                // If showing the dialog throws, the dialog is closed and an empty name is
                // returned.
                inputWindow.Close();
            }

            return newName;
        }

        private void LayoutAddCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            this.ShowLayoutAddDialog();
        }

        private void LayoutDeleteCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            try
            {
                // Deletes the layout template selected in LayoutSetting by its ItemValue; failures
                // are dropped.
                mWinUIController.DeleteLayoutFromList(
                    mDataContext.LayoutSetting.CurrentLayoutTemplate.ItemValue);
            }
            catch (Exception ex)
            {
            }
        }

        private void FavoriteAddCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            this.ShowFavoriteAddDialog();
        }

        private void FavoriteDeleteCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            try
            {
                // Deletes by the index of the selected favorite. A null CurrentFavorite throws
                // inside the try, and nothing is deleted.
                mWinUIController.DeleteFavorite(
                    mDataContext.FavoriteSetting.CurrentFavorite.GetIndex());
            }
            catch (Exception ex)
            {
            }
        }

        private void FavoriteInfoCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // Not wrapped in try, so a failure here propagates to the command system.
            mWinUIController.OpenFavoriteDetailDialog();
        }

        private void SC_ShowHelpCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
        }

        private void SC_SelectAllCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // Ctrl+A and Ctrl+U mark every thumbnail as used or unused through the controller, as
            // the Select All and Clear All menu commands do.
            mWinUIController.SetUseAllThumbnail(true);
        }

        private void SC_ClearCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            mWinUIController.SetUseAllThumbnail(false);
        }

        private void SC_NextPageCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            if (!mDataContext.UIState.PreviewNextPage.IsEnabled)
            {
                return;
            }

            try
            {
                // Pages are numbered from 1, and the next page is requested only below PageCount,
                // so on page 3 of 3 nothing happens. The animation flag is set before the page
                // request.
                if (mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber <
                    mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PageCount)
                {
                    mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = CS_ANIMTYPE.CS_ANIM_RLEFT;
                    mDataContext.UIController
                        .SetCurrentPageWithWindowType(
                            mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber + 1,
                            CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void SC_PrevPageCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            if (!mDataContext.UIState.PreviewPrevPage.IsEnabled)
            {
                return;
            }

            try
            {
                // Stepping back works only above page 1 and uses the opposite animation flag.
                if (mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber > 1)
                {
                    mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = CS_ANIMTYPE.CS_ANIM_LLEFT;
                    mDataContext.UIController
                        .SetCurrentPageWithWindowType(
                            mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber - 1,
                            CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void SC_TurnRightCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            if (!mDataContext.UIState.ImageRotateRight.IsEnabled)
            {
                return;
            }

            try
            {
                // Rotates the image in the slot selected in the preview; the left-turn handler
                // below differs only in passing CS_ROTATE_LEFT.
                mDataContext.UIController.RotateImageAtSlotIDWithWindowType(
                    mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID,
                    CS_ROTATE_TYPE.CS_ROTATE_RIGHT,
                    CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
            }
            catch (Exception ex)
            {
            }

        }

        private void SC_TurnLeftCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            if (!mDataContext.UIState.ImageRotateLeft.IsEnabled)
            {
                return;
            }

            try
            {
                mDataContext.UIController.RotateImageAtSlotIDWithWindowType(
                    mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID,
                    CS_ROTATE_TYPE.CS_ROTATE_LEFT,
                    CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);

            }
            catch (Exception ex)
            {
            }

        }

        private void SC_ShowTrimmingCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            if (!mDataContext.UIState.ImageTrim.IsEnabled)
            {
                return;
            }

            // Ctrl+T opens the trimming dialog with null arguments; OpenSubWindow's trimming case
            // reads none.
            this.OpenSubWindow(CS_WINDOWTYPE.CS_WTYPE_TRIMMINGDLG, null);
        }

        private void SC_PrintCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            this.StartPrinting();
        }

        /// <summary>
        /// ウィンドウの位置が変更されたら変更通知を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_LocationChanged(object sender, EventArgs e)
        {
            this.WindowRectChanged();
        }

        /// <summary>
        /// ウィンドウの大きさが変更されたら変更通知を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Every size change restarts the debounce timer and then updates the title bar; a
            // minimized window leaves the title bar as it is.
            this.WindowRectChanged();
            if (WindowState == System.Windows.WindowState.Maximized)
            {
                customTitleBar.maximized();
            }
            else if (WindowState == System.Windows.WindowState.Minimized)
            {
                return;
            }
            else
            {
                customTitleBar.normaled();
            }
        }

        /// <summary>
        /// Debounces rectangle reports. Example: a drag raising LocationChanged every 20 ms keeps
        /// restarting the 300 ms timer, so one report is sent 300 ms after the last move.
        /// </summary>
        private void WindowRectChanged()
        {
            if (mRectChangedTimer.IsEnabled)
            {
                mRectChangedTimer.Stop();
            }
            mRectChangedTimer.Start();
        }

        private void mRectChangedTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each tick one-shot until the next change restarts the timer.
            mRectChangedTimer.Stop();

            this.SetWindowRectToAR();
        }

        private void SetWindowRectToAR()
        {
            if (IsARLocked())
            {
                return;
            }

            // Nothing is sent for a window that is not visible or when the controller is missing.
            if (mWinUIController != null && this.Visibility == Visibility.Visible)
            {
                try
                {
                    // Any state other than Maximized, including Minimized, is reported as normal.
                    var winState = WindowState == System.Windows.WindowState.Maximized ? CS_WINDOWSTATE.CS_WINDOWSTATE_MAXALIZED : CS_WINDOWSTATE.CS_WINDOWSTATE_NORMAL;
                    var rect = new System.Windows.Rect(Left, Top, Width, Height);
                    // Converted with PixelScaleUtility.WpfToDevice, registered in the constructor,
                    // rather than with this window's TransformToDevice as
                    // MoveWindowToScreenAreaIfNeeds does.
                    var devRect = PixelScaleUtility.Current.WpfToDevice(rect);
                    mWinUIController.SetWindowRectWithWindowType(devRect, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW, winState);
                }
                catch (Exception ex)
                {
                }
            }
        }

        public void Event_TrimBegan(Object sender, RoutedEventArgs e)
        {
           
             try
            {
                // OriginalSource carries a dictionary. If it is not a dictionary or lacks a
                // DragType entry, editing does not begin.
                var args = e.OriginalSource as Dictionary<string, Object>;
                if (args != null && args.ContainsKey("DragType"))
                {
                     var DragType = (DragPointType)args["DragType"];
                      // The flag passed is true only for DRAG_POINT_ALL.
                      mWinUIController.BeginSlotFrameEditingWithWindowType(CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW,
                        DragType == DragPointType.DRAG_POINT_ALL);
                }
            }
            catch (Exception ex)
            {
            }

        }
        public void Event_TrimEnded(Object sender, RoutedEventArgs e)
        {

            try{
                // Ignores its arguments, which lets Event_MarginValueChanged call it with nulls to
                // end its own editing session.
                mWinUIController.EndSlotFrameEditingWithWindowType(
                                CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
            }
            catch (Exception ex)
            {
            }

        }
       
        public void Event_PaperMouseDownEvent(Object sender, RoutedEventArgs e)
        {
            if (IsARLocked()) { return; }

            var args = (UserTrimImage.PaperMouseEventArgs)e.OriginalSource;

            try
            {
                // Sends the click position, truncated to whole units, together with the paper
                // rectangle so the controller can select a slot.
                mWinUIController.SelectSlotWithWindowType(
                    (int)args.MouseCursor.X, (int)args.MouseCursor.Y,
                                                 args.PaperRect,
                                                          CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);

            }
            catch (Exception ex)
            {
            }
        }

        public void Event_PaperMouseUpEvent(Object sender, RoutedEventArgs e)
        {
        }

        private void Event_HookTrimMove(Object sender, RoutedEventArgs e)
        {
            if (IsARLocked()) { return; }

            var args = (UserTrimImage.HookMoveArgs)e.OriginalSource;
            // The control's drag point is converted to the controller's dragging type before the
            // move is sent.
            var type = QUADAVAN.Util.DragPoint.ConvertEVRAVIKDraggingType(args.DragPointValue);

            var rect = UserImageSelect.GetImageBounds();
            try
            {

                // ドラッグの開始

                mWinUIController.DragSelectedSlotWithWindowType(
                CS_PREVIEWOBJTYPE.CS_PREVIEWOBJ_SLOT,
                UserImageSelect.ImagePreview.SelectedSlotID, rect, type,
                (int)args.MoveX, (int)args.MoveY,
                CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
            }
            catch (Exception)
            {
            }

            // The trim rectangle is read back into the args even when the drag call failed, so the
            // control always receives the current rectangle.
            args.SetResult(UserImageSelect.GetTrimRect());
        }

        /// <summary>
        /// マージン値に変更があった際に呼ばれれる。
        /// </summary>
        /// <param name="sender">プロパティを持っているDataContextが入る</param>
        /// <param name="e">イベントデータが入る</param>
        private void Event_MarginValueChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsARLocked())
            {
                return;
            }
            try
            {
                // Margins are applied inside an editing session: it begins with false, sets left,
                // top, right and bottom as truncated ints, then ends through Event_TrimEnded. If
                // one SetLayoutMargin throws, the remaining sides are skipped, but the session is
                // still ended.
                mWinUIController.BeginSlotFrameEditingWithWindowType(CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW, false);
            }
            catch (Exception)
            {
            }

            try
            {
                mWinUIController.SetLayoutMargin(
                    CS_LAYOUT_CHANGETYPE.CS_LAYOUTCHANGE_LEFT,
                    (int)mDataContext.LayoutSetting.MarginCurrentLeft);
                mWinUIController.SetLayoutMargin(
                    CS_LAYOUT_CHANGETYPE.CS_LAYOUTCHANGE_TOP,
                    (int)mDataContext.LayoutSetting.MarginCurrentTop);
                mWinUIController.SetLayoutMargin(
                    CS_LAYOUT_CHANGETYPE.CS_LAYOUTCHANGE_RIGHT,
                    (int)mDataContext.LayoutSetting.MarginCurrentRight);
                mWinUIController.SetLayoutMargin(
                    CS_LAYOUT_CHANGETYPE.CS_LAYOUTCHANGE_BOTTOM,
                    (int)mDataContext.LayoutSetting.MarginCurrentBottom);

            }
            catch (Exception ex)
            {
            }

            Event_TrimEnded(null, null);
        }

        /// <summary>
        /// マイセッティング、レイアウトテンプレート、
        /// プリントオプション設定に変更があった際に呼ばれれる。
        /// </summary>
        /// <param name="sender">プロパティを持っているDataContextが入る</param>
        /// <param name="e">イベントデータが入る</param>
        private void Event_FavoriteSettingValueChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsARLocked())
            {
                return;
            }

            // No favorite is selected while the current favorite or its name is null.
            if (mDataContext.FavoriteSetting.CurrentFavorite == null ||
                mDataContext.FavoriteSetting.CurrentFavorite.GetName() == null)
            {
                return;
            }

            try
            {
                // Any property change on the favorites context reselects the current favorite by
                // its index.
                mWinUIController.SelectFavorite(
                    mDataContext.FavoriteSetting.CurrentFavorite.GetIndex());

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event_LayoutSetting_PropertyChanged. <br />
        /// レイアウト設定が変更されたときの呼ばれるコールバックプロシージャです。
        /// </summary>
        /// <param name="sender">RoutedEvent.源</param>
        /// <param name="e">RoutedEvent</param>
        private void LayoutSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Handles only PaperOrientation, without checking the AR lock, by swapping two toolbar
            // button styles taken from this window's resources.
            if (e.PropertyName == "PaperOrientation")
            {
                if (mDataContext.LayoutSetting.PaperOrientation == CS_LAYOUT_ORIENTATION.CS_ORIENTATION_LANDSCAPE)
                {
                    ToolBar.ButtonErect.Style = (Style)this.Resources["ImageButton_ToolBar_PageLandscape"];
                    ToolBar.ButtonRotate.Style = (Style)this.Resources["ImageButton_ToolBar_PageLandscape_2"];
                }
                else
                {
                    ToolBar.ButtonErect.Style = (Style)this.Resources["ImageButton_ToolBar_PagePortrait"];
                    ToolBar.ButtonRotate.Style = (Style)this.Resources["ImageButton_ToolBar_PagePortrait_2"];
                }
            }
        }


        /// <summary>
        /// カラーマネジメント設定に変更があった際に呼ばれれる。
        /// </summary>
        /// <param name="sender">プロパティを持っているDataContextが入る</param>
        /// <param name="e">イベントデータが入る</param>
        private void ColorManagementSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsARLocked())
            {
                return;
            }

            // Every color-management field is copied into the CM setting on each change, whatever
            // property changed. The Kyuanos ID is then set on its own setting object, and the
            // whole ColorSetting is sent.
            var CMSetting = mDataContext.ColorSetting.GetCMSetting();

            CMSetting.SetBlackPoint(
                mDataContext.ColorManagementSetting.UseBlackPointCompensation);
            CMSetting.SetPrinterProfile(
                mDataContext.ColorManagementSetting.CurrentPrinterProfiles.GetProfilePath());
            CMSetting.SetColorMode((CsColorMatchingID)mDataContext.ColorManagementSetting.CurrentColorMode.GetID());
            CMSetting.SetRenderingIntent((CsRenderingIntentID)mDataContext.ColorManagementSetting.CurrentRenderingIntent.GetID());
            CMSetting.SetColorManagementModule(mDataContext.ColorManagementSetting.CurrentColorCoversionOptionID);

            WinKyuanosSetting KySetting = mDataContext.ColorSetting.GetKyuanosSetting();

            KySetting.SetKyuanosID((UInt32)mDataContext.ColorManagementSetting.CurrentKyuanosID);

            GC.Collect();

            try
            {
                mWinUIController.SetColorInfoWithWindowType(
                    mDataContext.ColorSetting, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion ｺﾏﾝﾄﾞ紐付け処理

        #region エラー処理

        /**********************/
        /* エラー処理 */
        /**********************/
        /// <summary>エラーダイアログを表示する。</summary>
        /// <param name="message">エラーメッセージ文字列を指定します。</param>
        public void ShowErrorDialog(String message)
        {
            // The caption is a fixed literal, not a resource string as in ExitApplication.
            var caption = "エラー";
            var button = MessageBoxButton.OK;
            var icon = MessageBoxImage.Error;

            MessageBox.Show(message, caption, button, icon);
        }

        #endregion エラー処理

        /// <summary> 項目のカルチャ情報を保存 </summary>
        private void GetCultureInfo()
        {
            mDataContext.Other.IsMetric = RegionInfo.CurrentRegion.IsMetric;
        }

        /// <summary>
        /// ハイパフォーマンス処理を行うかのチェック
        /// </summary>
        [EnvironmentPermission(SecurityAction.Demand, Unrestricted = true)]
        private void CheckHardwareAcceleration()
        {
            // RenderCapability.Tier keeps the tier in its high word, so shifting by 16 gives 0, 1
            // or 2. Tiers 0 and 1 switch the whole process to software rendering, and tier 2
            // leaves hardware rendering on. Example: 0x00020000 shifts to 2.
            var renderTier = RenderCapability.Tier >> 16;
            switch (renderTier)
            {
                case 0:
                case 1:
                    RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
                    break;
                default:
                    break;
            }
        }

        /// <summary>ウィンドウを閉じる。</summary>
        public void CloseWindow()
        {
            this.Close();
        }

        /// <summary> 資源情報のロード中に受信するとき用。
        /// ここである程度画面の初期化処理をしておいて
        /// Show()メソッドを呼び出してもちらちら表示されない対策
        /// </summary>
        private void Window_Initialized(object sender, EventArgs e)
        {
            // Parks the window far off-screen at zero size. If nothing repositions it,
            // MoveWindowToScreenAreaIfNeeds finds these bounds outside the working area and moves
            // the window back.
            Left = 1000000;
            Top = 1000000;
            Width = 0;
            Height = 0;
        }

        /// <summary>サムネイル並び替え用関数。
        /// リストボックスの表示は並び替えられてもデータコンテキストの表記順が同じなのでその対策。</summary>
        private void imageThumbnail_ItemChanged(Object sender, NotifySequenceChangeEventArgs e)
        {
            foreach (var Index in e.SelectedIndexList)
            {
            }

            // Forwards the moved indices and their target index through the static
            // NWFUIDataContext.GetUIController rather than mWinUIController.
            NWFUIDataContext.GetUIController().ChangePrintOrder(e.SelectedIndexList, e.IndexMoveTo);
        }

        /// <summary>サムネイルリストボックス内クリックイベントハンドラ。
        /// 選択したプレビューを表示する</summary>
        private void imageThumbnail_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (IsARLocked()) { return; }

            var LBox = (ListBox)sender;

            // Picks the last selected item that is marked in use; if there is none, IndexOf on
            // null gives -1 and nothing is sent.
            var selectedItem = LBox.SelectedItems.Cast<ListItemThumbnailInfo>().Where(c => c.IsUse).LastOrDefault();

            var index = LBox.Items.IndexOf(selectedItem);

            // With Ctrl held on a non-empty list, the preview is not changed. Example: clicking
            // the third item, in use, without Ctrl sends index 2; with Ctrl, nothing is sent.
            var commandkey = (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0;

            var resend = true;

            if (index < 0)
            {
                resend = false;
            }
            if (LBox.Items.Count > 0)
            {
                if (commandkey)
                {
                    resend = false;
                }
            }

            try
            {
                if (resend)
                {
                    this.mWinUIController.ChangePreviewAtThumbnailIndex(index);
                }
            }
            catch (Exception ex)
            {
            }
        }

        #region ダイアログ操作用メソッド

        /// <summary>子ウィンドウを開く。</summary>
        /// <param name="inWindowType">開く子ウィンドウを識別するためのタイプ。</param>
        /// <param name="args">子ウィンドウに渡す任意の引数。</param>
        public void OpenSubWindow(CS_WINDOWTYPE inWindowType, Dictionary<string, Object> args = null)
        {
            // The controller decides whether this dialog type may open; if it refuses, the method
            // returns before anything is built.
            if (!mWinUIController.CanOpenSubWindowWithType(inWindowType))
            {
                return;
            }

            // 新規にウィンドウ生成
            SettingDialogWindow myDialog = null;
            switch (inWindowType)
            {
                case CS_WINDOWTYPE.CS_WTYPE_CUSTOMQUALITYDLG:
                    myDialog = new CustomQualityWindow();
                    break;

                case CS_WINDOWTYPE.CS_WTYPE_EXSETTINGDLG:
                    myDialog = new ExSettingWindow();
                    break;
                case CS_WINDOWTYPE.CS_WTYPE_FAVORITEDETAILDLG:
                    myDialog = new FavoriteWindow();
                    // The favorite detail dialog requires args with an InfoDict entry holding its
                    // text dictionary.
                    var InfoDict = args["InfoDict"] as Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string>;
                    ((FavoriteWindow)myDialog).SetSettingDataToDataGrid(InfoDict);
                    break;

                case CS_WINDOWTYPE.CS_WTYPE_PRINTOPTIONDLG:
                    myDialog = new PrintOptionWindow();
                    break;

                case CS_WINDOWTYPE.CS_WTYPE_SAMPLEPRINTDLG:
                    myDialog = new SamplePrintWindow();
                    break;

                case CS_WINDOWTYPE.CS_WTYPE_TEXTSETTINGDLG:
                    var TextDialog = new TextSettingWindow();
                    TextDialog.Information.Visibility = Visibility.Hidden;

                    var tabControl = TextDialog.tabControl;
                    // The text settings dialog hides its Information element, drops its last tab
                    // and opens on the tab given in args under TabType.
                    tabControl.Items.RemoveAt(tabControl.Items.Count - 1);

                    var TabHeader = (TextSettingWindow.TabHeader)args["TabType"];
                    TextDialog.SelectTab(TabHeader);
                    myDialog = TextDialog;
                    break;

                case CS_WINDOWTYPE.CS_WTYPE_TRIMMINGDLG:
                    mDataContext.TrimmingWindowSettings.PreviewImage = null; // 前回値が残らないようnullを代入する
                    myDialog = new TrimmingWindow();
                    break;

                case CS_WINDOWTYPE.CS_WTYPE_CUSTOMPAPERSIZEDLG:
                    myDialog = new CustomPaperSizeWindow();
                    break;

                default:
                    break;
            }
            // Types without a case leave myDialog null and return here.
            if (myDialog == null)
            {
                return;
            }
            myDialog.SetUIController(mWinUIController);
            // Dialogs share this window's data context, so their edits reach the same
            // PropertyChanged handlers as the main window's controls.
            myDialog.DataContext = DataContext;

            var owner = GetActiveWindow();
            myDialog.Owner = owner;
            myDialog.InitWindow();
            // While it is open, the dialog becomes the active owner, so nested dialogs and
            // OpenSimpleAddWindow parent to it. The previous owner is restored once ShowDialog
            // returns.
            SetActiveWindow(myDialog);
            myDialog.ShowDialog();
            SetActiveWindow(owner);

            // After the dialog closes, its Owner and DataContext are cleared and collections are
            // forced, releasing its references to this window and the shared context.
            myDialog.Owner = null;
            myDialog.DataContext = null;
            myDialog = null;

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary> ExSetting ダイアログを作成して表示します。 </summary>
        private void OpenExSettingWindow()
        {
            OpenSubWindow(CS_WINDOWTYPE.CS_WTYPE_EXSETTINGDLG);
        }

        /// <summary> トリミングウィンドウを作成して表示します。 </summary>
        private void OpenTrimmingWindow()
        {
            OpenSubWindow(CS_WINDOWTYPE.CS_WTYPE_TRIMMINGDLG);
        }

        /// <summary> PrintOption ダイアログを作成して表示します。 </summary>
        /// <param name="sender">RoutedEvent.源</param>
        /// <param name="e">RoutedEvent</param>
        private void PrintOptionButton_Click(object sender, RoutedEventArgs e)
        {
            OpenSubWindow(CS_WINDOWTYPE.CS_WTYPE_PRINTOPTIONDLG);
        }

        /// <summary>
        /// Returns the owner for new dialogs: the window set by SetActiveWindow, or this window
        /// when none is set.
        /// </summary>
        internal Window GetActiveWindow()
        {
            if (activeWindow != null)
            {
                return activeWindow;
            }

            return this;
        }

        internal void SetActiveWindow(Window inWindow)
        {
            this.activeWindow = inWindow;
        }

        private void ShowLayoutAddDialog()
        {
            // Saves the current layout under the entered name. An empty result, whether from a
            // cancel, the AR lock or an error, skips the save.
            var name = OpenSimpleAddWindow(mStringManager.GetString("IDS_ADDTOLAYOUTTEMPLATE_LAYOUT_TEMPLATE_ADD"),
                                                    mStringManager.GetString("IDS_MESSAGE_INFO_LAYOUTTE_NEEDNAME"),
                                                    mStringManager.GetString("IDS_ADDTOLAYOUTTEMPLATE_LAYOUT_TEMPLATE_NAME"));

            if (name.Length != 0)
            {
                try
                {
                    this.mWinUIController.SaveCurrentLayout(name);
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void ShowFavoriteAddDialog()
        {
            var name = OpenSimpleAddWindow(mStringManager.GetString("IDS_ADDTOMYSETTINGS_FAVORITES_ADD"),
                                                    mStringManager.GetString("IDS_MESSAGE_INFO_MYSETTINGS_NEEDNAME"),
                                                    mStringManager.GetString("IDS_MYSETTINGS_FAVORITES_NAME"));

            // 何かしら入力していた場合だけ、AR側に保存してもらう

            if (name.Length != 0)
            {
                try
                {
                    mWinUIController.SaveFavorite(name, -1);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>印刷コントロールから進捗ダイアログ表示を行うメソッド</summary>
        internal void showProgressDialog()
        {
            this.Activate();
            InvalidateVisual();
            // Forces a redraw and a synchronous layout pass after activating the window.
            UpdateLayout();
        }

        /// <summary>ARからメインウィンドウを閉じたときにお気に入りダイアログを閉じるために必要</summary>
        internal void CloseFavoriteWindow()
        {
            // Closes and forgets the window only when the field is set; otherwise does nothing.
            if (this.favoriteWindow != null)
            {
                favoriteWindow.Close();
                favoriteWindow = null;
            }
        }

        /// <summary>
        /// CLR wrappers for the animation-rate dependency properties; the animation code reads them
        /// as starting values.
        /// </summary>
        public double PanelHeightAnimationRate
        {
            get { return (double)GetValue(PanelHeightAnimationRateProperty); }
            set { SetValue(PanelHeightAnimationRateProperty, value); }
        }
        public double PanelWidthAnimationRate
        {
            get { return (double)GetValue(PanelWidthAnimationRateProperty); }
            set { SetValue(PanelWidthAnimationRateProperty, value); }
        }
        public double FavoritePanelHeightAnimationRate
        {
            get { return (double)GetValue(FavoritePanelHeightAnimationRateProperty); }
            set { SetValue(FavoritePanelHeightAnimationRateProperty, value); }
        }

        private void CloseButtonThumbnailArea_Click(object sender, RoutedEventArgs e)
        {
            // Flips the thumbnail area according to BottomPanelClosed, not the button's own
            // IsChecked.
            if (this.BottomPanelClosed)
            {
                this.OpenThumbnailPanel();
            }
            else
            {
                this.CloseThumbnailPanel();
            }
        }

        /// <summary>
        /// プレビューを開く
        /// </summary>
        /// <param name="withAnim"></param>
        public void OpenThumbnailPanel(bool withAnim = true)
        {
            // Returns if the area is already open. The toggle is unchecked first, and the
            // completion callback checks it: if the user closes the area again during the 200 ms
            // animation, the stale completion skips the OPEN notification.
            if (!BottomPanelClosed)
            {
                return;
            }

            this.CloseButtonVertically.IsChecked = false;

            this.DoAnimation(PanelHeightAnimationRateProperty, PanelHeightAnimationRate, 1, withAnim, (o, e) =>
            {
                if (this.CloseButtonVertically.IsChecked.Value)
                {
                    return;
                }
                // The controller is notified through BeginInvoke, after the animation's completion
                // handlers have finished.
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_PREVIEW, CS_UIAREASTATE.CS_UIAREASTATE_OPEN, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                }));
            });

            // With the settings panel closed, the favorite rate follows the thumbnail area up to 1
            // and the splitter is shown.
            if (this.RightPanelClosed)
            {
                this.DoAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 1, withAnim);
                this.GridSplitter.Visibility = Visibility.Visible;
            }

            // The flag flips at once, so a second click during the animation calls
            // CloseThumbnailPanel.
            BottomPanelClosed = false;
        }

        /// <summary>
        /// プレビューを閉じる
        /// </summary>
        /// <param name="withAnim"></param>
        public void CloseThumbnailPanel(bool withAnim = true)
        {
            if (BottomPanelClosed)
            {
                return;
            }

            this.CloseButtonVertically.IsChecked = true;

            // Same structure as OpenThumbnailPanel, with target 0, the CLOSE state, and the
            // splitter hidden when the settings panel is also closed.
            this.DoAnimation(PanelHeightAnimationRateProperty, PanelHeightAnimationRate, 0, withAnim, (o, e) =>
            {
                if (!this.CloseButtonVertically.IsChecked.Value)
                {
                    return;
                }
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_PREVIEW, CS_UIAREASTATE.CS_UIAREASTATE_CLOSE, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                }));
            });
            if ( RightPanelClosed )
            { 
                this.DoAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 0, withAnim);
                this.GridSplitter.Visibility = Visibility.Hidden;
            }
           
            BottomPanelClosed = true;
        }

        private void CloseButtonHorizontally_Click(object sender, RoutedEventArgs e)
        {
            // Clicks before the window has loaded are ignored.
            if (!IsLoaded)
            {
                return;
            }
            if (this.RightPanelClosed)
            {
                this.OpenSettingPanel();
            }
            else
            {
                this.CloseSettingPanel();
            }
        }

        /// <summary>
        /// 設定パネルを開く
        /// </summary>
        /// <param name="withAnim"></param>
        public void OpenSettingPanel(bool withAnim = true)
        {
            if (!RightPanelClosed)
            {
                return;
            }

            this.CloseButtonHorizontally.IsChecked = false;

            // With the thumbnail area open, the favorite rate first animates to 0, and only its
            // completion starts the width animation to 1. Each step checks the toggle and stops if
            // the panel was closed again. At the end the splitter spans rows 0 to 2 and the
            // controller is told the menu area is open.
            if (!this.BottomPanelClosed)
            {
                // With withAnim false this still goes through BeginAnimation with a 0 ms duration,
                // so these completions run from the animation clock rather than synchronously as
                // in DoAnimation.
                var aFav = this.CreateAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 0, withAnim ? 200 : 0);
                aFav.Completed += (o, e) =>
                {
                    if (this.CloseButtonHorizontally.IsChecked.Value)
                    {
                        return;
                    }
                    // RightPanelClosed has normally been set false by the time this completion
                    // runs, so the width animation usually starts here.
                    if (!this.RightPanelClosed)
                    {
                        var a = this.CreateAnimation(PanelWidthAnimationRateProperty, PanelWidthAnimationRate, 1, withAnim ? 200 : 0);
                        a.Completed += (_, __) =>
                        {
                            if (this.CloseButtonHorizontally.IsChecked.Value)
                            {
                                return;
                            }
                            Grid.SetRow(this.GridSplitter, 0);
                            Grid.SetRowSpan(this.GridSplitter, 3);
                            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                            {
                                this.mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_MENU, CS_UIAREASTATE.CS_UIAREASTATE_OPEN, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                            }));
                        };
                        this.BeginAnimation(PanelWidthAnimationRateProperty, a);
                        return;
                    }

                    Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_MENU, CS_UIAREASTATE.CS_UIAREASTATE_OPEN, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                    }));
                };
                this.BeginAnimation(FavoritePanelHeightAnimationRateProperty, aFav);
            }
            else
            {
                // With the thumbnail area closed, only the width animates; when it completes, the
                // splitter is shown and stretched across rows 0 to 2.
                var a = this.CreateAnimation(PanelWidthAnimationRateProperty, PanelWidthAnimationRate, 1, withAnim ? 200 : 0);
                a.Completed += (_, __) =>
                {
                    if (this.CloseButtonHorizontally.IsChecked.Value)
                    {
                        return;
                    }
                    this.GridSplitter.Visibility = Visibility.Visible;
                    Grid.SetRow(this.GridSplitter, 0);
                    Grid.SetRowSpan(this.GridSplitter, 3);
                    Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_MENU, CS_UIAREASTATE.CS_UIAREASTATE_OPEN, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                    }));
                };
                this.BeginAnimation(PanelWidthAnimationRateProperty, a);
            }

            // Unlike CloseSettingPanel, the flag is set after the animations are scheduled; they
            // read it only once they complete.
            RightPanelClosed = false;
        }

        /// <summary>
        /// 設定パネルを閉じる
        /// </summary>
        /// <param name="withAnim"></param>
        public void CloseSettingPanel(bool withAnim = true)
        {
            if (RightPanelClosed)
            {
                return;
            }

            // The splitter moves to rows 1 and 2 at once and is hidden when the thumbnail area is
            // also closed. The flag is set before the animation, so its completion reads the
            // closed state.
            this.CloseButtonHorizontally.IsChecked = true;
            Grid.SetRow(this.GridSplitter, 1);
            Grid.SetRowSpan(this.GridSplitter, 2);
            if (BottomPanelClosed)
            {
                this.GridSplitter.Visibility = Visibility.Hidden;
            }
            
            RightPanelClosed = true;

            if (withAnim)
            {
                var a = this.CreateAnimation(PanelWidthAnimationRateProperty, PanelWidthAnimationRate, 0, 200);
                a.Completed += (o, e) =>
                {
                    if (!this.CloseButtonHorizontally.IsChecked.Value)
                    {
                        return;
                    }

                    // If the thumbnail area is open and the panel is still closed, the favorite
                    // rate first grows to 1 and the CLOSE notification follows its completion.
                    // Otherwise the notification is queued at once.
                    if (!BottomPanelClosed && RightPanelClosed)
                    {
                        this.DoAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 1, withAnim, (_, __) =>
                        {
                            if (!this.CloseButtonHorizontally.IsChecked.Value)
                            {
                                return;
                            }
                            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                            {
                                mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_MENU, CS_UIAREASTATE.CS_UIAREASTATE_CLOSE, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                            }));
                        });
                        return;
                    }
                    Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_MENU, CS_UIAREASTATE.CS_UIAREASTATE_CLOSE, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                    }));
                };
                this.BeginAnimation(PanelWidthAnimationRateProperty, a);
            }
            else
            {
                // Without animation, the end values are set directly and the notification is
                // queued, reaching the same end state as the animated path.
                this.SetValue(PanelWidthAnimationRateProperty, 0d);
                if (!BottomPanelClosed && RightPanelClosed)
                {
                    this.SetValue(FavoritePanelHeightAnimationRateProperty, 1d);
                }
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    mWinUIController.SetAreaStateWithWindowType(CS_UIAREAKEY.CS_UIAREA_MENU, CS_UIAREASTATE.CS_UIAREASTATE_CLOSE, CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                }));
            }
        }

        /// <summary>
        /// With animation, runs a 200 ms animation with completed attached. Without it, sets the
        /// value and calls completed synchronously with null arguments, so callbacks must not rely
        /// on sender or event args.
        /// </summary>
        private void DoAnimation(DependencyProperty dp, double from, double to, bool withAnim, EventHandler completed = null)
        {
            if (withAnim)
            {
                var a  = CreateAnimation(dp, from, to, 200);
                if (completed != null)
                {
                    a.Completed += completed;
                }
                this.BeginAnimation(dp, a);
            }
            else
            {
                this.SetValue(dp, to);
                if (completed != null)
                {
                    completed(null, null);
                }
            }
        }

        private DoubleAnimation CreateAnimation(DependencyProperty dp, double from, double to, double duration)
        {
            // FillBehavior.Stop drops the animated value when the animation ends, so the Completed
            // handler writes the target as the local value. That handler is attached first, so it
            // runs before any completion handler added by callers. Example: animating from 1 to 0
            // leaves the property at 0 instead of returning to 1.
            var animation = new DoubleAnimation(from, to, TimeSpan.FromMilliseconds(duration));
            animation.EasingFunction = new CircleEase();
            animation.FillBehavior = FillBehavior.Stop;
            animation.Completed += (sender, e) =>
            {
                this.SetValue(dp, to);
            };
            return animation;
        }
      
        #endregion ダイアログ操作用メソッド

        # region CustomTitle Command

        private void OtherSettings_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always enabled; marking the event handled stops the CanExecute query from routing
            // further. The other always-true handlers below follow the same pattern.
            e.CanExecute = true;
            e.Handled = true;
        }

        private void OtherSettings_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.OpenExSettingWindow();
            e.Handled = true;
        }

        private void Print_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void Print_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.StartPrinting();
            e.Handled = true;
        }

        private void Close_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.CloseWindow();
            e.Handled = true;
        }

        private void InitSort_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void InitSort_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Each sort menu command asks the controller to reorder the print order with one
                // CS_SORTPRINTORDER value; failures are dropped, and the event is still marked
                // handled.
                this.mWinUIController.SortPrintOrder(
                    CS_SORTPRINTORDER.CS_SORT_DEFAULT);
            }
            catch (Exception ex)
            {

            }
            e.Handled = true;
        }

        private void SortByDate_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void SortByDate_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.mWinUIController.SortPrintOrder(
                    CS_SORTPRINTORDER.CS_SORT_DATE);
            }
            catch (Exception ex)
            {
            }

            e.Handled = true;
        }

        private void SortByName_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void SortByName_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.mWinUIController.SortPrintOrder(
                    CS_SORTPRINTORDER.CS_SORT_NAME);
            }
            catch (Exception ex)
            {
            }
            e.Handled = true;
        }

        private void SortByOrientation_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void SortByOrientation_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.mWinUIController.SortPrintOrder(
                    CS_SORTPRINTORDER.CS_SORT_LONGITUDINAL);
            }
            catch (Exception ex)
            {
            }
            e.Handled = true;
        }

        private void SortInverse_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void SortInverse_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.mWinUIController.SortPrintOrder(
                    CS_SORTPRINTORDER.CS_SORT_REVERSE);
            }
            catch (Exception ex)
            {
            }

            e.Handled = true;
        }

        private void SearchTopic_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The only menu command whose availability depends on data.
            e.CanExecute = this.mDataContext.Other.ManualLinkAvailable;
            e.Handled = true;
        }

        private void SearchTopic_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // While the AR lock is held, returns without marking the event handled.
            if (IsARLocked()) { return; }

            try
            {
                this.mWinUIController.OpenHelp();
            }
            catch (Exception ex)
            {

            }
            e.Handled = true;
        }

        private void VersionInfo_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void VersionInfo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ShowAboutDialog();
            e.Handled = true;
        }

        private void ShowAboutDialog()
        {
            var dlg = new AboutDialogWindow();

            // The About dialog is owned directly by this window, not by the result of
            // GetActiveWindow.
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        private void SelectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            mWinUIController.SetUseAllThumbnail(true);
            e.Handled = true;
        }

        private void ClearAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void ClearAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            mWinUIController.SetUseAllThumbnail(false);
            e.Handled = true;
        }

        #endregion CustomTitle Command

        #region ICustomTitleWindow を実装

        public void CloseCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            // Closing raises Window_Closing and then Window_Closed.
            this.Close();
        }

        public void SizeStateChangedCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            // Toggles between maximized and normal and updates the title bar; Window_SizeChanged
            // updates the title bar for the same change as well.
            if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
                customTitleBar.normaled();
            }
            else
            {
                WindowState = WindowState.Maximized;
                customTitleBar.maximized();
            }
        }

        public void MinimizeCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
            customTitleBar.minimized();
        }

        #endregion ICustomTitleWindow を実装

        private void GridSplitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // After a splitter drag, reports the settings panel's actual width, truncated to int,
            // as the menu area span; ignored before the window has loaded.
            if (!this.IsLoaded) { return; }
            try
            {
                mWinUIController.SetAreaSpanWithWindowType(
                    CS_UIAREAKEY.CS_UIAREA_MENU,
                    (int)SettingAreaDockPanel.ActualWidth,
                    CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
            }
            catch (Exception ex)
            {

            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Stops the display profile observer before the window closes and raises the dummy
            // window again.
            StopDisplayProfileChangedObserver();
            BringToTopPSDummyWindow();
        }

        private void BringToTopPSDummyWindow()
        {
            // Acts only for one startup value. It looks up a window of class PS_DUMMY_WINDOW_CLASS
            // through Win32Wrap.FindWindowW and, if one is found, activates and raises it.
            if (this.mStartupFrom == StartupValues.PHOTOSHOP)
            {
                var source = PresentationSource.FromVisual(this);
                var hwnd = Win32Wrap.FindWindowW(PS_DUMMY_WINDOW_CLASS, "");
                if (hwnd != IntPtr.Zero)
                {
                    Win32Wrap.SetActiveWindow(hwnd);
                    Win32Wrap.BringWindowToTop(hwnd);
                }
            }
        }

        private void StartDisplayProfileChangedObserver()
        {
            // The handler delegate is created once and reused, and any running observer is stopped
            // before a new one is made, so at most one observer is subscribed.
            if (mProfileEventHandler == null)
            {
                mProfileEventHandler = new DisplayProfileObserver.DisplayProfileChangedEventHandler(mProfileObserver_DisplayProfileChanged);
            }
            StopDisplayProfileChangedObserver();
            mProfileObserver = new DisplayProfileObserver();
            mProfileObserver.DisplayProfileChanged += mProfileEventHandler;
            mProfileObserver.Start();
        }

        void mProfileObserver_DisplayProfileChanged(object sender, DisplayProfileChangedEventArgs args)
        {
            if (mWinUIController == null)
            {
                return;
            }
            // While the lock is held, a 1000 ms timer retries until the lock is released, and each
            // change event in that time starts its own timer. When unlocked, the update is queued
            // on the dispatcher with a null sender.
            if (IsARLocked())
            {
                var timer = new System.Windows.Threading.DispatcherTimer(System.Windows.Threading.DispatcherPriority.Normal, System.Windows.Application.Current.Dispatcher);
                timer.Tick += new System.EventHandler(timer_Tick);
                // AR側がロック中はプロファイルを取得できないので取得できるまで何度かやる。
                timer.Interval = TimeSpan.FromMilliseconds(1000);
                timer.Start();
            }
            else
            {
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    timer_Tick(null, null);
                }));
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Updates the display profile only when unlocked, then stops the timer that called it.
            // A tick that finds the lock held leaves the timer running for another second; the
            // null sender from the direct path has nothing to stop.
            if (IsARLocked() == false)
            {
                if (mWinUIController != null)
                {
                    mWinUIController.UpdateSystemDisplayProfileSettingWithWindowType(CS_WINDOWTYPE.CS_WTYPE_MAINWINDOW);
                }
                if (sender != null)
                {
                    ((System.Windows.Threading.DispatcherTimer)sender).Stop();
                }
            }
        }

        private void StopDisplayProfileChangedObserver()
        {
            // Stops and unsubscribes the current observer if there is one; the field is cleared
            // either way.
            if (mProfileObserver != null)
            {
                mProfileObserver.Stop();
                if (mProfileEventHandler != null)
                {
                    mProfileObserver.DisplayProfileChanged -= mProfileEventHandler;
                }
            }
            mProfileObserver = null;
        }
    }
}
