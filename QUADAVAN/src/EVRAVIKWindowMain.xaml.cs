/*
 * Runs the main window of a WPF printing application and keeps its bound settings in step with an
 * ARWinUIController. The constructor builds one NWFUIDataContext with every setting context and
 * subscribes handlers that forward property changes to the controller, which are skipped while AR
 * is locked. Window_Loaded then gives the controller a CallbackReceiver and the function list from
 * SetStartupInfo, so SetStartupInfo must be called first. Commands, shortcuts and routed events
 * from child controls also call the controller, and OpenSubWindow shows modal dialogs that share
 * the same data context. Two flags track the panels, whose open and close are animated through
 * three dependency properties.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Windows.Media.Animation;
using System.Windows.Interop;

using QUADAVAN.CustomTitle;
using QUADAVAN.Dialogs;
using QUADAVAN.Util;
using QUADAVAN.UIData;
using QUADAVAN.Command;
using QUADAVAN.UserControls;
using QUADAVAN.UserControls.DragListBoxs;
using QUADAVAN.UIData.ListItem;
using QUADAVAN.CallbackReceivers;
using QUADAVAN.MUI;
using UI.Utility;

namespace QUADAVAN
{
    /// <summary>
    /// EVRAVIKWindowMain.xaml の相互作用ロジック
    /// </summary>
    public partial class EVRAVIKWindowMain : Window, INWFActivatable, ICustomTitleWindow
    {
        /// <summary>
        /// Window class name that BringToTopPSDummyWindow looks up through FindWindowW; it is
        /// passed as given and not interpreted here.
        /// </summary>
        private const string PS_DUMMY_WINDOW_CLASS = "PSPParentWindow";

        /// <summary>
        /// Key of an application-level resource holding the splash screen; Window_SourceInitialized
        /// makes that window owned by this one, and CloseSplashScreen removes the entry and closes
        /// the window.
        /// </summary>
        private const string SPLASHSCREEN_RESOURCE_NAME = "SplashScreen";

        /// <summary>
        /// Quiet period for the window-rect debounce: the controller hears about a move or resize
        /// only after 300 ms pass with no further LocationChanged or SizeChanged.
        /// </summary>
        private const int RECT_CHANGED_TIMER_INTERVAL_MS = 300;

        /// <summary>
        /// Title bar object built in the constructor. The commands bound in
        /// BindingCommandsForCustomTitleBar drive it, SetWindow attaches it in Window_Loaded and
        /// RemoveWindow detaches it in Window_Closed.
        /// </summary>
        internal UI.CustomTitle.CustomTitleBar customTitleBar;

        /// <summary>
        /// Function list handed over by SetStartupInfo. Window_Loaded throws
        /// InvalidOperationException if it is still null, so SetStartupInfo has to run before the
        /// window loads.
        /// </summary>
        private KPIFuncListWrapper mPlugin;
        /// <summary>
        /// Controller that receives setting changes and commands. If GetController throws in the
        /// constructor, this stays null: calls wrapped in try/catch then fail quietly, and
        /// IsARLocked reports false.
        /// </summary>
        private ARWinUIController mWinUIController;
        /// <summary>
        /// Startup source, cast from the integer given to SetStartupInfo; BringToTopPSDummyWindow
        /// acts for only one of its values.
        /// </summary>
        private StartupValues mStartupFrom;

        /// <summary>
        /// Root binding source. The constructor fills its sub-contexts before assigning it to
        /// DataContext, and OpenSubWindow shares it with each dialog it opens.
        /// </summary>
        private NWFUIDataContext mDataContext;

        /// <summary>
        /// Resource string lookup, assigned fairly late in the constructor; ExitApplication fetches
        /// the manager itself if an exception arrives before that point.
        /// </summary>
        private ResourceStringManager mStringManager;

        // ウィンドウの Rect が変更された際に更新を通知するタイマー.
        // タイマーが更新されたら、AR にウィンドウの位置情報を渡す
        private System.Windows.Threading.DispatcherTimer mRectChangedTimer;

        /// <summary>
        /// Window reference that CloseFavoriteWindow closes and clears when it is set.
        /// </summary>
        FavoriteWindow favoriteWindow;

        /// <summary>
        /// Callback object created in Window_Loaded. It is given this window through
        /// SetMainWindowController and then passed to the controller's OnLoad.
        /// </summary>
        private CallbackReceiver receiver;

        /// <summary>
        /// Stays false until near the end of Window_Loaded. The UIState handlers set up in
        /// ObservePanelState ignore panel-state changes before that, so values set during
        /// initialization start no animations.
        /// </summary>
        private bool mLoadingCompleted;

        /// <summary>
        /// Top of the modal chain. OpenSubWindow sets it to the dialog it shows and restores the
        /// previous owner when that dialog closes; null means this window is the active one.
        /// </summary>
        private Window activeWindow;

        private int raiseGuardCounter; // for DebugOnly

        /// <summary>
        /// Set by the first caller of ExitApplication under asyncLockObj, which makes later calls
        /// return at once; Window_Loaded resets it to false.
        /// </summary>
        private bool isExitApplication;

        /// <summary>
        /// Block of 64 MiB, allocated at the start of Window_Loaded and released at its end;
        /// ExitApplication also drops it before forcing a collection.
        /// </summary>
        private byte[] keepBin;
        /// <summary>
        /// Guards the check-and-set of isExitApplication. The AppDomain handler can run on
        /// whichever thread raised the exception, while the dispatcher handler runs on the UI
        /// thread.
        /// </summary>
        private readonly object asyncLockObj = new object();

        /// <summary>
        /// True while the thumbnail (bottom) area is collapsed. OpenThumbnailPanel and
        /// CloseThumbnailPanel return early when the flag already matches the request, and the
        /// right-pane methods read it to decide whether the favorite area moves.
        /// </summary>
        private bool BottomPanelClosed;
        /// <summary>
        /// True while the right settings pane is collapsed. CloseSettingPanel sets it before its
        /// animation starts, so completion callbacks already see the closed state.
        /// </summary>
        private bool RightPanelClosed;

        /// <summary>
        /// Current display profile observer. StartDisplayProfileChangedObserver replaces it, and
        /// StopDisplayProfileChangedObserver stops it, unsubscribes it and sets the field to null.
        /// </summary>
        private DisplayProfileObserver mProfileObserver;
        /// <summary>
        /// Handler delegate created once and reused, so StopDisplayProfileChangedObserver can
        /// remove the same instance that was added.
        /// </summary>
        private DisplayProfileObserver.DisplayProfileChangedEventHandler mProfileEventHandler;

        #region AnimationRate

        /// <summary>
        /// Animated fraction for the thumbnail area height: CloseThumbnailPanel drives it to 0 and
        /// OpenThumbnailPanel back to 1. The default of 1.0 matches BottomPanelClosed starting as
        /// false.
        /// </summary>
        public static readonly DependencyProperty PanelHeightAnimationRateProperty =
            DependencyProperty.Register("PanelHeightAnimationRate", typeof(double), typeof(EVRAVIKWindowMain),
            new UIPropertyMetadata(1.0));
        public double PanelHeightAnimationRate
        {
            get { return (double)GetValue(PanelHeightAnimationRateProperty); }
            set { SetValue(PanelHeightAnimationRateProperty, value); }
        }

        /// <summary>
        /// Animated fraction for the right pane width: it is 0 when CloseSettingPanel finishes and
        /// 1 when OpenSettingPanel finishes. The default of 1.0 matches RightPanelClosed starting
        /// as false.
        /// </summary>
        public static readonly DependencyProperty PanelWidthAnimationRateProperty =
            DependencyProperty.Register("PanelWidthAnimationRate", typeof(double), typeof(EVRAVIKWindowMain),
            new UIPropertyMetadata((double)1.0));
        public double PanelWidthAnimationRate
        {
            get { return (double)GetValue(PanelWidthAnimationRateProperty); }
            set { SetValue(PanelWidthAnimationRateProperty, value); }
        }
        /// <summary>
        /// Animated fraction for the favorite area height. The panel methods drive it to 1 when the
        /// thumbnail area is open and the right pane closed, and to 0 in the other combinations,
        /// which is why the default is 0.0 with both panels open.
        /// </summary>
        public static readonly DependencyProperty FavoritePanelHeightAnimationRateProperty =
            DependencyProperty.Register("FavoritePanelHeightAnimationRate", typeof(double), typeof(EVRAVIKWindowMain),
            new UIPropertyMetadata((double)0.0));
        public double FavoritePanelHeightAnimationRate
        {
            get { return (double)GetValue(FavoritePanelHeightAnimationRateProperty); }
            set { SetValue(FavoritePanelHeightAnimationRateProperty, value); }
        }

        #endregion

        #region ExceptionHandle

        /// <summary>
        /// Attached to the application dispatcher in Window_Loaded, so UI-thread exceptions raised
        /// before then do not come here; it goes to the same single-shot shutdown as the AppDomain
        /// handler.
        /// </summary>
        void DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // 例外のハンドリングが必要になった場合は、 e.Handled = true; にすれば消化できる
            this.ExitApplication();
        }

        /// <summary>
        /// Subscribed first thing in the constructor, so it covers unhandled exceptions from any
        /// thread from then on.
        /// </summary>
        private void AppDomainUnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            this.ExitApplication();
        }

        /// <summary>
        /// Shows one localized error message and shuts the application down. The lock lets only the
        /// first caller go on, so a fault reported by both the dispatcher handler and the AppDomain
        /// handler produces a single dialog.
        /// </summary>
        private void ExitApplication()
        {
            // 複数回ハンドルされるのを防ぐ
            lock (this.asyncLockObj)
            {
                if (this.isExitApplication)
                {
                    return;
                }
                this.isExitApplication = true;
            }

            // The 64 MiB reserve is released before the forced collections, so that memory is
            // returned ahead of the resource lookups and the message box below.
            this.keepBin = null;

            // ガベージコレクション(2回目はFinalize用)
            GC.Collect();
            GC.WaitForPendingFinalizers();
    		GC.Collect();

            // An exception raised before the constructor assigns mStringManager finds it null, so
            // the manager is fetched here.
            if (this.mStringManager == null)
            {
                this.mStringManager = ResourceStringManager.GetStringManager();
            }
            // The text is the error line, then a newline, then the exit notice; the caption uses
            // the application-name string.
            string message = this.mStringManager.GetString("IDS_MESSAGE_ERR_ERROR_OCCURRED");
            message += Environment.NewLine + this.mStringManager.GetString("IDS_MESSAGE_ERR_EXIT_PSP");
            string caption = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");

            // MessageBox.Show blocks until the user dismisses it, so shutdown happens only after
            // the message is acknowledged.
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
            // Application.Current may be absent this late, so Shutdown is called only when it
            // exists.
            if (Application.Current != null)
            {
                Application.Current.Shutdown();
            }
        }

        #endregion

        /// <summary>
        /// Builds the whole data context and its event wiring before InitializeComponent, so XAML
        /// bindings resolve against populated contexts; named controls are used only from
        /// Window_Loaded on.
        /// </summary>
        public EVRAVIKWindowMain()
            : base()
        {
            System.AppDomain.CurrentDomain.UnhandledException += this.AppDomainUnhandledException;
            this.mLoadingCompleted = false;
            // The culture is set before any resource string or XAML is loaded, so both use it.
            MUIManager.GetManager().LoadAndSetCultureInfo();

            CommonUtility.CheckScreenSize();

            // カスタムタイトルの構築
            customTitleBar = new UI.CustomTitle.CustomTitleBar();
            this.BindingCommandsForCustomTitleBar();

            // A failure to get the controller is swallowed. mWinUIController then stays null, and
            // later calls fail inside their own try blocks.
            try
            {
                this.mWinUIController = ARWinUIController.GetController();
            }
            catch (Exception)
            {
            }

            // AR stays locked while the contexts, handlers and commands are set up, so the
            // IsARLocked checks in the PropertyChanged handlers keep early changes from being
            // forwarded; UnlockAR follows once setup is done.
            this.LockAR();
            this.mDataContext = new NWFUIDataContext();
            this.mDataContext.MainPrintSetting = new PrinterSettingsContext();
            this.mDataContext.CorrectionSetting = new CorrectionSettingContext();
            this.mDataContext.ColorManagementSetting = new ColorManagementContext();
            this.mDataContext.PatternPrintSetting = new PatternPrintContext();
            // The pattern print context gets its own CorrectionSettingContext, separate from the
            // main one whose changes Event_CorrectionValueChanged forwards.
            this.mDataContext.PatternPrintSetting.CorrectionSetting = new CorrectionSettingContext();
            this.mDataContext.LayoutOptions = new LayoutOptionContext();
            this.mDataContext.LayoutSetting = new LayoutSettingContext();
            this.mDataContext.FavoriteSetting = new FavoriteSettingsContext();
            this.mDataContext.PrintOption = new PrintOptionContext();
            this.mDataContext.ExSettings = new ExSettingsContext();
            this.mDataContext.TextSettings = new TextSettingsContext();
            this.mDataContext.Other = new OtherContext();
            this.mDataContext.MainWindowSetting = new MainWindowContext();
            // Preview area context nested in the main window context; page navigation, rotation
            // and the mouse-over flag all read or write it.
            this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext = new PreviewAreaContext();
            this.mDataContext.ThumbnailData = new ThumbnailListContext();
            this.mDataContext.TrimmingWindowSettings = new TrimmingWindowContext();
            this.mDataContext.CustomPaperSizeSettings = new CustomPaperSizeContext();

            // Stores the controller on the shared context; the page and rotation shortcut handlers
            // call it through mDataContext.UIController. It may be null if GetController failed.
            this.mDataContext.UIController = this.mWinUIController;
            this.mDataContext.WindowBehinds = new Dictionary<CS_WINDOWTYPE, Dialogs.SettingDialogWindow>();

            // DataContext is set before InitializeComponent, so the element tree binds to this
            // context as soon as it is created.
            this.DataContext = this.mDataContext;
            // ObservePanelState reads mDataContext.UIState, so it must come after the context is
            // in place.
            this.ObservePanelState();

            this.mStringManager = ResourceStringManager.GetStringManager();

            // Routed events that bubble up from child controls are handled here on the window:
            // correction reset, sub-dialog request, and trim begin, end and move.
            this.AddHandler(QUADAVAN.UserControls.UserCorrection.CorrectionValueToDefaultEvent, new RoutedEventHandler(this.Event_CorrectionValueToDefault));
            this.AddHandler(SettingDialogWindow.ShowSubDialogEvent, new RoutedEventHandler(this.Event_ShowSubDialogEvent));
            this.AddHandler(UserTrimImage.TrimBeganEvent, new RoutedEventHandler(Event_TrimBegan));
            this.AddHandler(UserTrimImage.TrimEndedEvent, new RoutedEventHandler(Event_TrimEnded));
            this.AddHandler(UserTrimImage.HookTrimMoveEvent, new RoutedEventHandler(Event_HookTrimMove));

            // Each settings context forwards its own changes through a dedicated handler. All of
            // these handlers except LayoutSetting_PropertyChanged return early while AR is locked.
            mDataContext.CorrectionSetting.PropertyChanged += Event_CorrectionValueChanged;
            mDataContext.MainPrintSetting.PropertyChanged += Event_PrinterSettingChanged;
            mDataContext.LayoutOptions.PropertyChanged += Event_LayoutOptionsChanged;
            mDataContext.FavoriteSetting.PropertyChanged += Event_FavoriteSettingValueChanged;
            mDataContext.ColorManagementSetting.PropertyChanged += ColorManagementSetting_PropertyChanged;
            mDataContext.LayoutSetting.PropertyChanged += this.LayoutSetting_PropertyChanged;

            // Debounce timer on the UI dispatcher: WindowRectChanged restarts it and its Tick
            // stops it, so it fires once per burst of changes.
            mRectChangedTimer = new System.Windows.Threading.DispatcherTimer();
            mRectChangedTimer.Interval = TimeSpan.FromMilliseconds(RECT_CHANGED_TIMER_INTERVAL_MS);
            mRectChangedTimer.Tick += new EventHandler(mRectChangedTimer_Tick);

            // Adds the remaining command bindings and the keyboard gestures for the shortcut
            // commands.
            this.RegisterCommands();
            this.GetCultureInfo();

            // Changes the process-wide render mode, so it runs before InitializeComponent creates
            // any visuals.
            this.CheckHardwareAcceleration();

            this.UnlockAR();

            // Loads the XAML. Named elements such as imageThumbnail, UserImageSelect, ToolBar and
            // GridSplitter exist only after this call.
            InitializeComponent();

            this.Icon = (ImageSource)CommonUtility.GetApplicationIconByOS();

            // Registers this window with PixelScaleUtility, whose WpfToDevice conversion
            // SetWindowRectToAR uses later.
            PixelScaleUtility.Current.SetVisual(this);
        }

        /// <summary>
        /// Any property change on either UIState area re-applies that area's IsOpened value. The
        /// open and close methods return early when the panel is already in that state, so repeated
        /// notifications cause no extra animation.
        /// </summary>
        private void ObservePanelState()
        {
            this.mDataContext.UIState.RightPaneAreaMain.PropertyChanged += (sender, e) =>
            {
                if (!this.mLoadingCompleted)
                {
                    return;
                }

                if (this.mDataContext.UIState.RightPaneAreaMain.IsOpened)
                {
                    this.OpenSettingPanel();
                }
                else
                {
                    this.CloseSettingPanel();
                }
            };
            this.mDataContext.UIState.ThumbnailArea.PropertyChanged += (sender, e) =>
            {
                if (!this.mLoadingCompleted)
                {
                    return;
                }

                if (this.mDataContext.UIState.ThumbnailArea.IsOpened)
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
        /// コマンドバインドを追加（カスタムタイトルバー用）
        /// </summary>
        private void AddCommandBinding(ICommand command, ExecutedRoutedEventHandler execHandler, CanExecuteRoutedEventHandler canHandler = null)
        {
            // Adds a binding to this window's CommandBindings. A null canHandler leaves no
            // CanExecute handler, and WPF then treats the command as executable wherever this
            // binding is reached.
            this.CommandBindings.Add(new CommandBinding(command, execHandler, canHandler));
        }

        /// <summary>
        /// コマンドバインディング（カスタムタイトルバー用）
        /// </summary>
        private void BindingCommandsForCustomTitleBar()
        {
            this.AddCommandBinding(ApplicationCommands.Close, new ExecutedRoutedEventHandler(CloseCustomWindow));
            this.AddCommandBinding(WindowCommands.MaximizeCommand, new ExecutedRoutedEventHandler(SizeStateChangedCustomWindow));
            this.AddCommandBinding(WindowCommands.MinimizeCommand, new ExecutedRoutedEventHandler(MinimizeCustomWindow));
        }

        private void RegisterCommands()
        {
            this.AddCommandBinding(CustomCommand.FavoriteAddCommand, FavoriteAddCommand_Executed);
            this.AddCommandBinding(CustomCommand.FavoriteDeleteCommand, FavoriteDeleteCommand_Executed);
            this.AddCommandBinding(CustomCommand.FavoriteInfoCommand, FavoriteInfoCommand_Executed);
            this.AddCommandBinding(CustomCommand.LayoutAddCommand, LayoutAddCommand_Executed);
            this.AddCommandBinding(CustomCommand.LayoutDeleteCommand, LayoutDeleteCommand_Executed);

            // These gestures go onto static command objects shared by the whole process, so they
            // work wherever a matching binding is in scope; each constructed window adds them once
            // more.
            CustomCommand.SCShowHelp.InputGestures.Add(new KeyGesture(Key.F1));
            CustomCommand.SCSelectAll.InputGestures.Add(new KeyGesture(Key.A, ModifierKeys.Control));
            CustomCommand.SCClear.InputGestures.Add(new KeyGesture(Key.U, ModifierKeys.Control));
            CustomCommand.SCNextPage.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Control));
            CustomCommand.SCPrevPage.InputGestures.Add(new KeyGesture(Key.B, ModifierKeys.Control));
            CustomCommand.SCTurnRight.InputGestures.Add(new KeyGesture(Key.R, ModifierKeys.Control));
            CustomCommand.SCTurnLeft.InputGestures.Add(new KeyGesture(Key.L, ModifierKeys.Control));
            CustomCommand.SCShowTrimming.InputGestures.Add(new KeyGesture(Key.T, ModifierKeys.Control));
            CustomCommand.SCPrint.InputGestures.Add(new KeyGesture(Key.P, ModifierKeys.Control));

            // F1 (SCShowHelp) uses the same handler as the help menu item, so both are subject to
            // its AR-lock check.
            this.AddCommandBinding(CustomCommand.SCShowHelp, SearchTopic_Executed);
            this.AddCommandBinding(CustomCommand.SCSelectAll, SC_SelectAllCommand_Executed);
            this.AddCommandBinding(CustomCommand.SCClear, SC_ClearCommand_Executed);
            this.AddCommandBinding(CustomCommand.SCNextPage, SC_NextPageCommand_Executed);
            this.AddCommandBinding(CustomCommand.SCPrevPage, SC_PrevPageCommand_Executed);
            this.AddCommandBinding(CustomCommand.SCTurnRight, SC_TurnRightCommand_Executed);
            this.AddCommandBinding(CustomCommand.SCTurnLeft, SC_TurnLeftCommand_Executed);
            this.AddCommandBinding(CustomCommand.SCShowTrimming, SC_ShowTrimmingCommand_Executed);
            this.AddCommandBinding(CustomCommand.SCPrint, SC_PrintCommand_Executed);

            // Each menu command has a CanExecute handler; every one of them reports true except
            // SearchTopic, which follows ManualLinkAvailable.
            this.AddCommandBinding(MenuCommandLibrary.OtherSettings, OtherSettings_Executed, OtherSettings_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.Print, Print_Executed, Print_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.Close, Close_Executed, Close_CanExecute);

            this.AddCommandBinding(MenuCommandLibrary.InitSort, InitSort_Executed, InitSort_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.SortByDate, SortByDate_Executed, SortByDate_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.SortByName, SortByName_Executed, SortByName_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.SortByOrientation, SortByOrientation_Executed,
                                     SortByOrientation_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.SortInverse, SortInverse_Executed, SortInverse_CanExecute);

            this.AddCommandBinding(MenuCommandLibrary.SearchTopic, SearchTopic_Executed, SearchTopic_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.VersionInfo, VersionInfo_Executed, VersionInfo_CanExecute);

            this.AddCommandBinding(MenuCommandLibrary.SelectAll, SelectAll_Executed, SelectAll_CanExecute);
            this.AddCommandBinding(MenuCommandLibrary.ClearAll, ClearAll_Executed, ClearAll_CanExecute);
        }

        /// <summary>
        /// Locks AR through the controller, incrementing raiseGuardCounter first. Any exception,
        /// including one from a null controller, is swallowed.
        /// </summary>
        internal void LockAR()
        {
            this.raiseGuardCounter++;
            try
            {
                this.mWinUIController.LockAR();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Counterpart of LockAR; failures are swallowed.
        /// </summary>
        internal void UnlockAR()
        {
            try
            {
                this.mWinUIController.UnlockAR();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lock check used by most handlers to skip forwarding. A thrown exception, such as from a
        /// null controller, yields false, so those handlers go on and fail inside their own try
        /// blocks.
        /// </summary>
        internal bool IsARLocked()
        {
            try
            {
                return this.mWinUIController.IsARLocked();
            }
            catch (Exception)
            {
            }
            return false;
        }

        #region Entry Point

        /// <summary>
        /// Must be called before the window's Loaded event, because Window_Loaded passes mPlugin to
        /// the controller and throws when it is null. The integer is cast to StartupValues without
        /// a range check.
        /// </summary>
        public void SetStartupInfo(KPIFuncListWrapper funcList, int startupFrom)
        {
            this.mStartupFrom = (StartupValues)startupFrom;
            this.mPlugin = funcList;
        }

        #endregion

        #region Window event

        /// <summary>
        /// Makes the splash screen owned by this window once the native handle exists, which keeps
        /// it above this window until CloseSplashScreen closes it.
        /// </summary>
        private void Window_SourceInitialized(object sender, EventArgs e)
        {
            Window childWindow = Application.Current.Resources[SPLASHSCREEN_RESOURCE_NAME] as Window;
            if (childWindow != null)
            {
                childWindow.Owner = this;
            }
        }

        /// <summary>
        /// Load sequence: hook dispatcher exceptions, reserve memory, wire the thumbnail events and
        /// the title bar, connect the callback receiver, initialize the controller, reveal the
        /// preview, activate, mark loading complete, close the splash screen and fit the window on
        /// screen.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (Application.Current != null)
            {
                Application.Current.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(this.DispatcherUnhandledException);
            }

            // Resets the exit guard. The reserve block allocated next is released again near the
            // end of this method.
            this.isExitApplication = false;
            // 64 × 1024 × 1024 = 67,108,864 bytes, held through controller initialization and
            // dropped before the final collection.
            this.keepBin = new byte[1024 * 1024 * 64];

            // 「Photoshop」メニューを開くと隠れていた PSP ウィンドウが最背面に表示されるのを防ぐため、
            // あらかじめ最前面に持ってきておく
            BringToTopPSDummyWindow();

            // imageThumbnailのイベント登録
            this.imageThumbnail.SequenceChanged += new MyEventHandler(imageThumbnail_ItemChanged);
            this.imageThumbnail.MouseUp += new MouseButtonEventHandler(imageThumbnail_MouseUp);

            // The trim preview stays hidden while the controller loads and is made visible after
            // Initialize returns.
            this.UserImageSelect.VisibilityTrim = Visibility.Hidden;

            DebugUtil.NullCheck(this.customTitleBar);

            // メインウィンドウにセット
            this.customTitleBar.SetWindow(this);

            // The receiver gets this window before OnLoad hands it to the controller, so callbacks
            // made during OnLoad or Initialize can reach the window.
            this.receiver = new CallbackReceiver();
            this.receiver.SetMainWindowController(this);

            try
            {
                this.mWinUIController.OnLoad(this.receiver);
            }
            catch (Exception)
            {
            }

            // This check comes after OnLoad, so OnLoad has already run when a missing
            // SetStartupInfo call throws here.
            if (this.mPlugin == null)
            {
                throw new InvalidOperationException();
            }

            try
            {
                this.mWinUIController.Initialize(this.mPlugin);
            }
            catch (Exception)
            {
            }

            ViewUtility.SetAllChildrenNotTabStop(this);

            // 初期データの取得が完了してから、プレビュー領域を表示する
            this.UserImageSelect.VisibilityTrim = Visibility.Visible;

            // ウィンドウをアクティブにする
            Activate();
            BringToTopPSDummyWindow();

            CommonUtility.DoEvents();

            // From here on, UIState changes open and close the panels; the ObservePanelState
            // handlers ignored earlier changes.
            mLoadingCompleted = true;

            CloseSplashScreen();
            // Window_Initialized placed the window far off-screen at zero size. If the window is
            // still outside the primary work area when the window is in the normal state, this
            // call moves it inside.
            this.MoveWindowToScreenAreaIfNeeds();

            this.keepBin = null;

            GC.Collect(); // ガベージコレクション
            GC.WaitForPendingFinalizers();
            GC.Collect();  // ガベージコレクション(2回目はFinalize用)

            // Thumbnails already present after initialization are refreshed once through the
            // controller; a null list skips the refresh.
            if (this.mDataContext.ThumbnailData.ThumbnailItems != null)
            {
                mDataContext.UIController.UpdateThumbnail();
            }

        }

        /// <summary>
        /// The resource entry is removed before the window is closed, so later lookups by this key
        /// find nothing. Close is called only on an initialized SplashScreen, and any exception is
        /// ignored.
        /// </summary>
        private void CloseSplashScreen()
        {
            try
            {
                if (Application.Current.Resources.Contains(SPLASHSCREEN_RESOURCE_NAME))
                {
                    SplashScreen window = Application.Current.Resources[SPLASHSCREEN_RESOURCE_NAME] as SplashScreen;
                    Application.Current.Resources.Remove(SPLASHSCREEN_RESOURCE_NAME);

                    if (window != null && window.IsInitialized)
                    {
                        window.Close();
                    }
                }
            }
            catch (Exception)
            {
              
            }
        }

        /// <summary>
        /// Only a window in the normal state is adjusted; a maximized or minimized window keeps its
        /// bounds.
        /// </summary>
        private void MoveWindowToScreenAreaIfNeeds()
        {
            if (this.WindowState != WindowState.Normal)
            {
                return;
            }
            // 画面内に主要な部分が表示されるように位置を調整する
            var workingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            // The composition target converts between WPF device-independent units and physical
            // pixels. At 150% scaling, Left 100 and Width 1000 become 150 and 1500 pixels.
            var compositionTarget = PresentationSource.FromVisual(this).CompositionTarget;
            Rect deviceRect = Rect.Transform(new Rect(this.Left, this.Top, this.Width, this.Height), compositionTarget.TransformToDevice);
            // Device coordinates are truncated to int for the System.Drawing rectangle that the
            // Windows Forms screen API uses.
            var rect = new System.Drawing.Rectangle((int)deviceRect.Left, (int)deviceRect.Top, (int)deviceRect.Width, (int)deviceRect.Height);
            // Contains needs the whole rectangle inside the work area, so a window one pixel past
            // the right edge is adjusted.
            if (!System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Contains(rect))
            {
                // The new pixel rectangle is computed from the work area, the current rectangle
                // and a 1024×700 size argument, then converted back to WPF units before it is
                // applied.
                var newRect = QUADAVAN.Util.WindowRectUtility.AdjustWindowRectToScreen(
                    workingArea,
                    rect,
                    new System.Drawing.Size(1024, 700));

                Rect wpfRect = Rect.Transform(new Rect(newRect.Left, newRect.Top, newRect.Width, newRect.Height), compositionTarget.TransformFromDevice);
                this.Left = wpfRect.Left;
                this.Top = wpfRect.Top;
                this.Width = wpfRect.Width;
                this.Height = wpfRect.Height;
            }
        }

        /// <summary>
        /// Moves keyboard focus back to the window itself each time it reports losing focus.
        /// </summary>
        private void EVRAVIKWindowMain_LostFocus(object sender, RoutedEventArgs e)
        {
            this.Focus();

            bool focus = this.IsFocused;
        }

        /// <summary>
        /// The preview context's IsMouseOver is true while the pointer is over either the image
        /// preview or the toolbar.
        /// </summary>
        private void Window_MouseEvent(object sender, MouseEventArgs e)
        {
            this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.IsMouseOver =
                this.UserImageSelect.IsMouseOver || this.ToolBar.IsMouseOver;
        }

        /// <summary>
        /// Called when the controller finishes initial setup; panels that UIState marks as closed
        /// are collapsed without animation. The thumbnail area goes first, while RightPanelClosed
        /// is still false, so the favorite area is left alone; the right pane then sees
        /// BottomPanelClosed as true and only hides the splitter.
        /// </summary>
        public void InitSetupFinishedFromAR()
        {
            if (!this.mDataContext.UIState.ThumbnailArea.IsOpened)
            {
                this.CloseThumbnailPanel(false);
                this.BottomPanelClosed = true;
            }

            if (!this.mDataContext.UIState.RightPaneAreaMain.IsOpened)
            {
                this.CloseSettingPanel(false);
                this.RightPanelClosed = true;
            }
        }

        private void onChangeThumbnail(object sender, RoutedEventArgs e)
        {
            int selectedIndex = ((System.Windows.Controls.ListBox)sender).SelectedIndex;
        }

        /// <summary>
        /// Terminates the controller, swallowing any failure, and then detaches the title bar from
        /// this window.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                this.mWinUIController.Terminate();
            }
            catch (Exception)
            {
            }

            DebugUtil.NullCheck(this.customTitleBar);
            customTitleBar.RemoveWindow(this);
        }

        #endregion //Window event

        #region Setting changed event

        /// <summary>
        /// Forwards one changed printer property to the controller for the main window type.
        /// Everything sits inside the try, so the deliberate throws for an unknown printer or an
        /// unknown property name end the handler with no controller call.
        /// </summary>
        private void Event_PrinterSettingChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            try
            {
                switch (e.PropertyName)
                {
                    case "CurrentPaperSize":
                        this.mWinUIController.SetPaperSizeWithWindowType(
                            this.mDataContext.MainPrintSetting.CurrentPaperSize.GetID(),
                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                        break;
                    case "CurrentPrinter":
                        // The selected printer is matched by name against PrinterList. With
                        // duplicate names the last match wins, and a missing match throws into the
                        // outer catch.
                        string printerName = this.mDataContext.MainPrintSetting.CurrentPrinter.GetPrinterName();
                        WinPrinterInfo printer = null;

                        foreach (WinPrinterInfo item in this.mDataContext.MainPrintSetting.PrinterList)
                        {
                            if (item.GetPrinterName().Equals(printerName))
                            {
                                printer = item;
                            }
                        }
                        if (printer == null)
                        {
                            throw new Exception("Event_PrinterSelectionChanged");
                        }
                        this.mWinUIController.SetPrinterWithWindowType(printer.GetPrinterName(), printer.GetDriverName(),
                                                        CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                        break;
                    case "CurrentPaperType":
                        this.mWinUIController.SetMediaWithWindowType(
                            this.mDataContext.MainPrintSetting.CurrentPaperType.GetID(),
                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                        break;
                    case "CurrentPaperSource":
                        this.mWinUIController.SetPaperSourcerWithWindowType(
                            this.mDataContext.MainPrintSetting.CurrentPaperSource.GetID(),
                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                        break;
                    case "CurrentPrintQuality":
                        this.mWinUIController.SetCustomQualityrWithWindowType(
                            this.mDataContext.MainPrintSetting.CurrentPrintQuality,
                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                        break;
                    // Values 4 to 8 map to PrintQuality1Enabled through PrintQuality5Enabled. A
                    // value whose flag is off, or any other value, returns without a call; for
                    // example, 6 with PrintQuality3Enabled false does nothing, while 6 with it
                    // true is sent for the custom print quality window type.
                    case "CurrentPrintQualityForDialog":
                        switch (this.mDataContext.MainPrintSetting.CurrentPrintQualityForDialog)
                        {
                            case 4: if (!this.mDataContext.MainPrintSetting.PrintQuality1Enabled){ return;}break;
                            case 5: if (!this.mDataContext.MainPrintSetting.PrintQuality2Enabled){ return; }break;
                            case 6: if (!this.mDataContext.MainPrintSetting.PrintQuality3Enabled){ return; }break;
                            case 7: if (!this.mDataContext.MainPrintSetting.PrintQuality4Enabled){ return; }break;
                            case 8: if (!this.mDataContext.MainPrintSetting.PrintQuality5Enabled){ return; }break;
                            default: return;
                        }
                        this.mWinUIController.SetCustomQualityrWithWindowType(this.mDataContext.MainPrintSetting.CurrentPrintQualityForDialog,
                                        CS_WINDOWTYPE.CS_WINDOWTYPE_CUSTOM_PRINT_QUALITY);
                        break;
                    case "IsMonochromePhoto":
                        this.mWinUIController.SetGrayScale(
                            this.mDataContext.MainPrintSetting.IsMonochromePhoto);
                        break;
                    case "ApplyClearCoating":
                        this.mWinUIController.SetClearCoat(
                            this.mDataContext.MainPrintSetting.ApplyClearCoating);
                        break;
                    default:
                        throw new Exception("Event_PrinterSettingChanged");
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Any layout option change sends both the background flag and the margin alignment
        /// together, in a freshly built data object.
        /// </summary>
        private void Event_LayoutOptionsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            WinLayoutOptionData settinginfo = new WinLayoutOptionData();
            settinginfo.SetBackgroundBlack(this.mDataContext.LayoutOptions.IsBackgroundBlack);
            settinginfo.SetMarginAlignment((CS_MARGIN_ALIGNMENT)this.mDataContext.LayoutOptions.MarginAlignment.GetID());

            try
            {
                this.mWinUIController.SetLayoutOptionData(settinginfo);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the full color management and Kyuanos settings from the context on any property
        /// change, whichever property it was, then sends the whole ColorSetting to the controller.
        /// </summary>
        private void ColorManagementSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ARへの通知時に呼び出す
            if (this.IsARLocked())
            {
                return;
            }

            #region 通知処理

            // CMSetting情報を設定
            WinColorManagementSetting CMSetting = mDataContext.ColorSetting.GetCMSetting();
            CMSetting.SetBlackPoint(
                mDataContext.ColorManagementSetting.UseBlackPointCompensation);
            CMSetting.SetPrinterProfile(
                mDataContext.ColorManagementSetting.CurrentPrinterProfiles.GetProfilePath());
            CMSetting.SetColorMode(
                (CsColorMatchingID)mDataContext.ColorManagementSetting.CurrentColorMode.GetID());
            CMSetting.SetRenderingIntent(
                (CsRenderingIntentID)mDataContext.ColorManagementSetting.CurrentRenderingIntent.GetID());
            CMSetting.SetColorManagementModule(
                mDataContext.ColorManagementSetting.CurrentColorCoversionOptionID);

            // KyuanosID情報を設定
            WinKyuanosSetting KyuanosID = mDataContext.ColorSetting.GetKyuanosSetting();
            KyuanosID.SetKyuanosID(
                (uint)mDataContext.ColorManagementSetting.CurrentKyuanosID);

            GC.Collect(); // ガベージコレクション

            // ARへの通知
            try
            {
                this.mWinUIController.SetColorInfoWithWindowType(this.mDataContext.ColorSetting,
                                    CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }

            #endregion
        }

        /// <summary>
        /// Forwards correction slider and tone changes. Besides the AR lock, it returns while this
        /// window is not active, so changes made while another window is active are not sent from
        /// here.
        /// </summary>
        private void Event_CorrectionValueChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.IsARLocked() || !this.IsActive)
            {
                return;
            }
            // 任意の設定に反映  
            WinCorrectionSetting setting = mDataContext.ColorSetting.GetCorrectionSetting();
            //初期状態ならNONE→基本に変換
            if (setting.GetGrayScaleID() == CsMonochromeID.VL_CS_MONOCHROME_NONE)
            {
                // This runs before the switch, so even a brightness change replaces an unset
                // gray-scale ID with COMMON.
                setting.SetGrayScaleID(CsMonochromeID.VL_CS_MONOCHROME_COMMON);
            }

            switch (e.PropertyName)
            {
                // The three color balance values, brightness and contrast are sent as a group, so
                // a change to any one of them rewrites all five from the context.
                case "ColorBalanceC":
                case "ColorBalanceY":
                case "ColorBalanceM":
                case "Brightness":
                case "Contrast":
                    setting.SetColorC(this.mDataContext.CorrectionSetting.ColorBalanceC);
                    setting.SetColorY(this.mDataContext.CorrectionSetting.ColorBalanceY);
                    setting.SetColorM(this.mDataContext.CorrectionSetting.ColorBalanceM);
                    setting.SetBrightness(this.mDataContext.CorrectionSetting.Brightness);
                    setting.SetContrast(this.mDataContext.CorrectionSetting.Contrast);
                    break;
                case "ApplyDarkerTone":
                case "DarkerToneValue":
                    setting.SetUseColorCast(this.mDataContext.CorrectionSetting.ApplyDarkerTone);
                    setting.SetColorCast(this.mDataContext.CorrectionSetting.DarkerToneValue);
                    break;
                case "CurrentMonochroTone":
                    setting.SetGrayScaleID((CsMonochromeID)this.mDataContext.CorrectionSetting.CurrentMonochroTone.GetID());
                    break;
                // If the stored point already equals the new one, the handler returns without
                // calling the controller. Stored coordinates are truncated to int, so an X of 12.7
                // is stored as 12.
                case "MonochromePoint":
                    if (setting.GetMonochromeX() == this.mDataContext.CorrectionSetting.MonochromePoint.X &&
                         setting.GetMonochromeY() == this.mDataContext.CorrectionSetting.MonochromePoint.Y)
                    {
                        return;
                    }
                    setting.SetMonochromeX((int)this.mDataContext.CorrectionSetting.MonochromePoint.X);
                    setting.SetMonochromeY((int)this.mDataContext.CorrectionSetting.MonochromePoint.Y);
                    break;
                // Any other property name throws. This is outside the try below, so the exception
                // goes to the code that raised PropertyChanged.
                default:
                    throw new Exception("Event_CorrectionValueChanged");
            }

            try
            {
                this.mWinUIController.SetCorrectionSettingWithWindowType(this.mDataContext.ColorSetting.GetCorrectionSetting(),
                                                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }

        private void Event_CorrectionValueToDefault(object sender, RoutedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }
            try
            {
                this.mWinUIController.CorrectionInfoToDefaultWithWindowType(CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The sub-dialog request carries its arguments as a dictionary in OriginalSource. The cast
        /// fails for any other source, and the WindowType key must be present.
        /// </summary>
        private void Event_ShowSubDialogEvent(object sender, RoutedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            // サブウィンドウを開く
            Dictionary<string, object> args = (Dictionary<string, object>)e.OriginalSource;
            CS_WINDOWTYPE inWindowType = (CS_WINDOWTYPE)args["WindowType"];

            this.OpenSubWindow(inWindowType, args);
        }

        private void buttonPrintStart_Click(object sender, RoutedEventArgs e)
        {
            this.StartPrinting();
        }

        /// <summary>
        /// Single entry point for printing, reached from the button, Ctrl+P and the Print menu
        /// command. It does nothing while AR is locked or the print UI state is disabled, and it
        /// passes this window to the controller.
        /// </summary>
        private void StartPrinting()
        {
            // 誤動作防止
            if (this.IsARLocked() || !this.mDataContext.UIState.Print.IsEnabled)
            {
                return;
            }

            // ARコール
            try
            {
                this.mWinUIController.PrintStartWithWindowType(CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN, this);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Shows the name-entry dialog modally over the current top window and returns the entered
        /// name. It returns an empty string when AR is locked, the dialog is cancelled or showing
        /// it throws, and callers treat an empty result as no action. Empty arguments keep the
        /// dialog's own defaults.
        /// </summary>
        private string OpenSimpleAddWindow(string caption = "", string description = "", string message = "")
        {
            if (this.IsARLocked())
            {
                return string.Empty;
            }

            SimpleAddDialogWindow dialog = new SimpleAddDialogWindow();

            if (caption.Length != 0)
                dialog.Caption = caption;

            if (description.Length != 0)
                dialog.Description = description;

            if (message.Length != 0)
                dialog.Message = message;

            dialog.Owner = this.GetActiveWindow();

            string newName = "";

            try
            {
                // モーダルウィンドウ表示
                dialog.ShowDialog();

                if (dialog.DialogResult == true)
                {
                    //新規名を設定
                    newName = StringUtility.CheckSafeSurrogateString(dialog.NewName);
                }
            }
            catch (Exception)
            {
                dialog.Close();
            }

            return newName;
        }

        #region Commands

        private void LayoutAddCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            this.ShowLayoutAddDialog();
        }

        /// <summary>
        /// Deletes the current layout template by its ItemValue; if there is no current template,
        /// the resulting exception is swallowed by the catch.
        /// </summary>
        private void LayoutDeleteCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            try
            {
                this.mWinUIController.DeleteLayoutFromList(
                                        this.mDataContext.LayoutSetting.CurrentLayoutTemplate.ItemValue);
            }
            catch (Exception)
            {
            }
        }

        private void FavoriteAddCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            this.ShowFavoriteAddDialog();
        }

        /// <summary>
        /// Deletes the current favorite by its index; failures, including a null current favorite,
        /// are swallowed.
        /// </summary>
        private void FavoriteDeleteCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            try
            {
                this.mWinUIController.DeleteFavorite(this.mDataContext.FavoriteSetting.CurrentFavorite.GetIndex());
            }
            catch (Exception)
            {
            }
        }

        private void FavoriteInfoCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            this.mWinUIController.OpenFavoriteDetailDialog();
        }

        private void SC_ShowHelpCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
        }

        private void SC_SelectAllCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            this.mWinUIController.SetUseAllThumbnail(true);
        }

        private void SC_ClearCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            this.mWinUIController.SetUseAllThumbnail(false);
        }

        /// <summary>
        /// Advances one page while the current page is below PageCount. Pages are counted from 1,
        /// so on page 3 of 3 nothing happens. The downward animation flag is set before the
        /// controller call that changes the page.
        /// </summary>
        private void SC_NextPageCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            if (!this.mDataContext.UIState.PreviewNextPage.IsEnabled)
            {
                return;
            }

            try
            {
                if (this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber
                                                        < this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PageCount)
                {
                    this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = CS_ANIMTYPE.CS_ANIMTYPE_DOWN;
                    this.mDataContext.UIController.SetCurrentPageWithWindowType(
                                                        this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber + 1,
                                                        CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back one page only from page 2 or later, setting the upward animation flag first.
        /// </summary>
        private void SC_PrevPageCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            if (!this.mDataContext.UIState.PreviewPrevPage.IsEnabled)
            {
                return;
            }

            try
            {
                if (this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber > 1)
                {
                    this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = CS_ANIMTYPE.CS_ANIMTYPE_UP;
                    this.mDataContext.UIController.SetCurrentPageWithWindowType(
                                                        this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber - 1,
                                                        CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rotates the image in the selected preview slot to the right, only when the
        /// ImageRotateRight state is enabled.
        /// </summary>
        private void SC_TurnRightCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            if (!this.mDataContext.UIState.ImageRotateRight.IsEnabled)
            {
                return;
            }

            try
            {
                this.mDataContext.UIController.RotateImageAtSlotIDWithWindowType(
                                                this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID,
                                                CS_ROTATE_TYPE.CS_ROTATE_RIGHT,
                                                CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rotates the image in the selected preview slot to the left, only when the
        /// ImageRotateLeft state is enabled.
        /// </summary>
        private void SC_TurnLeftCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            if (!this.mDataContext.UIState.ImageRotateLeft.IsEnabled)
            {
                return;
            }

            try
            {
                this.mDataContext.UIController.RotateImageAtSlotIDWithWindowType(
                                                this.mDataContext.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID,
                                                CS_ROTATE_TYPE.CS_ROTATE_LEFT,
                                                CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the trimming dialog when ImageTrim is enabled; that window type reads no
        /// arguments, so null is passed.
        /// </summary>
        private void SC_ShowTrimmingCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            if (!this.mDataContext.UIState.ImageTrim.IsEnabled)
            {
                return;
            }

            this.OpenSubWindow(CS_WINDOWTYPE.CS_WINDOWTYPE_TRIM, null);
        }

        private void SC_PrintCommand_Executed(Object source, ExecutedRoutedEventArgs args)
        {
            this.StartPrinting();
        }

        #region Custom Window Size

        private void Window_LocationChanged(object sender, EventArgs e)
        {
            WindowRectChanged();
        }

        /// <summary>
        /// Size changes feed the same debounce as moves, and they keep the custom title bar's
        /// maximized or normal look in step with WindowState.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            WindowRectChanged();

            // タイトルバーのウィンドウ連動
            if (this.WindowState == WindowState.Maximized)
            {
                customTitleBar.maximized();
            } else if (this.WindowState == WindowState.Minimized)
            {
                //AR側で最小化するように試みているので、なにもしない
            } else
            {
                customTitleBar.normaled();
            }
        }

        /// <summary>
        /// Restarting the timer on every notification means only the last change in a burst is
        /// reported. For example, moves at 0, 100 and 250 ms produce a single report at about 550
        /// ms.
        /// </summary>
        private void WindowRectChanged()
        {
            // ウィンドウの変更は、連続して発生するため
            // タイマを使って変更を待ってから、AR に通知する
            // ※ タイマの処理中に再度変更通知がきた場合は、カウントをリセットする
            if (this.mRectChangedTimer.IsEnabled)
                this.mRectChangedTimer.Stop();
            mRectChangedTimer.Start();
        }

        /// <summary>
        /// Stopping the timer first turns the repeating DispatcherTimer into a one-shot for this
        /// burst.
        /// </summary>
        private void mRectChangedTimer_Tick(object sender, EventArgs e)
        {
            this.mRectChangedTimer.Stop();

            this.SetWindowRectToAR();
        }

        /// <summary>
        /// Sends the window bounds in device pixels together with a maximized flag; every other
        /// state, minimized included, is reported as fixed. Nothing is sent while AR is locked or
        /// the window is not visible, and in that case the change waits for the next move or
        /// resize.
        /// </summary>
        private void SetWindowRectToAR()
        {
            if (this.IsARLocked())
            {
                return;
            }

            if (this.mWinUIController != null && this.Visibility == Visibility.Visible)
            {
                try
                {
                    CS_WINDOWSTATE windowState = (WindowState == WindowState.Maximized) ? CS_WINDOWSTATE.VL_CS_WINDOWROLE_MAXIMIZED : CS_WINDOWSTATE.VL_CS_WINDOWROLE_FIXED;

                    Rect rect = new Rect(Left, Top, Width, Height);
                    Rect deviceSizeRect = PixelScaleUtility.Current.WpfToDevice(rect);

                    this.mWinUIController.SetWindowRectWithWindowType(deviceSizeRect, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN, windowState);
                }
                catch (Exception)
                {                    
                }
            }
        }

        #endregion //Custom Window Size

        #region Trim event

        /// <summary>
        /// Starts slot frame editing when a trim drag begins. The flag is true only for a
        /// DRAG_POINT_ALL drag and false for any other drag point type; missing or non-dictionary
        /// arguments do nothing.
        /// </summary>
        public void Event_TrimBegan(object sender, RoutedEventArgs e)
        {
            try
            {
                Dictionary<string, object>  args = (e.OriginalSource as Dictionary<string, object> );
                if (args != null && args.ContainsKey("DragType"))
                {
                    DragPointType dragPointType = (DragPointType)args["DragType"];
                    this.mWinUIController.BeginSlotFrameEditingWithWindowType(
                                                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN,
                                                            dragPointType == DragPointType.DRAG_POINT_ALL);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ends slot frame editing. The arguments are never read, so Event_MarginValueChanged can
        /// call this with nulls.
        /// </summary>
        public void Event_TrimEnded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.mWinUIController.EndSlotFrameEditingWithWindowType(
                                                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }

        #endregion //Trim event

        #region MyRegion

        /// <summary>
        /// Selects the slot under the mouse: the cursor coordinates are truncated to int and sent
        /// along with the paper rectangle.
        /// </summary>
        public void Event_PaperMouseDownEvent(object sender, RoutedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            UserTrimImage.PaperMouseEventArgs args = (UserTrimImage.PaperMouseEventArgs)e.OriginalSource;
            try
            {
                this.mWinUIController.SelectSlotWithWindowType(
                                            (int)args.MouseCursor.X,
                                            (int)args.MouseCursor.Y,
                                            args.PaperRect,
                                            CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }

        public void Event_PaperMouseUpEvent(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Turns a handle drag into a slot drag for the controller, using the image bounds and the
        /// selected slot. Afterwards it writes the current trim rectangle back into the event
        /// arguments, even if the call failed, so the sender receives the rectangle as it stands
        /// then.
        /// </summary>
        private void Event_HookTrimMove(object sender, RoutedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            UserTrimImage.HookMoveArgs args = (UserTrimImage.HookMoveArgs)e.OriginalSource;

            CS_SLOTDRAGGINGTYPE value = DragPoint.ConvertEVRAVIKDraggingType(args.DragPointValue);

            System.Windows.Rect imageBounds = this.UserImageSelect.GetImageBounds();

            try
            {
                this.mWinUIController.DragSelectedSlotWithWindowType(
                                        CS_PREVIEWOBJTYPE.CS_PREVIEWOBJTYPE_PAPER,
                                        this.UserImageSelect.ImagePreview.SelectedSlotID,
                                        imageBounds,
                                        value,
                                        (int)args.MoveX, (int)args.MoveY,
                                        CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
            args.SetResult(this.UserImageSelect.GetTrimRect());
        }

        /// <summary>
        /// Repeats the trim drag sequence for margin edits: begin editing (not whole-frame), send
        /// the margins in left, top, right, bottom order, then end editing through Event_TrimEnded.
        /// The four margin calls share one try, so a failure skips the rest.
        /// </summary>
        private void Event_MarginValueChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            // (NOTE):Event_TrimBegan、Event_TrimEnded側でWM_BEGINSLOTFRAMEEDITINGやディスプレイ設定コールバックを呼んでいたので、
            // 余白での呼び出しが行われなかったため、余白のボタンにも同等の処理を入れることで対応する。

            // WM_BEGINSLOTFRAMEEDITING
            try
            {
                this.mWinUIController.BeginSlotFrameEditingWithWindowType(
                                                        CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN,
                                                        false);
            }
            catch (Exception)
            {
            }

            // WM_SETLAYOUTMARGIN
            try
            {
                this.mWinUIController.SetLayoutMargin(
                                        CS_LAYOUT_CHANGETYPE.CS_LAYOUT_CHANGETYPE_LEFT,
                                        (int)this.mDataContext.LayoutSetting.MarginCurrentLeft);
                this.mWinUIController.SetLayoutMargin(
                                        CS_LAYOUT_CHANGETYPE.CS_LAYOUT_CHANGETYPE_TOP,
                                        (int)this.mDataContext.LayoutSetting.MarginCurrentTop);
                this.mWinUIController.SetLayoutMargin(
                                        CS_LAYOUT_CHANGETYPE.CS_LAYOUT_CHANGETYPE_RIGHT,
                                        (int)this.mDataContext.LayoutSetting.MarginCurrentRight);
                this.mWinUIController.SetLayoutMargin(
                                        CS_LAYOUT_CHANGETYPE.CS_LAYOUT_CHANGETYPE_BOTTOM,
                                        (int)this.mDataContext.LayoutSetting.MarginCurrentBottom);
            }
            catch (Exception)
            {
            }

            // ARウィンドウのディスプレイ設定を更新
            Event_TrimEnded(null, null);
        }

        /// <summary>
        /// Selects the current favorite by index; a null favorite, or one with a null name, is
        /// skipped.
        /// </summary>
        private void Event_FavoriteSettingValueChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            if (this.mDataContext.FavoriteSetting.CurrentFavorite == null
                || this.mDataContext.FavoriteSetting.CurrentFavorite.GetName() == null)
            {
                return;
            }

            try
            {
                this.mWinUIController.SelectFavorite(this.mDataContext.FavoriteSetting.CurrentFavorite.GetIndex());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switches the two toolbar button styles to the landscape or portrait set when the paper
        /// orientation changes. Unlike the other setting handlers, it does not check the AR lock,
        /// so the buttons follow orientation changes made while AR is locked.
        /// </summary>
        private void LayoutSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PaperOrientation")
            {
                if (this.mDataContext.LayoutSetting.PaperOrientation == CS_LAYOUT_ORIENTATION.CS_LAYOUT_ORIENTATION_LANDSCAPE)
                {
                    this.ToolBar.ButtonErect.Style = (Style)this.Resources["ImageButton_ToolBar_PageLandscape"];
                    this.ToolBar.ButtonRotate.Style = (Style)this.Resources["ImageButton_ToolBar_PageLandscape_2"];
                }
                else
                {
                    this.ToolBar.ButtonErect.Style = (Style)this.Resources["ImageButton_ToolBar_PagePortrait"];
                    this.ToolBar.ButtonRotate.Style = (Style)this.Resources["ImageButton_ToolBar_PagePortrait_2"];
                }
            }
        }

        /// <summary>
        /// Shows a message with a fixed caption, not the resource-string caption that
        /// ExitApplication uses.
        /// </summary>
        public void ShowErrorDialog(string message)
        {
            string caption = "エラー";
            MessageBoxButton button = MessageBoxButton.OK;
            MessageBoxImage icon = MessageBoxImage.Error;

            MessageBox.Show(message, caption, button, icon);
        }

        /// <summary>
        /// Records whether the current region uses metric units.
        /// </summary>
        private void GetCultureInfo()
        {
            this.mDataContext.Other.IsMetric = System.Globalization.RegionInfo.CurrentRegion.IsMetric;
        }

        #region Hardware restrict

        /// <summary>
        /// ハードウェアの制限を検知し、ソフトウェアレンダリングを利用する
        /// </summary>
        [System.Security.Permissions.EnvironmentPermission(System.Security.Permissions.SecurityAction.Demand, Unrestricted = true)]
        private void CheckHardwareAcceleration()
        {
            // RenderCapability.Tier keeps the rendering tier in its high word, so shifting right
            // by 16 gives 0, 1 or 2. Tiers 0 and 1 switch the whole process to software rendering.
            int renderTier = RenderCapability.Tier >> 16;
            if (renderTier == 0 || renderTier == 1)
            {
                RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
            }
        }

        #endregion //Hardware restrict

        #region Manipulate Window

        public void CloseWindow()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Places the window far off-screen at zero size during initialization;
        /// MoveWindowToScreenAreaIfNeeds brings it back into the primary work area after loading if
        /// it is still outside.
        /// </summary>
        private void Window_Initialized(object sender, EventArgs e)
        {
            this.Left = 1000000;
            this.Top = 1000000;
            this.Width = 0;
            this.Height = 0;
        }

        /// <summary>
        /// Forwards a drag reorder of thumbnails: the moved indices and the target index go to the
        /// controller returned by NWFUIDataContext.GetUIController.
        /// </summary>
        private void imageThumbnail_ItemChanged(object sender, NotifySequenceChangeEventArgs e)
        {
            foreach (int item in e.SelectedIndexList)
            {
            }

            NWFUIDataContext.GetUIController().ChangePrintOrder(e.SelectedIndexList, e.IndexMoveTo);
        }

        /// <summary>
        /// Switches the preview to the clicked thumbnail unless AR is locked, Ctrl is held, or no
        /// usable item is selected.
        /// </summary>
        private void imageThumbnail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            ListBox parentListBox = (ListBox)sender;
            IEnumerable<ListItemThumbnailInfo> selectedItems = parentListBox.SelectedItems.Cast<ListItemThumbnailInfo>();
            // Takes the last selected item whose IsUse is true. With A (IsUse true) and B (false)
            // selected, A is taken; if none qualifies the result is null, and IndexOf(null) gives
            // -1.
            ListItemThumbnailInfo selectedItem = selectedItems.Where(x => x.IsUse).LastOrDefault();
            int selectedIndex = parentListBox.Items.IndexOf(selectedItem);

            bool isCtrlKeyDown = ((Keyboard.Modifiers & ModifierKeys.Control) != 0);

            bool isChangeImage = true;
            // 対象のサムネイルが存在しない場合はプレビューを切り替えない
            if (selectedIndex < 0)
            {
                isChangeImage = false;
            }
            // Ctrlキーが押されているときはプレビューを切り替えない
            if (parentListBox.Items.Count > 0)
            {
                    // With Ctrl held the selection changes but the preview stays, so several
                    // thumbnails can be picked.
                    if (isCtrlKeyDown)
                    {
                        isChangeImage = false;
                    }
            }

            try
            {
                if (isChangeImage)
                {
                    this.mWinUIController.ChangePreviewAtThumbnailIndex(selectedIndex);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a modal settings dialog of the given type if the controller allows it. The
        /// favorite info and text dialogs read args ("InfoDict", "TabType"), so for those types
        /// args must be a dictionary holding those keys; the other types ignore it. A type with no
        /// dialog here returns without showing anything.
        /// </summary>
        public void OpenSubWindow(CS_WINDOWTYPE inWindowType, Dictionary<string, object> args = null)
        {
            if (!this.mWinUIController.CanOpenSubWindowWithType(inWindowType))
            {
                return;
            }

            Dialogs.SettingDialogWindow window = null;
            switch (inWindowType)
            {
                case CS_WINDOWTYPE.CS_WINDOWTYPE_CUSTOM_PRINT_QUALITY:
                    window = new CustomQualityWindow();
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_EXSETTING:
                    window = new ExSettingWindow();
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_FAVORITEINFO:
                    window = new FavoriteWindow();
                    Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string> infodict = args["InfoDict"] as Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string>;
                    ((FavoriteWindow)window).SetSettingDataToDataGrid(infodict);
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_PRINT:
                    window = new PrintOptionWindow();
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT:
                    window = new SamplePrintWindow();
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TEXT:
                    TextSettingWindow textWindow = new TextSettingWindow();
                    TextSettingWindow.TabHeader selectedTabType = (TextSettingWindow.TabHeader)args["TabType"];
                    textWindow.SelectTab(selectedTabType);
                    window = textWindow;
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TRIM:
                    // The trimming context's preview image is cleared before the new dialog is
                    // constructed.
                    this.mDataContext.TrimmingWindowSettings.PreviewImage = null;
                    window = new TrimmingWindow();
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_CUSTOMPAPERSIZE:
                    window = new Dialogs.CustomPaperSizeWindow();
                    break;
                default:
                    break;
            }

            if (window == null)
            {
                return;
            }

            // Each dialog shares this window's DataContext, so its edits go through the same
            // contexts and PropertyChanged handlers as the main window's.
            window.SetUIController(this.mWinUIController);
            window.DataContext = this.DataContext;
            // The owner is the current top of the modal chain, so a dialog opened from another
            // dialog is owned by that dialog.
            Window parentWindow = this.GetActiveWindow();
            window.Owner = parentWindow;

            window.InitWindow();
            // ShowDialog blocks until the dialog closes. Meanwhile activeWindow points at it, so
            // nested dialogs and name prompts attach to it; afterwards it is set back to the
            // previous owner.
            this.SetActiveWindow(window);
            window.ShowDialog();
            this.SetActiveWindow(parentWindow);
            // Clearing Owner and DataContext drops the links between the closed dialog and this
            // window before the forced collection.
            window.Owner = null;
            window.DataContext = null;
            window = null;
            GC.Collect(); // ガベージコレクション
            GC.WaitForPendingFinalizers();
            GC.Collect();  // ガベージコレクション(2回目はFinalize用)
        }

        private void OpenExSettingWindow()
        {
            this.OpenSubWindow(CS_WINDOWTYPE.CS_WINDOWTYPE_EXSETTING);
        }

        private void OpenTrimmingWindow()
        {
            this.OpenSubWindow(CS_WINDOWTYPE.CS_WINDOWTYPE_TRIM);
        }

        private void PrintOptionButton_Click(object sender, RoutedEventArgs e)
        {
            this.OpenSubWindow(CS_WINDOWTYPE.CS_WINDOWTYPE_PRINT);
        }


        /// <summary>
        /// Returns the top modal dialog, or this window when no dialog is open.
        /// </summary>
        internal Window GetActiveWindow()
        {
            if (this.activeWindow != null)
            {
                return activeWindow;
            }
            return this;
        }

        internal void SetActiveWindow(Window inWindow)
        {
            this.activeWindow = inWindow;
        }

        #region ProgressDialog

        /// <summary>
        /// Prompts for a layout template name and saves the current layout under it; an empty
        /// result skips the save.
        /// </summary>
        private void ShowLayoutAddDialog()
        {
            string newName = "";
            newName = this.OpenSimpleAddWindow(this.mStringManager.GetString("IDS_ADDTOLAYOUTTEMPLATE_LAYOUT_TEMPLATE_ADD"),
                                                this.mStringManager.GetString("IDS_MESSAGE_INFO_LAYOUTTE_NEEDNAME"),
                                                this.mStringManager.GetString("IDS_ADDTOLAYOUTTEMPLATE_LAYOUT_TEMPLATE_NAME"));
            if (newName.Length != 0)
            {
                try
                {
                    this.mWinUIController.SaveCurrentLayout(newName);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Prompts for a favorite name and saves the favorite under it with -1 as the index
        /// argument; an empty result skips the save.
        /// </summary>
        private void ShowFavoriteAddDialog()
        {
            string newName = "";
            newName = this.OpenSimpleAddWindow(this.mStringManager.GetString("IDS_ADDTOMYSETTINGS_FAVORITES_ADD"),
                                                this.mStringManager.GetString("IDS_MESSAGE_INFO_MYSETTINGS_NEEDNAME"),
                                                this.mStringManager.GetString("IDS_MYSETTINGS_FAVORITES_NAME"));
            if (newName.Length != 0)
            {
                try
                {
                    this.mWinUIController.SaveFavorite(newName, -1);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Activates the window and forces an immediate layout pass; no dialog is created here.
        /// </summary>
        internal void showProgressDialog()
        {
            this.Activate();
            this.InvalidateVisual();
            this.UpdateLayout();
        }

        /// <summary>
        /// Closes and clears favoriteWindow when it is set; a second call finds null and does
        /// nothing.
        /// </summary>
        internal void CloseFavoriteWindow()
        {
            if (this.favoriteWindow != null)
            {
                this.favoriteWindow.Close();
                this.favoriteWindow = null;
            }
        }


        #endregion

        #region Close Panel

        /// <summary>
        /// Toggles the thumbnail area according to BottomPanelClosed.
        /// </summary>
        private void CloseButtonThumbnailArea_Click(object sender, RoutedEventArgs e)
        {

            if (this.BottomPanelClosed)
            {
                this.OpenThumbnailPanel();
            }
            else
            {
                this.CloseThumbnailPanel();
            }
        }

        #region Animation-Top and Bottom

        /// <summary>
        /// Expands the thumbnail area, and the favorite area with it when the right pane is closed.
        /// The controller is told the area is open only after the height animation ends, and only
        /// if the toggle still shows open, so a close requested during the animation suppresses
        /// this outdated report.
        /// </summary>
        public void OpenThumbnailPanel(bool withAnim = true)
        {
            if (this.BottomPanelClosed == false)
            {
                return;
            }

            this.CloseButtonVertically.IsChecked = false;

            // The completion posts the controller call with BeginInvoke, so it runs after the
            // dispatcher work already in progress.
            this.DoAnimation(PanelHeightAnimationRateProperty, PanelHeightAnimationRate, 1.0, withAnim, (_, __) =>
            {
                if (this.CloseButtonVertically.IsChecked.Value) return;
                Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                    CS_UIAREAKEY.CS_UIAREAKEY_THUMBNAIL, CS_UIAREASTATE.CS_UIAREASTATE_OPENED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
            });

            if (RightPanelClosed)
            {
                this.DoAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 1, withAnim);
                this.GridSplitter.Visibility = System.Windows.Visibility.Visible;
            }
            // The flag changes at once, before the animation ends, so another open call during the
            // animation returns early.
            this.BottomPanelClosed = false;
        }

        /// <summary>
        /// Mirror of OpenThumbnailPanel: it collapses the area, collapses the favorite area and
        /// hides the splitter when the right pane is closed, and reports the closed state only if
        /// the toggle still shows closed when the animation ends.
        /// </summary>
        public void CloseThumbnailPanel(bool withAnim = true)
        {
            if (this.BottomPanelClosed)
            {
                return;
            }

            this.CloseButtonVertically.IsChecked = true;

            this.DoAnimation(PanelHeightAnimationRateProperty, PanelHeightAnimationRate, 0, withAnim, (_, __) =>
            {
                if (!this.CloseButtonVertically.IsChecked.Value) return;
                Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                    CS_UIAREAKEY.CS_UIAREAKEY_THUMBNAIL, CS_UIAREASTATE.CS_UIAREASTATE_CLOSED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
            });
            if (RightPanelClosed)
            {
                this.DoAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 0, withAnim);
                this.GridSplitter.Visibility = System.Windows.Visibility.Collapsed;
            }
            this.BottomPanelClosed = true;
        }

        #endregion

        #region Animation-Right

        /// <summary>
        /// Clicks that arrive before the window has loaded are ignored; otherwise the right pane is
        /// toggled.
        /// </summary>
        private void CloseButtonHorizontally_Click(object sender, RoutedEventArgs e)
        {
            if (!this.IsLoaded)
                return;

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
        /// With the thumbnail area open, the favorite area first shrinks to 0 and then the pane
        /// width grows to 1; with it closed, only the width animates. Each stage checks the toggle
        /// again and stops if a close came in between. Once the pane is open, the splitter moves to
        /// row 0 and spans 3 rows.
        /// </summary>
        public void OpenSettingPanel(bool withAnim = true)
        {
            if (!this.RightPanelClosed)
            {
                return;
            }

            this.CloseButtonHorizontally.IsChecked = false;

            if (this.BottomPanelClosed == false)
            {
                // When withAnim is false the duration is zero, so the staged callbacks still run
                // in the same order.
                var doubleAnim1 = this.CreateAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 0, withAnim ? 200 : 0);
                // Animation-Bottom start
                doubleAnim1.Completed += (e, s) =>
                {
                    if (this.CloseButtonHorizontally.IsChecked.Value) return;

                    if (RightPanelClosed == false)
                    {
                        // Animation-Right start
                        var doubleAnim2 = this.CreateAnimation(PanelWidthAnimationRateProperty, PanelWidthAnimationRate, 1, withAnim ? 200 : 0);
                        doubleAnim2.Completed += (e2, s2) =>
                        {
                            if (this.CloseButtonHorizontally.IsChecked.Value) return;
                            Grid.SetRow(this.GridSplitter, 0);
                            Grid.SetRowSpan(this.GridSplitter, 3);
                            Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                                CS_UIAREAKEY.CS_UIAREAKEY_RIGHT_PANE, CS_UIAREASTATE.CS_UIAREASTATE_OPENED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
                        };
                        this.BeginAnimation(PanelWidthAnimationRateProperty, doubleAnim2);
                        // Animation-Right start
                    }
                    else
                    {
                        Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                            CS_UIAREAKEY.CS_UIAREAKEY_RIGHT_PANE, CS_UIAREASTATE.CS_UIAREASTATE_OPENED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
                    }
                };
                this.BeginAnimation(FavoritePanelHeightAnimationRateProperty, doubleAnim1);
                // Animation-Bottom end
            }
            else
            {
                var doubleAnim3 = this.CreateAnimation(PanelWidthAnimationRateProperty, PanelWidthAnimationRate, 1, withAnim ? 200 : 0);
                doubleAnim3.Completed += (e2, s2) =>
                {
                    if (this.CloseButtonHorizontally.IsChecked.Value) return;
                    this.GridSplitter.Visibility = System.Windows.Visibility.Visible;
                    Grid.SetRow(this.GridSplitter, 0);
                    Grid.SetRowSpan(this.GridSplitter, 3);
                    Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                        CS_UIAREAKEY.CS_UIAREAKEY_RIGHT_PANE, CS_UIAREASTATE.CS_UIAREASTATE_OPENED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
                };
                this.BeginAnimation(PanelWidthAnimationRateProperty, doubleAnim3);
            }

            // The flag is cleared before either animation finishes; the nested callback reads it
            // to decide whether to run the width stage.
            this.RightPanelClosed = false;
        }

        /// <summary>
        /// Reverses OpenSettingPanel: the splitter goes back to row 1 spanning 2 rows and is hidden
        /// if the thumbnail area is closed, the width shrinks to 0, and with the thumbnail area
        /// open the favorite area then grows to 1. The closed state goes to the controller at the
        /// end, guarded by the toggle.
        /// </summary>
        public void CloseSettingPanel(bool withAnim = true)
        {
            if (this.RightPanelClosed)
            {
                return;
            }

            this.CloseButtonHorizontally.IsChecked = true;

            Grid.SetRow(this.GridSplitter, 1);
            Grid.SetRowSpan(this.GridSplitter, 2);

            if (this.BottomPanelClosed)
            {
                this.GridSplitter.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Set before the animation starts, so the completion callback sees the pane as closed.
            this.RightPanelClosed = true;


            if (withAnim)
            {
                var doubleAnim = this.CreateAnimation(PanelWidthAnimationRateProperty, PanelWidthAnimationRate, 0, 200);
                doubleAnim.Completed += (e, s) =>
                {
                    if (!this.CloseButtonHorizontally.IsChecked.Value) return;
                    if (this.BottomPanelClosed == false && this.RightPanelClosed)
                    {
                        this.DoAnimation(FavoritePanelHeightAnimationRateProperty, FavoritePanelHeightAnimationRate, 1, withAnim, (_, __) =>
                        {
                            if (!this.CloseButtonHorizontally.IsChecked.Value) return;
                            Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                                CS_UIAREAKEY.CS_UIAREAKEY_RIGHT_PANE, CS_UIAREASTATE.CS_UIAREASTATE_CLOSED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
                        });
                    }
                    else
                    {
                        Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                            CS_UIAREAKEY.CS_UIAREAKEY_RIGHT_PANE, CS_UIAREASTATE.CS_UIAREASTATE_CLOSED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
                    }
                };
                this.BeginAnimation(PanelWidthAnimationRateProperty, doubleAnim);
            }
            else
            {
                // Without animation the final values are set directly and the closed state is
                // posted at once.
                this.SetValue(PanelWidthAnimationRateProperty, 0.0);
                if (this.BottomPanelClosed == false && this.RightPanelClosed)
                {
                    this.SetValue(FavoritePanelHeightAnimationRateProperty, 1.0);
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.mWinUIController.SetAreaStateWithWindowType(
                    CS_UIAREAKEY.CS_UIAREAKEY_RIGHT_PANE, CS_UIAREASTATE.CS_UIAREASTATE_CLOSED, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN); }));
            }
        }

        /// <summary>
        /// With withAnim true, runs a 200 ms animation of dp from the given value to the target.
        /// With withAnim false, it sets the target and calls completed synchronously with null
        /// arguments.
        /// </summary>
        private void DoAnimation(
            DependencyProperty dp, double from, double to, bool withAnim,
            EventHandler completed = null)
        {
            if (withAnim)
            {
                var doubleAnim = this.CreateAnimation(dp, from, to, 200);
                if (completed != null)
                {
                    doubleAnim.Completed += completed;
                }
                this.BeginAnimation(dp, doubleAnim);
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

        /// <summary>
        /// FillBehavior.Stop releases the property when the animation ends, so the Completed
        /// handler added here stores the target as the base value; without it the property would
        /// fall back to its value from before the animation. This handler is added first, so
        /// handlers added later already see the final value.
        /// </summary>
        private DoubleAnimation CreateAnimation(DependencyProperty dp, double from, double to, double duration)
        {
            DoubleAnimation doubleAnim = new DoubleAnimation(from, to, TimeSpan.FromMilliseconds(duration));
            doubleAnim.EasingFunction = new CircleEase();
            doubleAnim.FillBehavior = FillBehavior.Stop;
            doubleAnim.Completed += (sender, e) => this.SetValue(dp, to);
            return doubleAnim;
        }

        #endregion
        #endregion

        #region Window Command

        /// <summary>
        /// Command availability handlers set e.Handled, so the query stops routing once it is
        /// answered here.
        /// </summary>
        private void OtherSettings_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void OtherSettings_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            OpenExSettingWindow();
            e.Handled = true;
        }

        private void Print_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {

            e.CanExecute = true;
            e.Handled = true;
        }

        private void Print_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            StartPrinting();
            e.Handled = true;
        }

        private void Close_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {

            e.CanExecute = true;
            e.Handled = true;
        }

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CloseWindow();
            e.Handled = true;
        }

        private void InitSort_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Each sort command sends its own sort order value to the controller; failures are
        /// ignored, but the command is still marked handled.
        /// </summary>
        private void InitSort_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.mWinUIController.SortPrintOrder(
                    CS_SORTPRINTORDER.VL_CP_FUNC_SORTPRINTORDER_INIT);
            }
            catch (Exception)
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
                    CS_SORTPRINTORDER.VL_CP_FUNC_SORTPRINTORDER_DATE);
            }
            catch (Exception)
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
                    CS_SORTPRINTORDER.VL_CP_FUNC_SORTPRINTORDER_FILENAME);
            }
            catch (Exception)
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
                    CS_SORTPRINTORDER.VL_CP_FUNC_SORTPRINTORDER_ORIENTATION);
            }
            catch (Exception)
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
                    CS_SORTPRINTORDER.VL_CP_FUNC_SORTPRINTORDER_REVERSE);
            }
            catch (Exception)
            {
            }
            e.Handled = true;
        }

        /// <summary>
        /// Help is available only when ManualLinkAvailable is true.
        /// </summary>
        private void SearchTopic_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.mDataContext.Other.ManualLinkAvailable;
            e.Handled = true;
        }

        /// <summary>
        /// While AR is locked it returns without setting Handled, so the executed event keeps
        /// routing in that case.
        /// </summary>
        private void SearchTopic_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.IsARLocked())
            {
                return;
            }

            try
            {
                this.mWinUIController.OpenHelp();
            }
            catch (Exception)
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

        /// <summary>
        /// Shows the about dialog modally, owned by this window rather than by the active dialog.
        /// </summary>
        private void ShowAboutDialog()
        {
            AboutDialogWindow window = new AboutDialogWindow();
            window.Owner = this;
            window.ShowDialog();
        }

        private void SelectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.mWinUIController.SetUseAllThumbnail(true);
            e.Handled = true;
        }

        private void ClearAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        private void ClearAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.mWinUIController.SetUseAllThumbnail(false);
            e.Handled = true;
        }

        #endregion

        #region Custom Title Bar

        public void CloseCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Toggles between maximized and normal and updates the title bar look; Window_SizeChanged
        /// also updates it when the size changes.
        /// </summary>
        public void SizeStateChangedCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
                customTitleBar.normaled();
            }
            else
            {
                this.WindowState = WindowState.Maximized;
                customTitleBar.maximized();
            }
        }

        /// <summary>
        /// Minimizes the window and switches the title bar to its minimized look.
        /// </summary>
        public void MinimizeCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
            customTitleBar.minimized();
        }

        #endregion

        /// <summary>
        /// After a splitter drag, the right pane's ActualWidth, in WPF units truncated to int, is
        /// sent to the controller; drags before loading are ignored.
        /// </summary>
        private void GridSplitter_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            if (!this.IsLoaded)
                return;
            try
            {
                this.mWinUIController.SetAreaSpanWithWindowType(CS_UIAREAKEY.CS_UIAREAKEY_RIGHT_PANE,
                    (int)this.SettingAreaDockPanel.ActualWidth,
                    CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Stops the display profile observer before the window goes away, then brings the dummy
        /// window forward as was done during loading.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.StopDisplayProfileChangedObserver();
            BringToTopPSDummyWindow();
        }

        /// <summary>
        /// Acts only for one startup source: it finds the top-level window with the
        /// PS_DUMMY_WINDOW_CLASS class, then activates it and raises it to the top. If no such
        /// window is found, nothing happens.
        /// </summary>
        private void BringToTopPSDummyWindow()
        {
            if (mStartupFrom == StartupValues.PHOTOSHOP)
            {
                HwndSource hwndSource = PresentationSource.FromVisual(this) as HwndSource;

                IntPtr windowHandle = Win32Wrap.FindWindowW(PS_DUMMY_WINDOW_CLASS, "");
                if (windowHandle != IntPtr.Zero)
                {
                    Win32Wrap.SetActiveWindow(windowHandle);
                    Win32Wrap.BringWindowToTop(windowHandle);
                }
            }
        }

        /// <summary>
        /// Creates the handler once, stops any existing observer, then starts a fresh one, so at
        /// most one observer holds the handler.
        /// </summary>
        private void StartDisplayProfileChangedObserver()
        {
            if (mProfileEventHandler == null)
            {
                mProfileEventHandler = new DisplayProfileObserver.DisplayProfileChangedEventHandler(mProfileObserver_DisplayProfileChanged);
            }

            StopDisplayProfileChangedObserver();

            this.mProfileObserver = new DisplayProfileObserver();
            this.mProfileObserver.DisplayProfileChanged += mProfileEventHandler;
            this.mProfileObserver.Start();
        }

        /// <summary>
        /// Delays the display profile update while AR is locked by starting a one-second timer that
        /// retries until the lock clears; otherwise it posts the update to the dispatcher at once.
        /// Each event that arrives while AR is locked starts its own timer.
        /// </summary>
        void mProfileObserver_DisplayProfileChanged(object sender, DisplayProfileChangedEventArgs args)
        {
            if (this.mWinUIController == null)
            {
                return;
            }

            if (IsARLocked())
            {
                DispatcherTimer timer = new DispatcherTimer(DispatcherPriority.Normal, Application.Current.Dispatcher);
                timer.Tick += new EventHandler(this.timer_Tick);
                timer.Interval = TimeSpan.FromSeconds(1);
                timer.Start();
            }
            else
            {
                Application.Current.Dispatcher.BeginInvoke((Action)(() => { this.timer_Tick(null, null); }));
            }
        }

        /// <summary>
        /// Sends the display profile update only when AR is unlocked, then stops the timer that
        /// raised this tick; a null sender means a one-off dispatcher call. While AR is still
        /// locked, the timer keeps running and tries again a second later.
        /// </summary>
        private void timer_Tick(Object sender, EventArgs e)
        {
            if (!this.IsARLocked())
            {
                if (this.mWinUIController != null)
                {
                    this.mWinUIController.UpdateSystemDisplayProfileSettingWithWindowType(CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN);
                }

                if (sender != null)
                {
                    ((DispatcherTimer)sender).Stop();
                }
            }
        }

        /// <summary>
        /// Stops the observer, unsubscribes the handler and clears the field; with no observer it
        /// only clears the field.
        /// </summary>
        private void StopDisplayProfileChangedObserver()
        {
            if (this.mProfileObserver != null)
            {
                this.mProfileObserver.Stop();
                if (mProfileEventHandler != null)
                {
                    this.mProfileObserver.DisplayProfileChanged -= mProfileEventHandler;
                }
            }

            this.mProfileObserver = null;
        }
    }
}
