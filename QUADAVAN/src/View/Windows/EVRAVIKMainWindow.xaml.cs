/*
 * Main print window of the plug-in: it connects the XAML panels to the print engine reached
 * through `ARWinUIController`. The constructor locks the controller and builds the data model, the
 * view model and the shared sub-window dictionary. It also subscribes to data-model
 * `PropertyChanged` events and routed events, and registers every command before
 * `InitializeComponent` runs. `SetStartupInfo` must supply the plug-in function list before
 * `Loaded`. `Window_Loaded` then connects a callback receiver, initializes the controller and
 * closes the splash screen. Setting handlers check the AR lock and forward values to the
 * controller tagged with the main-window type, swallowing controller exceptions. Panel methods
 * animate rate properties and report the final area state back through the dispatcher. `Dispose`
 * unhooks and releases everything.
 */
namespace QUADAVAN.View.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Security.Permissions;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using System.Windows.Threading;
    using System.Globalization;
    using QUADAVAN.CallbackReceivers;
    using QUADAVAN.CustomTitle;
    using QUADAVAN.Model;
    using QUADAVAN.Model.ListItem;
    using QUADAVAN.MUI;
    using QUADAVAN.Util;
    using QUADAVAN.Utility;
    using QUADAVAN.View.Interactions.Commands;
    using QUADAVAN.View.Styles.CustomTitle;
    using QUADAVAN.View.UserControls;
    using QUADAVAN.ViewModel.Windows;
    using BRILEBEX;

    /// <summary>
    /// EVRAVIK main window.
    /// </summary>
    public partial class EVRAVIKMainWindow : WindowBase, INWFActivatable, ICustomTitleWindow, IWindowOpener
    {
        /// <summary>
        /// PhotoshopのダミーウィンドウのClass名.
        /// </summary>
        private const string PS_DUMMY_WINDOW_CLASS = "PSPParentWindow";

        /// <summary>
        /// Splash screenのResource名.
        /// </summary>
        private const string SPLASHSCREEN_RESOURCE_NAME = "SplashScreen";

        /// <summary>
        /// Window矩形変更Timerのインターバル.
        /// </summary>
        private const int RECT_CHANGED_TIMER_INTERVAL_MS = 300;

        /// <summary>
        /// WM_SIZING.
        /// </summary>
        private const int WM_SIZING = 0x0214;

        /// <summary>
        /// WM_EXITSIZEMOVE.
        /// </summary>
        private const int WM_EXITSIZEMOVE = 0x0232;

        /// <summary>
        /// パッチモードか否か.
        /// </summary>
        private readonly bool _isPatchMode;

        /// <summary>
        /// HwndSource.
        /// </summary>
        private HwndSource _hwndSource;

        /// <summary>
        /// Custom title bar.
        /// </summary>
        internal CustomTitleBar _customTitleBar;

        /// <summary>
        /// アプリケーション終了処理中か否か.
        /// </summary>
        private bool _isExitApplication;

        /// <summary>
        /// ロード中に確保しておくメモリ.
        /// </summary>
        private byte[] _keepBin;

        /// <summary>
        /// 破棄済みか否か.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Plug-in function list.
        /// </summary>
        private KPIFuncListWrapper _plugin;

        /// <summary>
        /// UI controller.
        /// </summary>
        private ARWinUIController _uiController;

        /// <summary>
        /// Callback receiver.
        /// </summary>
        private CallbackReceiver _receiver;

        /// <summary>
        /// 起動元.
        /// </summary>
        private StartupValues _startupFrom;

        /// <summary>
        /// Main window view model.
        /// </summary>
        private EVRAVIKMainWindowViewModel _mainWindowViewModel;

        /// <summary>
        /// UI data model.
        /// </summary>
        private NWFUIDataContext _dataModel;

        /// <summary>
        /// Sub windows.
        /// </summary>
        private Dictionary<CS_WINDOWTYPE, SettingDialogWindow> _windowBehinds;

        /// <summary>
        /// String manager.
        /// </summary>
        private ResourceStringManager _stringManager;

        /// <summary>
        /// Window矩形変更Timer.
        /// </summary>
        private DispatcherTimer _rectChangedTimer;

        /// <summary>
        /// ロードが完了したか否か.
        /// </summary>
        private bool _loadingCompleted;

        /// <summary>
        /// Active window.
        /// </summary>
        private Window _activeWindow;

        /// <summary>
        /// Display profile observer.
        /// </summary>
        private DisplayProfileObserver _profileObserver;

        /// <summary>
        /// Display profile changed event handler.
        /// </summary>
        private DisplayProfileObserver.DisplayProfileChangedEventHandler _profileEventHandler;
     
        /// <summary>
        /// Resizing property.
        /// </summary>
        public static readonly DependencyProperty IsResizingProperty = DependencyProperty.Register(
            "IsResizing",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the window is being resized.
        /// </summary>
        public bool IsResizing
        {
            // Set to true by `WndProc` on every `WM_SIZING` while the user drags a border, and
            // back to false on `WM_EXITSIZEMOVE`. No other shown code writes it, so it stays false
            // for size changes that do not come through the sizing loop, such as maximizing.
            get { return (bool)GetValue(IsResizingProperty); }
            set { SetValue(IsResizingProperty, value); }
        }

        /// <summary>
        /// Left panel closed property.
        /// </summary>
        public static readonly DependencyProperty IsLeftPanelClosedProperty = DependencyProperty.Register(
            "IsLeftPanelClosed",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the left panel is closed.
        /// </summary>
        public bool IsLeftPanelClosed
        {
            // Holds the logical state, not the visual one. `CloseInformationPanel` sets it to true
            // before its animation starts, and `OpenInformationPanel` sets it to false after
            // starting its animation. Both methods return early when it already has the requested
            // value, so repeated calls do nothing.
            get { return (bool)GetValue(IsLeftPanelClosedProperty); }
            set { SetValue(IsLeftPanelClosedProperty, value); }
        }

        /// <summary>
        /// Right panel closed property.
        /// </summary>
        public static readonly DependencyProperty IsRightPanelClosedProperty = DependencyProperty.Register(
            "IsRightPanelClosed",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the right panel is closed.
        /// </summary>
        public bool IsRightPanelClosed
        {
            // Logical closed state of the right settings panel. The thumbnail methods also read
            // it, to decide whether the favorite panel height must animate together with the
            // thumbnail area. `CloseSettingPanel` sets it before animating, while
            // `OpenSettingPanel` clears it after scheduling its animations.
            get { return (bool)GetValue(IsRightPanelClosedProperty); }
            set { SetValue(IsRightPanelClosedProperty, value); }
        }

        /// <summary>
        /// Bottom panel closed property.
        /// </summary>
        public static readonly DependencyProperty IsBottomPanelClosedProperty = DependencyProperty.Register(
            "IsBottomPanelClosed",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the bottom panel is closed.
        /// </summary>
        public bool IsBottomPanelClosed
        {
            // Logical closed state of the thumbnail strip below the preview. Open and close use it
            // as their guard, and `OpenSettingPanel`, `CloseSettingPanel` and
            // `CloseInformationPanel` read it to decide whether the favorite panel height also
            // changes.
            get { return (bool)GetValue(IsBottomPanelClosedProperty); }
            set { SetValue(IsBottomPanelClosedProperty, value); }
        }

        /// <summary>
        /// Left panel animation is playing property.
        /// </summary>
        public static readonly DependencyProperty IsLeftPanelAnimationPlayingProperty = DependencyProperty.Register(
            "IsLeftPanelAnimationPlaying",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the left panel animation is playing.
        /// </summary>
        public bool IsLeftPanelAnimationPlaying
        {
            // True from the moment an information-panel open or close begins until its completion
            // handler runs. A completion handler whose toggle state no longer matches returns
            // early, so after a quick reversal the later call is the one that clears this flag.
            get { return (bool)GetValue(IsLeftPanelAnimationPlayingProperty); }
            set { SetValue(IsLeftPanelAnimationPlayingProperty, value); }
        }

        /// <summary>
        /// Right panel animation is playing property.
        /// </summary>
        public static readonly DependencyProperty IsRightPanelAnimationPlayingProperty = DependencyProperty.Register(
            "IsRightPanelAnimationPlaying",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the right panel animation is playing.
        /// </summary>
        public bool IsRightPanelAnimationPlaying
        {
            // Covers the whole right-panel sequence. When the thumbnail area is open this can be
            // two chained animations (favorite height, then panel width), and the flag is cleared
            // only after the last one completes.
            get { return (bool)GetValue(IsRightPanelAnimationPlayingProperty); }
            set { SetValue(IsRightPanelAnimationPlayingProperty, value); }
        }

        /// <summary>
        /// Bottom panel animation is playing property.
        /// </summary>
        public static readonly DependencyProperty IsBottomPanelAnimationPlayingProperty = DependencyProperty.Register(
            "IsBottomPanelAnimationPlaying",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the bottom panel animation is playing.
        /// </summary>
        public bool IsBottomPanelAnimationPlaying
        {
            // Set before the thumbnail height animation begins and cleared in its completion
            // callback. Without animation, `DoAnimation` runs that callback synchronously, so the
            // flag is true only for the duration of the call.
            get { return (bool)GetValue(IsBottomPanelAnimationPlayingProperty); }
            set { SetValue(IsBottomPanelAnimationPlayingProperty, value); }
        }

        /// <summary>
        /// Splitter is dragging property.
        /// </summary>
        public static readonly DependencyProperty IsSplitterDraggingProperty = DependencyProperty.Register(
            "IsSplitterDragging",
            typeof(bool),
            typeof(EVRAVIKMainWindow),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the splitter is being dragged.
        /// </summary>
        public bool IsSplitterDragging
        {
            // True only between the grid splitter's `DragStarted` and `DragCompleted` events once
            // the window is loaded. Both handlers ignore drags that happen before load.
            get { return (bool)GetValue(IsSplitterDraggingProperty); }
            set { SetValue(IsSplitterDraggingProperty, value); }
        }

        /// <summary>
        /// Gets whether the window is in patch mode.
        /// </summary>
        public bool IsPatchMode
        {
            // Fixed by the constructor argument and never changed afterwards. When true,
            // `SetPatchModeControls` collapses several print-panel and toolbar controls at load,
            // and `OpenSubWindow` hides part of the text setting window and removes its last tab.
            get { return this._isPatchMode; }
        }

        /// <summary>
        /// Panel height animation rate property.
        /// </summary>
        public static readonly DependencyProperty PanelHeightAnimationRateProperty
            = DependencyProperty.Register(
            "PanelHeightAnimationRate",
            typeof(double),
            typeof(EVRAVIKMainWindow),
            new UIPropertyMetadata(1.0));

        /// <summary>
        /// Panel width animation rate property.
        /// </summary>
        public static readonly DependencyProperty PanelWidthAnimationRateProperty
            = DependencyProperty.Register(
            "PanelWidthAnimationRate",
            typeof(double),
            typeof(EVRAVIKMainWindow),
            new UIPropertyMetadata(1.0));

        /// <summary>
        /// Information panel width animation rate property.
        /// </summary>
        public static readonly DependencyProperty InformationPanelWidthAnimationRateProperty
            = DependencyProperty.Register(
            "InformationPanelWidthAnimationRate",
            typeof(double),
            typeof(EVRAVIKMainWindow),
            new UIPropertyMetadata(1.0));

        /// <summary>
        /// Favorite panel height animation rate property.
        /// </summary>
        public static readonly DependencyProperty FavoritePanelHeightAnimationRateProperty
            = DependencyProperty.Register(
            "FavoritePanelHeightAnimationRate",
            typeof(double),
            typeof(EVRAVIKMainWindow),
            new UIPropertyMetadata(0.0));

        /// <summary>
        /// Handles DispatcherUnhandledException event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Attached in `Window_Loaded`. Any exception that escapes a handler on the UI
            // dispatcher ends up here, and from there in `ExitApplication`, which shows one error
            // message and shuts the application down.
            ExitApplication();
        }

        /// <summary>
        /// Handles UnhandledException event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void AppDomainUnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            // Attached in the constructor, so this handler also sees failures on other threads and
            // failures that happen before the window is loaded. It leads to the same single error
            // message and shutdown path.
            ExitApplication();
        }

        /// <summary>
        /// Exits application.
        /// </summary>
        private void ExitApplication()
        {
            // Both unhandled-exception handlers can fire for the same failure, possibly on
            // different threads. The lock makes the check and the set one step, so only the first
            // caller shows the message and later callers return at once.
            lock (_asyncLockObject)
            {
                if (_isExitApplication)
                {
                    return;
                }

                _isExitApplication = true;
            }

            // A failure can arrive before the constructor reaches its `GetStringManager` call. In
            // that case the string manager is fetched here so the message can still be built.
            if (_stringManager == null)
            {
                _stringManager = ResourceStringManager.GetStringManager();
            }

            // The body is two resource strings joined by a newline, and the title is the
            // application-name string. All three are looked up in the culture loaded at
            // construction.
            string message = _stringManager.GetString("IDS_MESSAGE_ERR_ERROR_OCCURRED");
            message += Environment.NewLine + _stringManager.GetString("IDS_MESSAGE_ERR_EXIT_PSP");
            string message_title = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");
            // The message box is modal and blocks this thread until the user dismisses it.
            // Shutdown therefore happens only after the message has been acknowledged.
            System.Windows.MessageBox.Show(message, message_title, MessageBoxButton.OK, MessageBoxImage.Error);

            // `Application.Current` can be null when no WPF `Application` object exists in the
            // process. In that case no shutdown is requested and the method just returns after the
            // message.
            if (System.Windows.Application.Current != null)
            {
                System.Windows.Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Async lock object.
        /// </summary>
        private readonly object _asyncLockObject = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="EVRAVIKMainWindow"/> class.
        /// </summary>
        /// <param name="isPatchMode">パッチモードか否か.</param>
        public EVRAVIKMainWindow(bool isPatchMode)
        {
            // The only write to this readonly field. Every later patch-mode decision reads
            // `IsPatchMode`, which returns this value.
            this._isPatchMode = isPatchMode;
            // Subscribed before anything else in the constructor, so exceptions escaping during
            // the rest of construction and loading already reach `ExitApplication`.
            AppDomain.CurrentDomain.UnhandledException += this.AppDomainUnhandledException;
            // While this is false, the panel-state observers registered in `ObservePanelState`
            // ignore changes. The flag turns true only near the end of `Window_Loaded`, so area
            // states the engine pushes during startup are not animated.
            this._loadingCompleted = false;

            // Loads and applies the UI culture before any resource string is read and before
            // `InitializeComponent`, so both the code-behind messages and the XAML resources
            // resolve in that culture.
            MUIManager.GetManager().LoadAndSetCultureInfo();
            CommonUtility.CheckScreenSize();

            // Title
            this._customTitleBar = new CustomTitleBar();
            // Registers close, maximize and minimize for the custom title bar as command bindings
            // on this window, so the title bar's buttons resolve to the handlers in the
            // CustomTitle region.
            this.BindingCommandsForCustomTitleBar();

            // The controller is obtained and locked while the data model and view model are being
            // wired to it. Exceptions are swallowed so that construction carries on either way.
            try
            {
                this._uiController = ARWinUIController.GetController();
                // Paired with `UnlockAR` near the end of the constructor. Everything between the
                // two calls runs while the controller is locked.
                this._uiController.LockAR();
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            // The data model, the view model and every sub-window view model share this one
            // controller. `_windowBehinds` is the single dictionary handed to all of them, and
            // `Dispose` clears it.
            this._dataModel = new NWFUIDataContext(this._uiController);
            this._windowBehinds = new Dictionary<CS_WINDOWTYPE, SettingDialogWindow>();
            this._mainWindowViewModel = new EVRAVIKMainWindowViewModel(this._dataModel, this._uiController, this._windowBehinds, this);
            // Set before `InitializeComponent`, so XAML bindings resolve against the view model as
            // soon as the element tree is created.
            this.DataContext = this._mainWindowViewModel;
            // Must come after the view model exists, because it subscribes to `UIState` objects
            // owned by the view model.
            this.ObservePanelState();

            this._stringManager = ResourceStringManager.GetStringManager();

            // Routed events
            this.AddHandler(UserCorrection.CorrectionValueToDefaultEvent, new RoutedEventHandler(this.Event_CorrectionValueToDefault));
            this.AddHandler(SettingDialogWindow.ShowSubDialogEvent, new RoutedEventHandler(this.Event_ShowSubDialogEvent));
            this.AddHandler(UserTrimImage.TrimBeganEvent, new RoutedEventHandler(this.Event_TrimBegan));
            this.AddHandler(UserTrimImage.TrimEndedEvent, new RoutedEventHandler(this.Event_TrimEnded));
            this.AddHandler(UserTrimImage.HookTrimMoveEvent, new RoutedEventHandler(this.Event_HookTrimMove));

            // Data model events
            this._dataModel.CorrectionSetting.PropertyChanged += this.Event_CorrectionValueChanged;
            // Each of these settings objects raises `PropertyChanged` with a property name, and
            // each handler switches on that name to send the matching controller call. `Dispose`
            // removes all six subscriptions before disposing the data model.
            this._dataModel.MainPrintSetting.PropertyChanged += this.Event_PrinterSettingChanged;
            this._dataModel.LayoutOptions.PropertyChanged += this.Event_LayoutOptionsChanged;
            this._dataModel.FavoriteSetting.PropertyChanged += this.Event_FavoriteSettingValueChanged;
            this._dataModel.ColorManagementSetting.PropertyChanged += this.ColorManagementSetting_PropertyChanged;
            this._dataModel.RollPaperLayoutSettingData.PropertyChanged += this.Event_RollPaperLayoutSettingChanged;

            // Used as a debounce for location and size changes. Each change restarts the timer,
            // and only a quiet period of `RECT_CHANGED_TIMER_INTERVAL_MS` sends the window
            // rectangle to the controller.
            this._rectChangedTimer = new DispatcherTimer();
            this._rectChangedTimer.Interval = TimeSpan.FromMilliseconds(RECT_CHANGED_TIMER_INTERVAL_MS);
            this._rectChangedTimer.Tick += this.OnRectChangedTimer;

            // Attaches the keyboard gestures and all command bindings. The gestures are added to
            // `CustomCommand`'s shared command objects, while the bindings belong to this window.
            this.RegisterCommands();
            // Stores whether the system region uses metric units. `OpenCustomPaperSizeInputWindow`
            // later reads this value to choose the divider and number format for paper dimensions.
            this.GetCultureInfo();
            // Can switch the whole process to software rendering. It runs here, before this window
            // builds any visual content.
            this.CheckHardwareAcceleration();

            try
            {
                // Releases the lock taken before the data model was built. As with `LockAR`, a
                // failure is ignored and construction continues.
                this._uiController.UnlockAR();
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            // Creates the XAML tree and assigns the named fields, such as `PrintPanel`,
            // `UserImageSelect` and the toggle buttons. Any code that touches those controls must
            // run after this line.
            this.InitializeComponent();
            this.Icon = (ImageSource)CommonUtility.GetApplicationIconByOS();
            // Registers this window with `PixelScaleUtility`. `SetWindowRectToAR` later uses that
            // utility to convert WPF units to device pixels.
            PixelScaleUtility.Current.SetVisual(this);
        }

        /// <summary>
        /// DataContext changed. Nothing to do.
        /// </summary>
        protected override void OnDataContextChanged()
        {
        }

        /// <summary>
        /// 各エリアの開閉状態を監視する.
        /// </summary>
        private void ObservePanelState()
        {
            // A change to any property of the right-pane area state re-reads `IsOpened` and opens
            // or closes the settings panel. Because `OpenSettingPanel` and `CloseSettingPanel`
            // return early when already in the target state, repeated notifications do nothing.
            this._mainWindowViewModel.UIState.RightPaneAreaMain.PropertyChanged += (sender, e) =>
            {
                if (!this._loadingCompleted)
                {
                    return;
                }

                if (this._mainWindowViewModel.UIState.RightPaneAreaMain.IsOpened)
                {
                    this.OpenSettingPanel();
                }
                else
                {
                    this.CloseSettingPanel();
                }
            };

            // Same pattern for the left information panel. Once loading has completed, the view
            // model's `IsOpened` value decides which of the two methods runs.
            this._mainWindowViewModel.UIState.LeftPaneAreaMain.PropertyChanged += (sender, e) =>
            {
                if (!this._loadingCompleted)
                {
                    return;
                }

                if (this._mainWindowViewModel.UIState.LeftPaneAreaMain.IsOpened)
                {
                    this.OpenInformationPanel();
                }
                else
                {
                    this.CloseInformationPanel();
                }
            };

            // Same pattern for the thumbnail strip. Changes arriving before `_loadingCompleted` is
            // set are dropped, so `InitSetupFinishedFromAR` applies those initial states instead,
            // without animation.
            this._mainWindowViewModel.UIState.ThumbnailArea.PropertyChanged += (sender, e) =>
            {
                if (!this._loadingCompleted)
                {
                    return;
                }

                if (this._mainWindowViewModel.UIState.ThumbnailArea.IsOpened)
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
        /// Custom title command binding.
        /// </summary>
        /// <param name="command">Binding command.</param>
        /// <param name="execHandler">Executed handler.</param>
        /// <param name="canHandler">Can execute handler.</param>
        private void AddCommandBinding(ICommand command, ExecutedRoutedEventHandler execHandler, CanExecuteRoutedEventHandler canHandler = null)
        {
            // When `canHandler` is null, the `CommandBinding` has only an `Executed` handler, and
            // WPF then treats the command as always executable for this window.
            this.CommandBindings.Add(new CommandBinding(command, execHandler, canHandler));
        }

        /// <summary>
        /// Custom title command bindings.
        /// </summary>
        private void BindingCommandsForCustomTitleBar()
        {
            // Close goes to `CloseCustomWindow`, which calls `Close`, which raises `Closing` and
            // then `Closed`. Those two handlers stop the profile observer, terminate the
            // controller and remove the window hook.
            AddCommandBinding(ApplicationCommands.Close, this.CloseCustomWindow);
            AddCommandBinding(WindowCommands.MaximizeCommand, this.SizeStateChangedCustomWindow);
            AddCommandBinding(WindowCommands.MinimizeCommand, this.MinimizeCustomWindow);
        }

        /// <summary>
        /// Register commands.
        /// </summary>
        private void RegisterCommands()
        {
            // Custom command
            AddCommandBinding(CustomCommand.LayoutAddCommand, LayoutAddCommand_Executed);
            
            // Layout add opens the name dialog through `ShowLayoutAddDialog`. Layout delete
            // removes the currently selected layout template through the controller.
            AddCommandBinding(CustomCommand.LayoutDeleteCommand, LayoutDeleteCommand_Executed);

            // ショートカットキー
            CustomCommand.SCShowHelp.InputGestures.Add(new KeyGesture(Key.F1));
            // These gestures are stored on the shared command objects, so they take effect
            // wherever those commands are bound. Each one is paired with a binding on this window
            // a few lines below.
            CustomCommand.SCSelectAll.InputGestures.Add(new KeyGesture(Key.A, ModifierKeys.Control));
            CustomCommand.SCClear.InputGestures.Add(new KeyGesture(Key.U, ModifierKeys.Control));
            CustomCommand.SCNextPage.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Control));
            CustomCommand.SCPrevPage.InputGestures.Add(new KeyGesture(Key.B, ModifierKeys.Control));
            CustomCommand.SCTurnRight.InputGestures.Add(new KeyGesture(Key.R, ModifierKeys.Control));
            CustomCommand.SCTurnLeft.InputGestures.Add(new KeyGesture(Key.L, ModifierKeys.Control));
            CustomCommand.SCShowTrimming.InputGestures.Add(new KeyGesture(Key.T, ModifierKeys.Control));
            CustomCommand.SCPrint.InputGestures.Add(new KeyGesture(Key.P, ModifierKeys.Control));

            // F1 runs the same handler as the Help menu's SearchTopic command, so it honors the AR
            // lock. This binding has no CanExecute handler, so it is not gated by
            // `ManualLinkAvailable` the way the menu entry is.
            AddCommandBinding(CustomCommand.SCShowHelp, SearchTopic_Executed);
            // Ctrl+A and Ctrl+U mark all thumbnails used or unused in a single controller call.
            // Unlike most handlers here, these have no AR lock check and no exception guard.
            AddCommandBinding(CustomCommand.SCSelectAll, SC_SelectAllCommand_Executed);
            AddCommandBinding(CustomCommand.SCClear, SC_ClearCommand_Executed);
            // The page and rotate shortcut handlers first check the matching `UIState` enabled
            // flag, so a keyboard shortcut never does more than its toolbar button could.
            AddCommandBinding(CustomCommand.SCNextPage, SC_NextPageCommand_Executed);
            AddCommandBinding(CustomCommand.SCPrevPage, SC_PrevPageCommand_Executed);
            AddCommandBinding(CustomCommand.SCTurnRight, SC_TurnRightCommand_Executed);
            AddCommandBinding(CustomCommand.SCTurnLeft, SC_TurnLeftCommand_Executed);
            AddCommandBinding(CustomCommand.SCShowTrimming, SC_ShowTrimmingCommand_Executed);
            AddCommandBinding(CustomCommand.SCPrint, SC_PrintCommand_Executed);

            // Menu command
            AddCommandBinding(MenuCommandLibrary.OtherSettings, OtherSettings_Executed, OtherSettings_CanExecute);
            AddCommandBinding(MenuCommandLibrary.Print, Print_Executed, Print_CanExecute);
            AddCommandBinding(MenuCommandLibrary.Close, Close_Executed, Close_CanExecute);
            AddCommandBinding(MenuCommandLibrary.InitSort, InitSort_Executed, InitSort_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortByDate, SortByDate_Executed, SortByDate_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortByName, SortByName_Executed, SortByName_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortByOrientation, SortByOrientation_Executed, SortByOrientation_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SortInverse, SortInverse_Executed, SortInverse_CanExecute);
            // The three panel menu entries share one CanExecute handler. Their Executed handlers
            // reuse the toggle buttons' click handlers, so a menu choice toggles the panel exactly
            // as a button click would.
            AddCommandBinding(MenuCommandLibrary.OpenInformationPanel, OpenInformationPanel_Executed, OpenPanel_CanExecute);
            AddCommandBinding(MenuCommandLibrary.OpenUserPrintPanel, OpenUserPrintPanel_Executed, OpenPanel_CanExecute);
            AddCommandBinding(MenuCommandLibrary.OpenThumbnailPanel, OpenThumbnailPanel_Executed, OpenPanel_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SearchTopic, SearchTopic_Executed, SearchTopic_CanExecute);
            AddCommandBinding(MenuCommandLibrary.VersionInfo, VersionInfo_Executed, VersionInfo_CanExecute);
            AddCommandBinding(MenuCommandLibrary.SelectAll, SelectAll_Executed, SelectAll_CanExecute);
            AddCommandBinding(MenuCommandLibrary.ClearAll, ClearAll_Executed, ClearAll_CanExecute);
        }

        /// <summary>
        /// Sets startup array and parent window handle.
        /// </summary>
        /// <param name="funcList">Plug-in function list.</param>
        /// <param name="startupFrom">PSP startup from plug-in: 0 or from Photoshop: 1.</param>
        public void SetStartupInfo(KPIFuncListWrapper funcList, int startupFrom)
        {
            // The integer is cast directly to `StartupValues` (0 when started from the plug-in, 1
            // when started from the host editor, according to the parameter doc).
            // `BringToTopPSDummyWindow` reads this value.
            this._startupFrom = (StartupValues)startupFrom;
            // This must be set before the window loads. `Window_Loaded` throws
            // `InvalidOperationException` when `_plugin` is still null.
            this._plugin = funcList;
        }

        /// <summary>
        /// Called when the window handle has been created.
        /// </summary>
        /// <param name="e">EventArgs.</param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call runs first so the window handle exists. The presentation source looked
            // up below depends on that handle.
            base.OnSourceInitialized(e);

            // SplashScreen の親ウインドウを設定する．
            Window loadingWindow = System.Windows.Application.Current.Resources[SPLASHSCREEN_RESOURCE_NAME] as Window;
            // The splash screen is kept in application resources under a fixed key. Making this
            // window its owner keeps the splash above the main window while loading runs.
            if (loadingWindow != null)
            {
                loadingWindow.Owner = this;
            }

            // Window message hook
            this._hwndSource = PresentationSource.FromVisual(this) as HwndSource;
            // An HWND hook can only be added once the window handle exists, which is why this
            // happens here rather than in the constructor. `Window_Closed` removes the hook again.
            this._hwndSource.AddHook(new HwndSourceHook(WndProc));

            // Title
            this._customTitleBar.AddHook(this);
        }

        /// <summary>
        /// Window Function.
        /// </summary>
        /// <param name="hwnd">IntPtr.</param>
        /// <param name="msg">WM.</param>
        /// <param name="wParam">IntPtr.</param>
        /// <param name="lParam">IntPtr.</param>
        /// <param name="handled">Whether handled.</param>
        /// <returns>Window handle.</returns>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {

            // The hook only observes messages. It never sets `handled` and always returns zero, so
            // every message still reaches WPF's normal processing.
            switch (msg)
            {
                // Sent repeatedly while the user drags a window border. Only the flag changes
                // here, and the controller is not told until the sizing ends.
                case WM_SIZING:
                    IsResizing = true;
                    break;

                // Sent once when the move or size loop ends. The rectangle is pushed immediately
                // instead of waiting for the debounce timer, which may still fire afterwards and
                // push the same rectangle again.
                case WM_EXITSIZEMOVE:
                    IsResizing = false;
                    SetWindowRectToAR();
                    break;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Initializes the window when window is loading.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // This subscription adds dispatcher-level coverage to the AppDomain handler from the
            // constructor. `Window_Loaded` is not guarded by this handler until this line has run.
            if (System.Windows.Application.Current != null)
            {
                System.Windows.Application.Current.DispatcherUnhandledException += this.DispatcherUnhandledException;
            }

            // The patch-mode controls live inside `PrintPanel` and `ToolBar`, which exist only
            // after `InitializeComponent`. That is why this happens at load rather than in the
            // constructor.
            if (this.IsPatchMode)
            {
                this.SetPatchModeControls();
            }

            // Resets the exit flag without taking `_asyncLockObject`. `ExitApplication` sets this
            // flag to true to suppress repeated error messages.
            this._isExitApplication = false;

            // KeepBin メモリリーク対策
            this._keepBin = new byte[0x4000000];

            // PhotoshopのダミーウィンドウがPSPの手前に来るようにする.
            BringToTopPSDummyWindow();

            this.UserImageSelect.VisibilityTrim = Visibility.Hidden;

            DebugUtility.NullCheck(this._customTitleBar);
            // Lets the custom title bar attach to this window instance. `Window_Closed` detaches
            // it with `RemoveWindow`.
            this._customTitleBar.SetWindow(this);

            // The receiver is given the window, the view model, the controller and the data model,
            // so callbacks from the engine can update all of them. It has to exist before
            // `OnLoad`, which receives it.
            this._receiver = new CallbackReceiver();
            this._receiver.SetMainWindowController(this, this._mainWindowViewModel, this._uiController, this._dataModel);
            
            // `OnLoad` must come after the window exists and before `Initialize`. Exceptions from
            // either call are swallowed so loading continues.
            try
            {
                // Window生成後に呼ばれるべきAPI
                this._uiController.OnLoad(this._receiver);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            // Without a prior `SetStartupInfo` call, this throws out of `Loaded`. The exception
            // then reaches the dispatcher handler attached above, which shows the error message
            // and shuts down.
            if (this._plugin == null)
            {
                throw new InvalidOperationException();
            }
            
            try
            {
                // Passes the plug-in function list to the controller. Printer updates, the guide
                // dialog and the thumbnail refresh further down all depend on this having
                // succeeded.
                this._uiController.Initialize(this._plugin);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            // Keyboard関連
            ViewUtility.SetAllVisualChildrenNotTabStop(this);
            // Shows the trim overlay again now that the controller has been initialized.
            this.UserImageSelect.VisibilityTrim = Visibility.Visible;

            // Activate
            this.Activate();

            // PhotoshopのダミーウィンドウがPSPの手前に来るようにする.
            BringToTopPSDummyWindow();

            // QT-17403
            CommonUtility.DoEvents();

            // ローディング処理中にresizeで描画異常が発生するのを予防
            _loadingCompleted = true;

            // SplashScreenを閉じる.
            CloseSplashScreen();

            // Runs after the splash screen is closed and `_loadingCompleted` is set. It pulls the
            // window into the primary screen's working area if it is still partly or fully outside
            // it.
            MoveWindowToScreenAreaIfNeeds();

            // PrinterSettingsをここで呼ばないと，前回使っていたプリンターが選択されない
            this._uiController.UpdatePrinterSettings();

            // ガイドページのナビゲーションダイアログを表示する
            this._uiController.OpenGuidePageNavigationDialog();
            
            // KeepBin メモリリーク対策
            this._keepBin = null;
            // The reserved block was released just above. A collection, a wait for finalizers and
            // a second collection also reclaim objects that were kept alive only until their
            // finalizers had run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            // The thumbnail refresh is requested only when the data model already holds a
            // thumbnail item collection.
            if (this._dataModel.ThumbnailData.ThumbnailItems != null)
            {
                this._uiController.UpdateThumbnail();
            }
        }

        /// <summary>
        /// パッチモード用のUI要素のVisibilityを変更する。
        /// </summary>
        private void SetPatchModeControls()
        {
            //QT-17296
            this.PrintPanel.UserCorrection.ButtonSamplePrint.Visibility = Visibility.Collapsed;   //見本印刷ボタンの非表示
            // These controls are collapsed rather than hidden, so they also give up their layout
            // space. This only runs when `IsPatchMode` is true.
            this.ToolBar.ButtonPrintInfo.Visibility = Visibility.Collapsed;   //印刷履歴ボタン
            this.PrintPanel.UserFont.PhotoInfo.Visibility = Visibility.Collapsed;   //印刷情報
            this.PrintPanel.UserFont.checkBoxPhotoInfo.Visibility = Visibility.Collapsed;   //印刷情報チェックボックス
            this.PrintPanel.UserFont.checkBoxFileNamePhotoInfo.Visibility = Visibility.Collapsed;   //ファイル名
        }

        /// <summary>
        /// SplashScreenを閉じる.
        /// QT-15432: まずはResourceから消す.
        /// </summary>
        private void CloseSplashScreen()
        {
            // Everything in the splash teardown is guarded, so a failure to remove or close the
            // splash never aborts `Window_Loaded`.
            try
            {
                // もし Splash screen が存在していたら...
                if (Application.Current.Resources.Contains(SPLASHSCREEN_RESOURCE_NAME))
                {
                    // Read as `SplashScreen` here, while `OnSourceInitialized` read the same key
                    // as `Window`. The entry is removed before `Close`, so no later lookup finds a
                    // window that is closing.
                    SplashScreen loadingWindow = Application.Current.Resources[SPLASHSCREEN_RESOURCE_NAME] as SplashScreen;
                    Application.Current.Resources.Remove(SPLASHSCREEN_RESOURCE_NAME);

                    // InitializeComponent が呼ばれた後で Close を呼ばないとエラーになる．
                    if (loadingWindow != null && loadingWindow.IsInitialized)
                    {
                        // Closed only when the cast succeeded and the splash has finished
                        // initializing. Otherwise it is just dropped from the resources.
                        loadingWindow.Close();
                    }
                }
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// ウィンドウが画面外にある時,画面内に補正する.
        /// </summary>
        private void MoveWindowToScreenAreaIfNeeds()
        {
            // ウィンドウが通常表示でない時は何もしない.
            if (this.WindowState != WindowState.Normal)
            {
                // Maximized or minimized windows keep their placement, and only a normal window is
                // checked against the screen.
                return;
            }

            // プライマリモニタのワーキングエリア.
            System.Drawing.Rectangle primaryScreenRect = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            // プラグイン起動時のウィンドウサイズ.
            Rect deviceRect = PixelScaleUtility.Current.WpfToDevice(new Rect(this.Left, this.Top, this.Width, this.Height));
            System.Drawing.Rectangle windowRect = new System.Drawing.Rectangle((int)deviceRect.Left, (int)deviceRect.Top, (int)deviceRect.Width, (int)deviceRect.Height);

            // ウィンドウがディスプレイの表示領域内にある場合,移動する必要がないので何もしない.
            if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Contains(windowRect))
            {
                // `Rectangle.Contains` requires the whole window rectangle to lie inside the
                // working area. For example, a 1200×900 window at (1000, 400) in a 1920×1040
                // working area ends at (2200, 1300), so it fails the check and gets adjusted.
                return;
            }

            // ウィンドウがディスプレイの表示領域を少しでもはみ出ている場合に,表示領域内に補正する.
            var adjustedWindowRect = WindowRectUtility.AdjustWindowRectToScreen(primaryScreenRect, windowRect, new System.Drawing.Size(1024, 768));

            // The adjusted rectangle comes from `WindowRectUtility.AdjustWindowRectToScreen`,
            // called with the working area, the window rectangle in device pixels and a size of 1024×768.
            // All four window values are replaced at once.
            Rect wpfRect = PixelScaleUtility.Current.DeviceToWpf(new Rect(adjustedWindowRect.Left, adjustedWindowRect.Top, adjustedWindowRect.Width, adjustedWindowRect.Height));
            this.Left = wpfRect.Left;
            this.Top = wpfRect.Top;
            this.Width = wpfRect.Width;
            this.Height = wpfRect.Height;
        }

        /// <summary>
        /// EVRAVIKMainWindow_LostFocus.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void EVRAVIKMainWindow_LostFocus(object sender, RoutedEventArgs e)
        {
            // `LostFocus` is a bubbling routed event, so this handler runs whenever the window or
            // any child loses logical focus. It then calls `Focus` on the window.
            this.Focus();
            var isFocused = this.IsFocused;
        }

        /// <summary>
        /// EVRAVIKMainWindow_MouseEvent.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Window_MouseEvent(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over the window and copies whether the pointer is currently
            // over the preview control into the preview-area context.
            this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.IsMouseOver = this.UserImageSelect.IsMouseOver;
        }

        /// <summary>
        /// Set area status closed in User UI.
        /// </summary>
        public void InitSetupFinishedFromAR()
        {
            // ThumbnailArea
            if (!this._mainWindowViewModel.UIState.ThumbnailArea.IsOpened)
            {
                // Called once the engine has finished setup. Areas reported as closed are closed
                // without animation, so the window appears in that state, while open areas keep
                // their default rate of 1.0. With no animation, the completion callback runs
                // synchronously and posts the closed state back to the controller through the
                // dispatcher.
                this.CloseThumbnailPanel(false);
                this.IsBottomPanelClosed = true;
            }

            // RightPaneAreaMain
            if (!this._mainWindowViewModel.UIState.RightPaneAreaMain.IsOpened)
            {
                // Closing without animation sets the width rate to 0.0 directly. If the thumbnail
                // area is open, it also sets the favorite height rate to 1.0.
                this.CloseSettingPanel(false);
                this.IsRightPanelClosed = true;
            }

            // LeftPaneAreaMain
            if (!this._mainWindowViewModel.UIState.LeftPaneAreaMain.IsOpened)
            {
                // The information panel follows the same rule. Panels reported as open need no
                // action because their width rate already defaults to 1.0.
                this.CloseInformationPanel(false);
                this.IsLeftPanelClosed = true;
            }

           // Set current layout
            this._mainWindowViewModel.CurrentLayout = this._uiController.GetBarPosition();
        }

        /// <summary>
        /// サムネール変更時のイベントハンドラ
        /// </summary>
        /// <param name="sender">ListBox</param>
        /// <param name="e">ArgsEvent</param>
        private void OnChangeThumbnail(object sender, RoutedEventArgs e)
        {
            int selectedIndex = ((System.Windows.Controls.ListBox)sender).SelectedIndex;
        }

        /// <summary>
        /// Terminates the application when window is closed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Window_Closed(object sender, EventArgs e)
        {
            // 致命的な操作ではないので後続処理を続ける
            try
            {
                // `Terminate` may throw, and the exception is ignored. This keeps the title-bar
                // removal and hook removal below running in every case.
                this._uiController.Terminate();
            }
            catch (Exception)
            {
            }

            DebugUtility.NullCheck(this._customTitleBar);

            this._customTitleBar.RemoveWindow(this);
            // `RemoveHook` matches by delegate equality, and a delegate created again from the
            // same instance method compares equal to the one added in `OnSourceInitialized`.
            this._hwndSource.RemoveHook(this.WndProc);
            this._hwndSource = null;
        }

        #region Event

        /// <summary>
        /// Printer setting changed event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Event_PrinterSettingChanged(object sender, PropertyChangedEventArgs e)
        {
            // While the AR lock is held, setting changes are not forwarded. An unrecognized
            // property name reaches the `default` case, and that throw is caught at the bottom, so
            // a new property added to `MainPrintSetting` is ignored here until it gets its own
            // case.
            if (this._mainWindowViewModel.IsARLocked())
            {
                return;
            }

            try
            {
                switch (e.PropertyName)
                {
                    case "CurrentPaperSize":
                        // Paper size changes send the ID of the selected size.
                        this._uiController.SetPaperSizeWithWindowType(
                            this._dataModel.MainPrintSetting.CurrentPaperSize.GetID(),
                        CS_WINDOWTYPE.MAIN);
                        break;

                    case "CurrentPrinter":
                        // The chosen printer is looked up in `PrinterList` by name. The loop does
                        // not break on a match, so if two entries share a name, the last one is
                        // used.
                        string selectedName = this._dataModel.MainPrintSetting.CurrentPrinter.GetPrinterName();
                        WinPrinterInfo selectedInfo = null;
                        foreach (WinPrinterInfo info in this._dataModel.MainPrintSetting.PrinterList)
                        {
                            if (info.GetPrinterName().Equals(selectedName))
                            {
                                selectedInfo = info;
                            }
                        }

                        // If no entry matches, the throw is caught at the bottom of this method
                        // and nothing is sent to the controller.
                        if (selectedInfo == null)
                        {
                            throw new Exception("Event_PrinterSelectionChanged");
                        }

                        this._uiController.SetPrinterWithWindowType(
                            selectedInfo.GetPrinterName(),
                            selectedInfo.GetDriverName(),
                            CS_WINDOWTYPE.MAIN);
                        break;

                    case "CurrentPaperType":
                        this._uiController.SetMediaWithWindowType(
                            this._dataModel.MainPrintSetting.CurrentPaperType.GetID(),
                            CS_WINDOWTYPE.MAIN);
                        break;

                    case "CurrentPaperSource":
                        this._uiController.SetPaperSourcerWithWindowType(
                            this._dataModel.MainPrintSetting.CurrentPaperSource.GetID(),
                            CS_WINDOWTYPE.MAIN);
                        break;

                    case "CurrentPrintQuality":
                        // The main-window quality value is forwarded unchanged, tagged with the
                        // main-window type.
                        this._uiController.SetCustomQualityrWithWindowType(
                            this._dataModel.MainPrintSetting.CurrentPrintQuality,
                            CS_WINDOWTYPE.MAIN);
                        break;

                    case "CurrentPrintQualityForDialog":
                        // Only values 4 through 8 are forwarded, each one only while its matching
                        // `PrintQuality1Enabled` to `PrintQuality5Enabled` flag is true. For
                        // example, a value of 6 with `PrintQuality3Enabled` false returns without
                        // a call. Any other value is ignored.
                        switch (this._dataModel.MainPrintSetting.CurrentPrintQualityForDialog)
                        {
                            case 4:
                                if (!this._dataModel.MainPrintSetting.PrintQuality1Enabled)
                                {
                                    return;
                                }

                                break;
                            case 5:
                                if (!this._dataModel.MainPrintSetting.PrintQuality2Enabled)
                                {
                                    return;
                                }

                                break;
                            case 6:
                                if (!this._dataModel.MainPrintSetting.PrintQuality3Enabled)
                                {
                                    return;
                                }

                                break;
                            case 7:
                                if (!this._dataModel.MainPrintSetting.PrintQuality4Enabled)
                                {
                                    return;
                                }

                                break;
                            case 8:
                                if (!this._dataModel.MainPrintSetting.PrintQuality5Enabled)
                                {
                                    return;
                                }

                                break;
                            default:
                                return;
                        }

                        // Unlike `CurrentPrintQuality`, this value is sent with the custom-quality
                        // window type rather than the main-window type.
                        this._uiController.SetCustomQualityrWithWindowType(
                            this._dataModel.MainPrintSetting.CurrentPrintQualityForDialog,
                            CS_WINDOWTYPE.CUSTOMQUALITY);

                        break;

                    case "IsMonochromePhoto":
                        // The three boolean options below are each forwarded directly to their own
                        // controller setter.
                        this._uiController.SetGrayScale(this._dataModel.MainPrintSetting.IsMonochromePhoto);
                        break;

                    case "ApplyClearCoating":
                        this._uiController.SetClearCoat(this._dataModel.MainPrintSetting.ApplyClearCoating);
                        break;

                    case "HighLevelFilter":
                        this._uiController.SetHighLevelFilter(this._dataModel.MainPrintSetting.HighLevelFilter);
                        break;

                    // This throw falls straight into the empty catch below, so it only ends
                    // handling of this notification.
                    default: throw new Exception("Event_PrinterSettingChanged");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// LayoutOptions Changed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Event_LayoutOptionsChanged(object sender, PropertyChangedEventArgs e)
        {
            // QT-22522: (AR lock時は更新を禁止)
            if (this._mainWindowViewModel.IsARLocked())
            {
                // Whichever option changed, all three layout options are rebuilt and sent
                // together. The `using` block disposes the option data object after the controller
                // call.
                return;
            }

            // take the opportunity to dispose the WinLayoutOptionData structures
            using (WinLayoutOptionData win_layout_op_data = new WinLayoutOptionData())
            {
                win_layout_op_data.SetPaperSizeFit(this._dataModel.LayoutOptions.IsPaperSizeFit);
                win_layout_op_data.SetBackgroundBlack(this._dataModel.LayoutOptions.IsBackgroundBlack);
                // The margin alignment item's integer ID is cast to `CS_MARGIN_ALIGNMENT` and must
                // be a value the engine accepts.
                win_layout_op_data.SetMarginAlignment((CS_MARGIN_ALIGNMENT)this._dataModel.LayoutOptions.MarginAlignment.GetID());

                try
                {
                    this._uiController.SetLayoutOptionData(win_layout_op_data);
                }
                catch (Exception)
                {
                    // 過剰に反応しない
                }
            }
        }

        /// <summary>
        /// Correction setting changed event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Event_CorrectionValueChanged(object sender, PropertyChangedEventArgs e)
        {
            // AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked() || !this.IsActive)
            {
                // Correction changes are also dropped while another window is active, for example
                // while a modal sub-dialog has the focus. Only edits made while the main window is
                // active reach the controller from here.
                return;
            }
            WinCorrectionSetting corresetting = this._dataModel.ColorSetting.GetCorrectionSetting();
            // A gray-scale ID of `CS_MONOCHROMEID_NONE` is replaced with neutral gray before any
            // case is handled, so every correction sent from here carries a concrete gray-scale
            // ID.
            if (corresetting.GetGrayScaleID() == CsMonochromeID.NONE)
            {
                corresetting.SetGrayScaleID(CsMonochromeID.NORMAL);
            }

            switch (e.PropertyName)
            {
                // Any one of these seven properties causes all seven basic correction values to be
                // written again, so the engine always receives a consistent set.
                case "ColorBalanceC":
                case "ColorBalanceY":
                case "ColorBalanceM":
                case "Brightness":
                case "Contrast":
                case "Highlight":
                case "Shadow":
                    corresetting.SetColorC(this._dataModel.CorrectionSetting.ColorBalanceC);
                    corresetting.SetColorY(this._dataModel.CorrectionSetting.ColorBalanceY);
                    corresetting.SetColorM(this._dataModel.CorrectionSetting.ColorBalanceM);
                    corresetting.SetBrightness(this._dataModel.CorrectionSetting.Brightness);
                    corresetting.SetContrast(this._dataModel.CorrectionSetting.Contrast);
                    corresetting.SetHighlight(this._dataModel.CorrectionSetting.Highlight);
                    corresetting.SetShadow(this._dataModel.CorrectionSetting.Shadow);
                    break;

                case "ApplyDarkerTone":
                case "DarkerToneValue":
                    // The darker-tone flag and its value travel together, whichever of the two
                    // changed.
                    corresetting.SetUseColorCast(this._dataModel.CorrectionSetting.ApplyDarkerTone);
                    corresetting.SetColorCast(this._dataModel.CorrectionSetting.DarkerToneValue);
                    break;

                case "CurrentMonochroTone":
                    // The three cases below cast the selected list item's integer ID to the
                    // engine's enum, one setting per case.
                    corresetting.SetGrayScaleID((CsMonochromeID)this._dataModel.CorrectionSetting.CurrentMonochroTone.GetID());
                    break;

                case "CurrentMonochroContrasty":
                    corresetting.SetMonoContrastyID((CsMonochromeContrastyID)this._dataModel.CorrectionSetting.CurrentMonochroContrasty.GetID());
                    break;

                case "CurrentToneCurveChannel":
                    corresetting.SetToneCurveChannelID((CsToneCurveChannelID)this._dataModel.CorrectionSetting.CurrentToneCurveChannel.GetID());
                    break;

                // The stored integers are compared with the point's doubles. A point of (120.0,
                // 80.0) against stored values 120 and 80 returns here and sends nothing. A point
                // of (120.4, 80.0) does not match, so it is truncated to (120, 80) and sent again.
                case "MonochromePoint":
                    if (corresetting.GetMonochromeX() == this._dataModel.CorrectionSetting.MonochromePoint.X &&
                        corresetting.GetMonochromeY() == this._dataModel.CorrectionSetting.MonochromePoint.Y)
                    {
                        return;
                    }

                    // QT-17430
                    corresetting.SetMonochromeX((int)this._dataModel.CorrectionSetting.MonochromePoint.X);
                    corresetting.SetMonochromeY((int)this._dataModel.CorrectionSetting.MonochromePoint.Y);

                    break;

                case "ToneCurvePoints":
                    // All five point counts are set before any point array is sent.
                    corresetting.SetRGBToneCurvePointsCount(this._dataModel.CorrectionSetting.RGBToneCurvePoints.Count);
                    corresetting.SetRedToneCurvePointsCount(this._dataModel.CorrectionSetting.RedToneCurvePoints.Count);
                    corresetting.SetGreenToneCurvePointsCount(this._dataModel.CorrectionSetting.GreenToneCurvePoints.Count);
                    corresetting.SetBlueToneCurvePointsCount(this._dataModel.CorrectionSetting.BlueToneCurvePoints.Count);
                    corresetting.SetGrayToneCurvePointsCount(this._dataModel.CorrectionSetting.GrayToneCurvePoints.Count);

                    // Each channel below is converted from its anchor collection and stored
                    // together with that channel's count. The order is RGB, red, green, blue, then
                    // gray.
                    CsToneCurvePoint[] rgbarray = this.CreateToneCurvePointsArray(this._dataModel.CorrectionSetting.RGBToneCurvePoints);
                        
                    corresetting.SetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB,
                        rgbarray,
                        this._dataModel.CorrectionSetting.RGBToneCurvePoints.Count);

                    CsToneCurvePoint[] redarray = this.CreateToneCurvePointsArray(this._dataModel.CorrectionSetting.RedToneCurvePoints);

                    corresetting.SetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_RED,
                        redarray,
                        this._dataModel.CorrectionSetting.RedToneCurvePoints.Count);

                    CsToneCurvePoint[] greenarray = this.CreateToneCurvePointsArray(this._dataModel.CorrectionSetting.GreenToneCurvePoints);

                    corresetting.SetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_GREEN,
                        greenarray,
                        this._dataModel.CorrectionSetting.GreenToneCurvePoints.Count);

                    CsToneCurvePoint[] bluearray = this.CreateToneCurvePointsArray(this._dataModel.CorrectionSetting.BlueToneCurvePoints);

                    corresetting.SetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_BLUE,
                        bluearray,
                        this._dataModel.CorrectionSetting.BlueToneCurvePoints.Count);

                    CsToneCurvePoint[] grayarray = this.CreateToneCurvePointsArray(this._dataModel.CorrectionSetting.GrayToneCurvePoints);

                    corresetting.SetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_GRAY,
                        grayarray,
                        this._dataModel.CorrectionSetting.GrayToneCurvePoints.Count);

                    break;

                // This throw is outside any `try`. An unrecognized property name therefore
                // propagates to whoever raised `PropertyChanged`, and if nothing catches it there,
                // it reaches the application's unhandled-exception handlers.
                default: throw new Exception("Event_CorrectionValueChanged");
            }

            try
            {
                // The correction setting is fetched from `ColorSetting` again for this call, and
                // only this controller call is guarded.
                this._uiController.SetCorrectionSettingWithWindowType(this._dataModel.ColorSetting.GetCorrectionSetting(), CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// アンカーの配列をCsToneCurvePointの配列に変換する.
        /// </summary>
        /// <param name="anchors">Anchor collection.</param>
        /// <returns>Tone curve points.</returns>
        private CsToneCurvePoint[] CreateToneCurvePointsArray(AnchorCollection anchors)
        {
            // Builds one point per anchor, truncating each coordinate toward zero. For example, an
            // anchor at (12.7, 200.9) becomes (12, 200). An empty collection gives an empty array.
            CsToneCurvePoint[] arr = new CsToneCurvePoint[anchors.Count];
            for (int i = 0; i < anchors.Count; i++)
            {
                arr[i] = new CsToneCurvePoint();
                arr[i].X = (int)anchors[i].X;
                arr[i].Y = (int)anchors[i].Y;
            }

            return arr;
        }

        /// <summary>
        /// Correction value to default.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Event_CorrectionValueToDefault(object sender, RoutedEventArgs e)
        {
            // AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                return;
            }

            try
            {
                // Asks the controller to reset the main window's correction values. Any resulting
                // data changes come back through the engine, not from this code.
                this._uiController.CorrectionInfoToDefaultWithWindowType(CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// Event_ShowSubDialogEvent.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Event_ShowSubDialogEvent(object sender, RoutedEventArgs e)
        {
            if (this._mainWindowViewModel.IsARLocked())
            {
                return;
            }

            // The raiser packs its arguments as a `Dictionary<string, object>` in
            // `OriginalSource`. A missing `WindowType` key throws `KeyNotFoundException`, which is
            // not caught here.
            Dictionary<string, object> data = (Dictionary<string, object>)e.OriginalSource;
            CS_WINDOWTYPE winType = (CS_WINDOWTYPE)data["WindowType"];
            // The whole dictionary is passed on, because some window types also read extra keys
            // from it, such as `InfoDict` and `TabType`.
            this.OpenSubWindow(winType, data);
        }

        /// <summary>
        /// Print command executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void OnButtonPrintStartClick(object sender, RoutedEventArgs e)
        {
            // The button, the menu Print command and Ctrl+P all go through `OpenPrintWindow`, so
            // they share the same checks.
            this.OpenPrintWindow();
        }

        /// <summary>
        /// Print command executed.
        /// </summary>
        public void OpenPrintWindow()
        {
            // AR lockされている時と印刷ボタンが押せないときは印刷しない
            if (this._mainWindowViewModel.IsARLocked() || !this._mainWindowViewModel.UIState.Print.IsEnabled)
            {
                // Printing starts only when the AR lock is free and the view model's Print state
                // is enabled, which matches the state of the print button.
                return;
            }

            try
            {
                // This window is passed along with the window type, and any exception from
                // starting the print is swallowed.
                this._uiController.PrintStartWithWindowType(CS_WINDOWTYPE.MAIN, this);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// Open simple add dialog.
        /// </summary>
        /// <param name="caption">Window caption.</param>
        /// <param name="description">Window description.</param>
        /// <param name="message">Window message.</param>
        /// <returns>New added name.</returns>
        private string OpenSimpleAddWindow(string caption = "", string description = "", string message = "")
        {
            if (this._mainWindowViewModel.IsARLocked())
            {
                // Returns an empty string when locked. Callers treat an empty name as "nothing to
                // save".
                return string.Empty;
            }

            SimpleAddDialogWindow childWindow = new SimpleAddDialogWindow();

            // Empty arguments leave the dialog's own caption, description and message unchanged.
            if (caption.Length != 0)
            {
                childWindow.Caption = caption;
            }

            if (description.Length != 0)
            {
                childWindow.Description = description;
            }

            if (message.Length != 0)
            {
                childWindow.Message = message;
            }

            // The owner is the innermost dialog currently tracked by `SetActiveWindow`, or this
            // window when none is open, so the add dialog stacks above whichever dialog launched
            // it.
            childWindow.Owner = this.GetActiveWindow();

            string newName = "";

            // QT-17405: レイアウト追加・マイ設定追加に使用しているWindowが、タスクバーに追加されてしまう対策.
            try
            {
                // A `DialogResult` of true is the only case that yields a name. That name is
                // passed through `CheckSafeSurrogateString` before it is returned.
                childWindow.ShowDialog();
                if (childWindow.DialogResult == true)
                {
                    newName = StringUtility.CheckSafeSurrogateString(childWindow.NewName);
                }
            }
            catch (Exception)
            {
                // If showing the dialog throws, the dialog is closed and the method returns an
                // empty name, as if the user had cancelled.
                childWindow.Close();
            }

            return newName;
        }

        /// <summary>
        /// Layout add command executed.
        /// </summary>
        /// <param name="source">commandTarget.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void LayoutAddCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // Opens the name dialog and, if a name is entered, saves the current layout under that
            // name.
            this.ShowLayoutAddDialog();
        }

        /// <summary>
        /// Layout delete command executed.
        /// </summary>
        /// <param name="source">commandTarget.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void LayoutDeleteCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            try
            {
                // Deletes the layout template that is currently selected, identified by its
                // `ItemValue`.
                this._uiController.DeleteLayoutFromList(this._dataModel.LayoutSetting.CurrentLayoutTemplate.ItemValue);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// ShortcutCommand_ShowHelpCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_ShowHelpCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
     
        }

        /// <summary>
        /// ShortcutCommand_SelectAllCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_SelectAllCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // SelectAllCommand
            this._uiController.SetUseAllThumbnail(true);
        }

        /// <summary>
        /// ShortcutCommand_ClearCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_ClearCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // ClearCommand
            this._uiController.SetUseAllThumbnail(false);
        }

        /// <summary>
        /// ShortcutCommand_NextPageCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_NextPageCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // 有効状態のチェック
            if (!this._mainWindowViewModel.UIState.PreviewNextPage.IsEnabled)
            {
                // Does nothing unless the next-page button would be enabled.
                return;
            }

            try
            {
                // NextPageCommand
                if (this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber < this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PageCount)
                {
                    // The animation flag is set before the page change, so the preview can animate
                    // forward when the new page arrives. For example, on page 2 of 3 it requests
                    // page 3, while on page 3 of 3 it does nothing.
                    this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = CS_ANIMTYPE.NEXT;

                    this._uiController.SetCurrentPageWithWindowType(
                        this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber + 1,
                        CS_WINDOWTYPE.MAIN);
                }
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }
        
        /// <summary>
        /// ShortcutCommand_PrevPageCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_PrevPageCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // 有効状態のチェック
            if (!this._mainWindowViewModel.UIState.PreviewPrevPage.IsEnabled)
            {
                // Does nothing unless the previous-page button would be enabled.
                return;
            }

            try
            {
                // PrevPageCommand
                if (this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber > 1)
                {
                    // Same ordering as next page. The lower bound is page 1, so on page 1 nothing
                    // is requested.
                    this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = CS_ANIMTYPE.PREV;

                    this._uiController.SetCurrentPageWithWindowType(
                        this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber - 1,
                        CS_WINDOWTYPE.MAIN);
                }
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// ShortcutCommand_TurnRightCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_TurnRightCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // 有効状態のチェック
            if (!this._mainWindowViewModel.UIState.ImageRotateRight.IsEnabled)
            {
                // Rotation uses the selected slot ID from the preview-area context and the default
                // right rotation.
                return;
            }

            try
            {
                // TurnRightCommand
                this._uiController.RotateImageAtSlotIDWithWindowType(
                    this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID,
                    CS_ROTATE_TYPE.ROTATE_90,
                    CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// ShortcutCommand_TurnLeftCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_TurnLeftCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // 有効状態のチェック
            if (!this._mainWindowViewModel.UIState.ImageRotateLeft.IsEnabled)
            {
                // Mirrors the right-rotation handler, with the default left rotation and the same
                // enabled-flag check.
                return;
            }

            try
            {
                // TurnLeftCommand
                this._uiController.RotateImageAtSlotIDWithWindowType(
                    this._dataModel.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID,
                    CS_ROTATE_TYPE.ROTATE_270,
                    CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// ShortcutCommand_ShowTrimmingCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_ShowTrimmingCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // 有効状態のチェック
            if (!this._mainWindowViewModel.UIState.ImageTrim.IsEnabled)
            {
                // Opens the trimming dialog through `OpenSubWindow`, which blocks until the dialog
                // closes.
                return;
            }

            // ShowTrimmingCommand
            this.OpenSubWindow(CS_WINDOWTYPE.TRIMMING);
        }

        /// <summary>
        /// ShortcutCommand_PrintCommand_Executed
        /// </summary>
        /// <param name="source">Command target.</param>
        /// <param name="args">ExecutedRoutedEventArgs.</param>
        private void SC_PrintCommand_Executed(object source, ExecutedRoutedEventArgs args)
        {
            // PrintCommand
            this.OpenPrintWindow();
        }

        /// <summary>
        /// Window location changed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Window_LocationChanged(object sender, EventArgs e)
        {
            // Location and size changes share the same debounce path, so a move and a resize in
            // quick succession produce a single report.
            this.WindowRectChanged();
        }

        /// <summary>
        /// Window size changed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.WindowRectChanged();
        }

        /// <summary>
        /// Window rect changed.
        /// </summary>
        private void WindowRectChanged()
        {
            // Stopping and starting again restarts the 300 ms interval. For example, during a drag
            // that raises a change every 16 ms, the tick comes 300 ms after the last change.
            if (this._rectChangedTimer.IsEnabled)
            {
                this._rectChangedTimer.Stop();
            }

            this._rectChangedTimer.Start();
        }

        /// <summary>
        /// Rect changed timer.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void OnRectChangedTimer(object sender, EventArgs e)
        {
            // Stopped first, so each burst of changes yields one tick rather than a repeating one.
            this._rectChangedTimer.Stop();

            this.SetWindowRectToAR();
        }

        /// <summary>
        /// Set window rect to AR.
        /// </summary>
        private void SetWindowRectToAR()
        {
            // AR/CORE が起動前は処理しない
            if (this._mainWindowViewModel.IsARLocked())
            {
                // While locked, the rectangle is not sent and is not queued either. The engine
                // only learns of the position from the next change or the next `WM_EXITSIZEMOVE`.
                return;
            }

            // QT-18440
            if (this._uiController != null && this.Visibility == Visibility.Visible)
            {
                // Runs only with a controller and a visible window, so the off-screen zero-size
                // placement made during initialization is not reported while the window is hidden.
                try
                {
                    // Only maximized is distinguished, and a minimized window is reported as
                    // normal.
                    CS_WINDOWSTATE windowState = this.WindowState == WindowState.Maximized ? CS_WINDOWSTATE.MAXIMIZED : CS_WINDOWSTATE.NORMAL;
                    Rect rect = new Rect(this.Left, this.Top, this.Width, this.Height);
                    // Converts from WPF units to device pixels using the visual registered in the
                    // constructor.
                    rect = PixelScaleUtility.Current.WpfToDevice(rect);

                    this._uiController.SetWindowRectWithWindowType(
                        rect,
                        CS_WINDOWTYPE.MAIN,
                        windowState);
                }
                catch (Exception)
                {
                    // 過剰に反応しない
                }
            }
        }

        /// <summary>
        /// StartSlotUpdate event in UserImageSelect.
        /// </summary>
        /// <param name="sender">event sender.</param>
        /// <param name="e">not used.</param>
        public void Event_TrimBegan(object sender, RoutedEventArgs e)
        {
            try
            {
                // The drag type comes from the dictionary in `OriginalSource`, and
                // `DRAG_POINT_ALL` is passed to the controller as true.
                Dictionary<string, object> dict = e.OriginalSource as Dictionary<string, object>;
                if (dict != null && dict.ContainsKey("DragType"))
                {
                    DragPointType dragType = (DragPointType)dict["DragType"];
                    this._uiController.BeginSlotFrameEditingWithWindowType(CS_WINDOWTYPE.MAIN, dragType == DragPointType.DRAG_POINT_ALL);
                }
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// EndSlotFrameEditing event in UserImageSelect.
        /// </summary>
        /// <param name="sender">event sender.</param>
        /// <param name="e">not used.</param>
        public void Event_TrimEnded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Ends slot-frame editing whatever the arguments are, so the null-argument call
                // from `Event_MarginValueChanged` still reaches the controller.
                this._uiController.EndSlotFrameEditingWithWindowType(CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }
                
        /// <summary>
        /// PaperMouseDown event in UserImageSelect.
        /// </summary>
        /// <param name="sender">event sender.</param>
        /// <param name="e">not used.</param>
        public void Event_PaperMouseDownEvent(object sender, RoutedEventArgs e)
        {
            // AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                return;
            }

            // `OriginalSource` must carry `PaperMouseEventArgs`, otherwise the cast throws outside
            // the `try`.
            UserTrimImage.PaperMouseEventArgs args = (UserTrimImage.PaperMouseEventArgs)e.OriginalSource;

            try
            {
                // The cursor coordinates are truncated to integers and sent together with the
                // paper rectangle, so the engine can pick the slot under the cursor.
                this._uiController.SelectSlotWithWindowType((int)args.MouseCursor.X, (int)args.MouseCursor.Y, args.PaperRect, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// PaperMouseUp event in UserImageSelect.
        /// </summary>
        /// <param name="sender">event sender.</param>
        /// <param name="e">not used.</param>
        public void Event_PaperMouseUpEvent(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// DragHookMove event in UserImageSelect.
        /// </summary>
        /// <param name="sender">event sender.</param>
        /// <param name="e">event args.</param>
        private void Event_HookTrimMove(object sender, RoutedEventArgs e)
        {
            // AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                return;
            }

            // `OriginalSource` must carry `HookMoveArgs`, which holds the drag point and the
            // movement deltas.
            UserTrimImage.HookMoveArgs args = (UserTrimImage.HookMoveArgs)e.OriginalSource;
            
            // Converts the view's drag point into the engine's dragging type before the call
            // below.
            CS_SLOTDRAGGINGTYPE draggingValue = DragPoint.ConvertEVRAVIKDraggingType(args.DragPointValue);

            // bounds WPF座標値
            Rect rect = this.UserImageSelect.GetImageBounds();

            try
            {
                // The movement deltas are truncated to integers, and the drag is applied to the
                // slot currently selected in the preview.
                this._uiController.DragSelectedSlotWithWindowType(
                    CS_PREVIEWOBJTYPE.FILL,
                    this.UserImageSelect.ImagePreview.SelectedSlotID,
                    rect,
                    draggingValue,
                    (int)args.MoveX,
                    (int)args.MoveY,
                    CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            // The trim rectangle is read back after the drag call, so the sender receives the
            // current rectangle even when the controller call threw.
            args.SetResult(this.UserImageSelect.GetTrimRect());
        }

        /// <summary>
        /// Margin value changed event handler.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Event_MarginValueChanged(object sender, PropertyChangedEventArgs e)
        {
            // AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                // All four margins are sent on each change, bracketed by the begin-editing and
                // end-editing calls.
                return;
            }

            try
            {
                this._uiController.BeginSlotFrameEditingWithWindowType(CS_WINDOWTYPE.MAIN, false);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            try
            {
                // Start
                this._uiController.SetLayoutMargin(CS_LAYOUT_CHANGETYPE.MARGIN_LEFT, (int)this._dataModel.LayoutSetting.MarginCurrentLeft);

                // Top
                this._uiController.SetLayoutMargin(CS_LAYOUT_CHANGETYPE.MARGIN_TOP, (int)this._dataModel.LayoutSetting.MarginCurrentTop);

                // End
                this._uiController.SetLayoutMargin(CS_LAYOUT_CHANGETYPE.MARGIN_RIGHT, (int)this._dataModel.LayoutSetting.MarginCurrentRight);

                // BOTTOM
                this._uiController.SetLayoutMargin(CS_LAYOUT_CHANGETYPE.MARGIN_BOTTOM, (int)this._dataModel.LayoutSetting.MarginCurrentBottom);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            // The matching end call does reach the controller, because `Event_TrimEnded` does not
            // read its arguments.
            this.Event_TrimEnded(null, null);
        }

        /// <summary>
        /// Favorite setting changed event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">EventArgs.</param>
        private void Event_FavoriteSettingValueChanged(object sender, PropertyChangedEventArgs e)
        {
            // QT-18346: AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                // While the AR lock is held, favorite selections are not forwarded.
                return;
            }

            // QT-16343: 対策
            if (this._dataModel.FavoriteSetting.CurrentFavorite == null || this._dataModel.FavoriteSetting.CurrentFavorite.GetName() == null)
            {
                // A missing favorite, or one whose name is null, is not forwarded. This covers
                // notifications raised while the selection is being cleared or rebuilt.
                return;
            }

            try
            {
                // The favorite is selected by its index rather than by its name.
                this._uiController.SelectFavorite(this._dataModel.FavoriteSetting.CurrentFavorite.GetIndex());
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>
        /// ColorManagementSetting_PropertyChanged.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">EventArgs.</param>
        private void ColorManagementSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // QT-18358: AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                return;
            }

            // Every color-management field is copied into the color setting's CM object, whichever
            // one changed. The whole `ColorSetting` is then sent in a single call.
            WinColorManagementSetting settings = this._dataModel.ColorSetting.GetCMSetting();
            settings.SetUseProofMode(this._dataModel.ColorManagementSetting.ProofMode);
            settings.SetBlackPoint(this._dataModel.ColorManagementSetting.UseBlackPointCompensation);
            settings.SetPrinterProfile(this._dataModel.ColorManagementSetting.CurrentPrinterProfiles.GetProfilePath());
            settings.SetColorMode((CsColorMatchingID)this._dataModel.ColorManagementSetting.CurrentColorMode.GetID());
            settings.SetRenderingIntent((CsRenderingIntentID)this._dataModel.ColorManagementSetting.CurrentRenderingIntent.GetID());
            settings.SetColorManagementModule(this._dataModel.ColorManagementSetting.CurrentColorCoversionOptionID);

            try
            {
                this._uiController.SetColorInfoWithWindowType(this._dataModel.ColorSetting, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        /// <summary>Event_RollPaperLayoutSettingChanged.</summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void Event_RollPaperLayoutSettingChanged(object sender, PropertyChangedEventArgs e)
        {
            // AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                // Changes are ignored while the AR lock is held.
                return;
            }

            try
            {
                // Each roll-paper property maps to its own controller setter. Unknown names throw
                // into the catch below and are ignored.
                switch (e.PropertyName)
                {
                    case "IsRotate90Angle":
                        this._uiController.SetRotate90Angle(this._dataModel.RollPaperLayoutSettingData.IsRotate90Angle);
                        break;
                    case "IsScale":
                        this._uiController.SetPrintScale(this._dataModel.RollPaperLayoutSettingData.IsScale);
                        break;
                    case "PrintScaleType":
                        this._uiController.SetPrintScaleType(this._dataModel.RollPaperLayoutSettingData.PrintScaleType);
                        break;
                    case "CurrentRollPaperMarginAlignment":
                        // The selected alignment item's ID is cast to `CS_UNKNOWABLE_BOOL` before
                        // it is sent.
                        this._uiController.SetRollPaperAlignment((CS_UNKNOWABLE_BOOL)this._dataModel.RollPaperLayoutSettingData.CurrentRollPaperMarginAlignment.GetID());
                        break;
                    default: throw new Exception("Event_RollPaperLayoutSettingChanged");
                }
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }
        }

        #endregion Event

        /// <summary>
        /// Displays a modal error dialog.
        /// </summary>
        /// <param name="message">Error message to display.</param>
        public void ShowErrorDialog(string message)
        {
            // Uses a fixed caption string rather than a resource string. The message box is shown
            // modally without an owner.
            var caption = "エラー";
            var button = MessageBoxButton.OK;
            var icon = MessageBoxImage.Error;

            System.Windows.MessageBox.Show(message, caption, button, icon);
        }

        /// <summary>
        /// Sets the IsMetric property.
        /// QT-9738. 国別の数値表記の切り替えが行われていない
        /// </summary>
        private void GetCultureInfo()
        {
            // Windowsのシステム設定の「国（または地域）」から取得する
            this._dataModel.Other.IsMetric = RegionInfo.CurrentRegion.IsMetric;
        }
        
        /// <summary>
        /// ハードウェア機能によるレンダリング設定.
        /// </summary>
        [EnvironmentPermission(SecurityAction.Demand, Unrestricted = true)]
        private void CheckHardwareAcceleration()
        {
            // The rendering tier is in the high word of `RenderCapability.Tier`. For example,
            // 0x00020000 >> 16 gives 2, which keeps hardware rendering, while tiers 0 and 1 switch
            // the whole process to software-only rendering.
            int tier = RenderCapability.Tier >> 16;

            if (tier == 0 || tier == 1)
            {
                RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
            }

            return;
        }

        #region UI Area commands

        /// <summary>
        /// Close window.
        /// </summary>
        public void CloseWindow()
        {
            // Same effect as the title-bar close button, which runs the Closing and Closed
            // handlers.
            this.Close();
        }

        /// <summary>
        /// Window_Initialized.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void Window_Initialized(object sender, EventArgs e)
        {
            // 非表示と最小サイズ
            this.Left = 1000000;
            // Before the window is shown, it is parked far outside every screen at zero size so
            // nothing appears while loading. If it is still outside the working area at the end of
            // `Window_Loaded`, `MoveWindowToScreenAreaIfNeeds` brings it back on screen.
            this.Top = 1000000;
            this.Width = 0;
            this.Height = 0;
        }

        #region Open sub-windows

        /// <summary>
        /// Opens a sub window.
        /// </summary>
        /// <param name="windowType">Window type.</param>
        /// <param name="args">Window args.</param>
        public void OpenSubWindow(CS_WINDOWTYPE windowType, Dictionary<string, object> args = null)
        {
            // The controller decides whether this window type may open now. When it says no,
            // nothing is created.
            if (!this._uiController.CanOpenSubWindowWithType(windowType))
            {
                return;
            }

            SettingDialogWindow subWinObj = null;
            SettingDialogWindowViewModel viewModel = null;
            Window activeWindow = null;

            try
            {
                // Each handled type pairs a view model with its dialog. Unlisted types, and the
                // four explicitly empty cases at the end, leave both variables null.
                switch (windowType)
                {
                    case CS_WINDOWTYPE.CUSTOMQUALITY:
                        viewModel = new CustomQualityWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds);
                        subWinObj = new CustomQualityWindow();
                        break;

                    case CS_WINDOWTYPE.EXSETTINGS:
                        viewModel = new ExSettingWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds);
                        subWinObj = new ExSettingWindow();
                        break;

                    case CS_WINDOWTYPE.FAVORITES:
                        viewModel = new SettingDialogWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds);
                        subWinObj = new FavoriteWindow();
                        // Requires an `InfoDict` entry in `args`. With null `args`, the indexer
                        // throws, and the catch below disposes what was created and rethrows.
                        Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string> GridInfoDict = args["InfoDict"] as Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string>;
                        ((FavoriteWindow)subWinObj).SetSettingDataToDataGrid(GridInfoDict);
                        break;

                    case CS_WINDOWTYPE.PRINTOPTION:
                        viewModel = new PrintOptionWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds);
                        subWinObj = new PrintOptionWindow();
                        break;

                    case CS_WINDOWTYPE.SAMPLEPRINT:
                        // A wait cursor is shown while the sample-print view model is built. It is
                        // reset just before the dialog is shown.
                        this.Cursor = Cursors.Wait;
                        viewModel = new SamplePrintWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds);
                        subWinObj = new SamplePrintWindow();
                        break;

                    case CS_WINDOWTYPE.TEXTSETTINGS:
                        viewModel = new TextSettingWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds);
                        TextSettingWindow subWin = new TextSettingWindow();
                        subWinObj = subWin;
                        // In patch mode the information element is hidden and the last tab is
                        // removed. For example, four tabs become three, before the requested tab
                        // is selected.
                        if (this.IsPatchMode)
                        {
                            subWin.Information.Visibility = Visibility.Hidden;

                            // QT-17296
                            System.Windows.Controls.TabControl TC = subWin.tabControl;
                            TC.Items.RemoveAt(TC.Items.Count - 1);
                        }
                        // Requires a `TabType` entry in `args`, which is cast to the window's tab
                        // enum and selected.
                        TextSettingWindow.TabHeader type = (TextSettingWindow.TabHeader)args["TabType"];
                        subWin.SelectTab(type);
                        break;

                    case CS_WINDOWTYPE.TRIMMING:
                        // The previous preview image is cleared before the trimming view model is
                        // created.
                        this._dataModel.TrimmingWindowSettings.PreviewImage = null;
                        viewModel = new TrimmingWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds);
                        subWinObj = new TrimmingWindow();
                        break;

                    case CS_WINDOWTYPE.CUSTOMPAPERSIZE:
                        // The custom paper size view model also receives this window and its own
                        // settings object from the data model.
                        viewModel = new CustomPaperSizeWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds,
                            this,
                            this._dataModel.CustomPaperSizeSettings);
                        subWinObj = new CustomPaperSizeWindow();
                        break;

                    case CS_WINDOWTYPE.PRINTHISTORY:
                        subWinObj = new PrintHistoryWindow();
                        viewModel = new PrintHistoryWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds,
                            this,
                            this._dataModel.PrintHistoryData);
                        break;

                    case CS_WINDOWTYPE.ROLLPAPEROPTION:
                        subWinObj = new RollPaperOptionSettingWindow();
                        viewModel = new RollPaperOptionSettingWindowViewModel(
                            this._dataModel,
                            this._uiController,
                            this._windowBehinds,
                            this._dataModel.RollPaperOptionData);
                        break;

                    // These window types have no dialog here, so both objects stay null and the
                    // method returns below.
                    case CS_WINDOWTYPE.NONE:
                        break;

                    case CS_WINDOWTYPE.MAIN:
                        break;

                    case CS_WINDOWTYPE.CS_WINDOWTYPE_PRINTDIALOG:
                        break;

                    case CS_WINDOWTYPE.CS_WINDOWTYPE_COLORMGMTABORTDLG:
                        break;
                }

                // A half-built pair is disposed here. This also covers a type listed above whose
                // case sets only one of the two objects.
                if (subWinObj == null || viewModel == null)
                {
                    // 対象外のウィンドウなので何もしないで処理を抜ける
                    if (subWinObj != null)
                    {
                        subWinObj.Dispose();
                    }

                    if (viewModel != null)
                    {
                        viewModel.Dispose();
                    }

                    return;
                }

                // セットアップ.
                subWinObj.DataContext = viewModel;

                /* ダイアログをShowする際は
                 * オーナウィンドウが当ウィンドウに設定されていないと
                 * 当ウィンドウ上にあるメニューにフォーカス表示が起こるなど
                 * 不都合が発生する
                 * 参考：http://support.microsoft.com/kb/814472/ja
                 */
                activeWindow = this.GetActiveWindow();
                // Making the current innermost window the owner keeps nested dialogs stacked above
                // their parent.
                subWinObj.Owner = activeWindow;

                // `InitWindow` runs after `DataContext` and `Owner` are set.
                subWinObj.InitWindow();
                // Recorded as the active window, so a dialog opened from inside this one uses it
                // as owner.
                this.SetActiveWindow(subWinObj);
            }
            catch
            {
                // 失敗した場合は子ウィンドウを閉じて、再度、例外をスロー
                if (subWinObj != null)
                {
                    subWinObj.Dispose();
                }

                if (viewModel != null)
                {
                    viewModel.Dispose();
                }

                // Anything created is disposed before the exception is rethrown to the caller.
                throw;
            }

            // Clears the wait cursor that the sample-print case may have set.
            this.Cursor = null;

            // Blocks in a nested message loop until the dialog closes. The previous active window
            // is restored afterwards, and the dialog is then disposed.
            subWinObj.ShowDialog();
            this.SetActiveWindow(activeWindow);
            subWinObj.Dispose();
            subWinObj = null;
            viewModel = null;
        }

        /// <summary>
        /// Open ExSetting windows.
        /// </summary>
        private void OpenExSettingWindow()
        {
            // Opened from the Other Settings menu command.
            this.OpenSubWindow(CS_WINDOWTYPE.EXSETTINGS);
        }

        /// <summary>
        /// Open Trimming windows.
        /// </summary>
        private void OpenTrimmingWindow()
        {
            // Opens the same trimming dialog as the Ctrl+T shortcut, but without the enabled
            // check.
            this.OpenSubWindow(CS_WINDOWTYPE.TRIMMING);
        }

        /// <summary>
        /// Open print opion button clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void PrintOptionButton_Click(object sender, RoutedEventArgs e)
        {
            // Opens the print option dialog through the same gated path as the other sub-dialogs.
            this.OpenSubWindow(CS_WINDOWTYPE.PRINTOPTION);
        }

        #endregion Open sub-windows

        /// <summary>
        /// Get active window.
        /// </summary>
        /// <returns>Active window.</returns>
        internal Window GetActiveWindow()
        {
            // Returns the innermost dialog opened through this window, or the main window itself
            // when none is open.
            if (this._activeWindow != null)
            {
                return this._activeWindow;
            }

            return this;
        }

        /// <summary>
        /// Set active window.
        /// </summary>
        /// <param name="inWindow">Active window.</param>
        internal void SetActiveWindow(Window inWindow)
        {
            // Callers save the previous value and pass it back here after their dialog closes.
            this._activeWindow = inWindow;
        }

        #region ShowDialogs

        /// <summary>
        /// Layout add dialog.
        /// </summary>
        private void ShowLayoutAddDialog()
        {
            // Get caption/message from resource strings.
            var title = this._stringManager.GetString("IDS_ADDTOLAYOUTTEMPLATE_LAYOUT_TEMPLATE_ADD");
            // Title, message and description come from the layout-template resource strings, and
            // go to `OpenSimpleAddWindow` as caption, description and message.
            var message = this._stringManager.GetString("IDS_MESSAGE_INFO_LAYOUTTE_NEEDNAME");
            var description = this._stringManager.GetString("IDS_ADDTOLAYOUTTEMPLATE_LAYOUT_TEMPLATE_NAME");

            var newName = this.OpenSimpleAddWindow(title, description, message);
            // An empty name means the user cancelled, the AR lock was held, or the dialog failed.
            // In each of those cases nothing is saved.
            if (newName.Length != 0)
            {
                try
                {
                    // Saves the current layout under the new name. A controller failure is
                    // swallowed.
                    this._uiController.SaveCurrentLayout(newName);
                }
                catch (Exception)
                {
                    // 過剰に反応しない
                }
            }
        }

        /// <summary>
        /// Favorite add dialog.
        /// </summary>
        public void ShowFavoriteAddDialog()
        {
            // Get caption/message from resource strings.
            var title = this._stringManager.GetString("IDS_ADDTOMYSETTINGS_FAVORITES_ADD");
            // Uses the favorites resource strings, passed in the same order as for the layout
            // dialog.
            var message = this._stringManager.GetString("IDS_MESSAGE_INFO_MYSETTINGS_NEEDNAME");
            var description = this._stringManager.GetString("IDS_MYSETTINGS_FAVORITES_NAME");

            var newName = this.OpenSimpleAddWindow(title, description, message);
            if (newName.Length != 0)
            {
                try
                {
                    // Saves the favorite with an index of -1.
                    this._uiController.SaveFavorite(newName, -1);
                }
                catch (Exception)
                {
                    // 過剰に反応しない
                }
            }
        }

        /// <summary>
        /// Favorite confirm Dialog
        /// </summary>
        /// <param name="name">Favorite name.</param>
        /// <param name="filename">File name.</param>
        /// <param name="date">Date.</param>
        /// <param name="listItem">Print history items.</param>
        /// <param name="comment">Favorite comment.</param>
        /// <returns>Dialog result.</returns>
        public bool? OpenConfirmToFavoriteWindow(ref string name, string filename, string date, ObservableCollection<PrintHistory> listItem, out string comment)
        {
            CofirmToFavoriteWindow childWinObj = null;
            CofirmToFavoriteWindowViewModel viewModel = null;
            Window activeWindow = null;
            bool? result = null;
            // `comment` is set to empty first, so it has a value even when the dialog is
            // cancelled.
            comment = string.Empty;

            try
            {
                // This confirmation dialog is created directly here rather than through
                // `OpenSubWindow`, because it returns the edited name and comment.
                childWinObj = new CofirmToFavoriteWindow();
                viewModel = new CofirmToFavoriteWindowViewModel(
                    this._dataModel,
                    this._uiController,
                    this._windowBehinds,
                    name,
                    filename,
                    date,
                    listItem);

                childWinObj.DataContext = viewModel;

                activeWindow = this.GetActiveWindow();
                childWinObj.Owner = activeWindow;

                // The active window is switched before `ShowDialog`, so anything opened from
                // inside the confirmation dialog is owned by it.
                this.SetActiveWindow(childWinObj);
                result = childWinObj.ShowDialog();
                // Only a result of true overwrites the caller's name and fills the comment. Cancel
                // leaves the `ref` name unchanged.
                if (result == true)
                {
                    name = viewModel.FavoriteName;
                    comment = viewModel.FavoriteComment;
                }

                // Restores the previous active window once the dialog has closed.
                this.SetActiveWindow(activeWindow);
            }
            catch
            {
                if (childWinObj != null)
                {
                    childWinObj.Dispose();
                }

                if (viewModel != null)
                {
                    viewModel.Dispose();
                }

                throw;
            }

            // On the normal path the dialog is disposed here, and the view model reference is
            // simply dropped.
            childWinObj.Dispose();
            childWinObj = null;
            viewModel = null;

            return result;
        }

        /// <summary>
        /// Custom paper size input dialog.
        /// </summary>
        /// <param name="item">Custom paper size item.</param>
        /// <param name="list">Custom paper size list.</param>
        public void OpenCustomPaperSizeInputWindow(CustomPaperSizeInformation item, ObservableCollection<CustomPaperSizeInformation> list)
        {
            SettingDialogWindow childWinObj = null;
            CustomPaperSizeInputWindowViewModel viewModel = null;
            Window activeWindow = null;

            try
            {
                // The input dialog edits the given item. The whole list is also passed to the view
                // model.
                childWinObj = new CustomPaperSizeInputWindow();
                viewModel = new CustomPaperSizeInputWindowViewModel(
                    this._dataModel,
                    this._uiController,
                    this._windowBehinds,
                    item,
                    list);

                childWinObj.DataContext = viewModel;

                activeWindow = this.GetActiveWindow();
                childWinObj.Owner = activeWindow;

                this.SetActiveWindow(childWinObj);
                // The dialog result is not used. Whether to save is taken from the view model's
                // `CustomPaperSizeChange` flag.
                childWinObj.ShowDialog();

                // If "save" button clicked.
                if (viewModel.CustomPaperSizeChange)
                {
                    // Name, width and height are copied back into the same item the caller passed
                    // in.
                    item.CustomPaperName = viewModel.CustomPaperSizeName;
                    item.Width = viewModel.CustomPaperSizeWidth;
                    item.Height = viewModel.CustomPaperSizeHeight;

                    // With metric units, a width of 21000 becomes 21000 / 100 = "210.00".
                    // Otherwise, 21590 / 2540 gives "8.500".
                    double divider = this._dataModel.Other.IsMetric ? 100.0 : 2540.0;
                    string format = this._dataModel.Other.IsMetric ? "0.00" : "0.000";

                    var width = (item.Width / divider).ToString(format);
                    var height = (item.Height / divider).ToString(format);
                    // The resource string is used as a format with the formatted width as argument
                    // 0 and the height as argument 1. The result becomes the item's `FileName`.
                    var fileName = this._stringManager.GetString("IDS_MAIN_LAYOUT_TEMPLATE_PATCHMODE");
                    item.FileName = string.Format(fileName, width, height);

                }

                // The flag is cleared after each use, so a later cancelled dialog does not reuse
                // it.
                viewModel.CustomPaperSizeChange = false;
                this.SetActiveWindow(activeWindow);
            }
            catch
            {
                if (childWinObj != null)
                {
                    childWinObj.Dispose();
                }

                if (viewModel != null)
                {
                    viewModel.Dispose();
                }

                throw;
            }

            childWinObj.Dispose();
            childWinObj = null;
            viewModel = null;
        }

        #endregion ShowDialogs

        /// <summary>
        /// ウィンドウの描画を更新する.
        /// </summary>
        internal void ShowProgressDialog()
        {
            // `Activate` brings the window forward and `InvalidateVisual` requests a redraw.
            // `UpdateLayout` then forces a synchronous layout pass, so the window is up to date
            // before the caller continues.
            this.Activate();
            this.InvalidateVisual();
            this.UpdateLayout();
        }

        /// <summary>
        /// Gets or sets panel height animation rate.
        /// </summary>
        public double PanelHeightAnimationRate
        {
            // Animated between 0.0 (closed) and 1.0 (open) for the thumbnail area. It defaults to
            // 1.0, so the area starts open.
            get { return (double)this.GetValue(PanelHeightAnimationRateProperty); }
            set { this.SetValue(PanelHeightAnimationRateProperty, value); }
        }

        /// <summary>
        /// Gets or sets panel width animation rate.
        /// </summary>
        public double PanelWidthAnimationRate
        {
            // Width rate of the right settings panel, from 0.0 (closed) to 1.0 (open), with a
            // default of 1.0.
            get { return (double)this.GetValue(PanelWidthAnimationRateProperty); }
            set { this.SetValue(PanelWidthAnimationRateProperty, value); }
        }

        /// <summary>
        /// Gets or sets information panel width animation rate.
        /// </summary>
        public double InformationPanelWidthAnimationRate
        {
            // Width rate of the left information panel, from 0.0 to 1.0, with a default of 1.0.
            get { return (double)this.GetValue(InformationPanelWidthAnimationRateProperty); }
            set { this.SetValue(InformationPanelWidthAnimationRateProperty, value); }
        }

        /// <summary>
        /// Gets or sets favorite panel height animation rate.
        /// </summary>
        public double FavoritePanelHeightAnimationRate
        {
            // Height rate of the favorite panel. It defaults to 0.0, and the thumbnail and
            // settings-panel methods move it between 0.0 and 1.0.
            get { return (double)this.GetValue(FavoritePanelHeightAnimationRateProperty); }
            set { this.SetValue(FavoritePanelHeightAnimationRateProperty, value); }
        }

        /// <summary>
        /// Button CloseButtonThumbnailArea Click Event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void CloseButtonThumbnailArea_Click(object sender, RoutedEventArgs e)
        {
            // Toggles according to the logical closed state, not the button's checked state.
            if (this.IsBottomPanelClosed)
            {
                this.OpenThumbnailPanel();
            }
            else
            {
                this.CloseThumbnailPanel();
            }
        }

        /// <summary>
        /// Open thumbnail panel.
        /// </summary>
        /// <param name="withAnim">Do animation or not.</param>
        public void OpenThumbnailPanel(bool withAnim = true)
        {
            // Returns when the strip is already open or opening.
            if (!IsBottomPanelClosed)
            {
                return;
            }

            // The unchecked button marks an open as the latest request. The completion handler
            // returns early if a later close has checked it again, so a reversal that arrives
            // mid-way is not reported as opened.
            this.CloseButtonVertically.IsChecked = false;
            this.IsBottomPanelAnimationPlaying = true;
            // Animates from the current rate rather than from 0.0, so an open that reverses a
            // half-finished close starts where the strip currently is.
            this.DoAnimation(PanelHeightAnimationRateProperty, this.PanelHeightAnimationRate, 1.0, withAnim, (o, e) =>
            {
                if (CloseButtonVertically.IsChecked.Value)
                {
                    return;
                }

                // The opened state is posted through the dispatcher, so the controller call runs
                // after the animation callback instead of inside it.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.THUMBNAIL, CS_UIAREASTATE.OPEN, CS_WINDOWTYPE.MAIN);
                }));
                this.IsBottomPanelAnimationPlaying = false;
            });

            // With the settings panel closed, the favorite panel height follows the thumbnail area
            // and animates to 1.0 in step with it.
            if (this.IsRightPanelClosed)
            {
                /* Point-Org-02 必ずレイアウトルートと一致させる */
                this.DoAnimation(
                    FavoritePanelHeightAnimationRateProperty,
                    this.FavoritePanelHeightAnimationRate,
                    1.0,
                    withAnim);
            }

            // Set after the animation starts. Without animation, the completion callback has
            // already run by this point.
            this.IsBottomPanelClosed = false;
        }

        /// <summary>
        /// Closes thumbnail panel.
        /// </summary>
        /// <param name="withAnim">Do animation or not.</param>
        public void CloseThumbnailPanel(bool withAnim = true)
        {
            // Returns when the strip is already closed or closing.
            if (this.IsBottomPanelClosed)
            {
                return;
            }

            // A checked button marks a close as the latest request. The completion handler returns
            // early if an open has unchecked it again before the animation ends.
            this.CloseButtonVertically.IsChecked = true;
            this.IsBottomPanelAnimationPlaying = true;
            this.DoAnimation(PanelHeightAnimationRateProperty, this.PanelHeightAnimationRate, 0.0, withAnim, (o, e) =>
            {
                if (!CloseButtonVertically.IsChecked.Value)
                {
                    return;
                }

                // The closed state is reported through the dispatcher, as in the open path.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.THUMBNAIL, CS_UIAREASTATE.CLOSE, CS_WINDOWTYPE.MAIN);
                }));
                this.IsBottomPanelAnimationPlaying = false;
            });

            // With the settings panel closed, the favorite panel height shrinks to 0.0 together
            // with the thumbnail area.
            if (this.IsRightPanelClosed)
            {
                /* Point-Org-02 必ずレイアウトルートと一致させる */
                this.DoAnimation(
                    FavoritePanelHeightAnimationRateProperty,
                    this.FavoritePanelHeightAnimationRate,
                    0.0,
                    withAnim);
            }

            // As in the open path, this flag is set after the animation has been scheduled.
            this.IsBottomPanelClosed = true;
        }

        /// <summary>
        /// Button CloseButtonHorizontally Click Event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void CloseButtonHorizontally_Click(object sender, RoutedEventArgs e)
        {
            // loadイベント前に実行されてしまうケース
            if (!IsLoaded)
            {
                // The toggle can raise Click before the window has loaded, and such clicks are
                // ignored.
                return;
            }

            if (this.IsRightPanelClosed)
            {
                this.OpenSettingPanel();
            }
            else
            {
                this.CloseSettingPanel();
            }
        }

        /// <summary>
        /// Open Setting panel.
        /// </summary>
        /// <param name="withAnim">Do animation or not.</param>
        public void OpenSettingPanel(bool withAnim = true)
        {
            // Returns when the panel is already open.
            if (!this.IsRightPanelClosed)
            {
                return;
            }

            this.CloseButtonHorizontally.IsChecked = false;

            // With the thumbnail area open, opening takes two stages. The favorite height first
            // shrinks to 0.0, then the panel width grows to 1.0. Each stage takes 200 ms, or 0 ms
            // without animation. Even at 0 ms, the completion comes from the animation clock
            // rather than synchronously.
            if (!this.IsBottomPanelClosed)
            {
                DoubleAnimation anim1 = this.CreateAnimation(
                    FavoritePanelHeightAnimationRateProperty,
                    this.FavoritePanelHeightAnimationRate,
                    0.0,
                    withAnim ? 200 : 0);

                // The panel may have been closed again while the first stage ran. The button check
                // stops the chain in that case.
                anim1.Completed += (object e, EventArgs s) =>
                {
                    // Dock の Bottom 側の幅を狭め終わったので，Dock の Right 側の幅を広げる．

                    if (this.CloseButtonHorizontally.IsChecked.Value)
                    {
                        return;
                    }

                    // Re-reads the logical state when the first stage completes. Only a panel that
                    // is still meant to be open grows its width.
                    if (!this.IsRightPanelClosed)
                    {
                        DoubleAnimation anim2 = this.CreateAnimation(
                            PanelWidthAnimationRateProperty,
                            this.PanelWidthAnimationRate,
                            1.0,
                            withAnim ? 200 : 0);

                        anim2.Completed += (object e2, EventArgs s2) =>
                        {
                            if (this.CloseButtonHorizontally.IsChecked.Value)
                            {
                                return;
                            }

                            // Reports the right sub-area as opened only after the width animation
                            // has finished.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE, CS_UIAREASTATE.OPEN, CS_WINDOWTYPE.MAIN);
                            }));
                            this.IsRightPanelAnimationPlaying = false;
                        };

                        // Starts the second stage from inside the first stage's completion
                        // handler.
                        this.BeginAnimation(PanelWidthAnimationRateProperty, anim2);
                    }
                    else
                    {
                        // Dock の Bottom 側の幅を狭めただけで終わったので，終了処理を直接呼び出す．

                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE, CS_UIAREASTATE.OPEN, CS_WINDOWTYPE.MAIN);
                        }));

                        // If the width stage is skipped, the open state is reported right after
                        // the first stage and the playing flag is cleared.
                        this.IsRightPanelAnimationPlaying = false;
                    }
                };

                // Set before the animation starts, so bindings see the animation as playing for
                // its whole duration.
                this.IsRightPanelAnimationPlaying = true;

                this.BeginAnimation(FavoritePanelHeightAnimationRateProperty, anim1);
            }
            else
            {
                // With the thumbnail area closed, only the width grows, in a single 200 ms stage.
                DoubleAnimation anim = this.CreateAnimation(
                    PanelWidthAnimationRateProperty,
                    this.PanelWidthAnimationRate,
                    1.0,
                    withAnim ? 200 : 0);

                anim.Completed += (object e2, EventArgs s2) =>
                {
                    if (this.CloseButtonHorizontally.IsChecked.Value)
                    {
                        return;
                    }

                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE, CS_UIAREASTATE.OPEN, CS_WINDOWTYPE.MAIN);
                    }));
                    this.IsRightPanelAnimationPlaying = false;
                };

                this.IsRightPanelAnimationPlaying = true;

                // The width animation starts here. `IsRightPanelClosed` is cleared on the next
                // line, before the completion can run.
                this.BeginAnimation(PanelWidthAnimationRateProperty, anim);
            }

            // Set after the animations are scheduled. Their completion handlers run later and see
            // false.
            this.IsRightPanelClosed = false;
        }

        /// <summary>
        /// Closes setting panel.
        /// </summary>
        /// <param name="withAnim">Do animation or not.</param>
        public void CloseSettingPanel(bool withAnim = true)
        {
            if (this.IsRightPanelClosed)
            {
                return;
            }

            // Closing sets both the button state and the logical state immediately. An open
            // arriving during the animation therefore sees the panel as closed and can reverse it.
            this.CloseButtonHorizontally.IsChecked = true;
            this.IsRightPanelClosed = true;

            if (withAnim)
            {
                // The width always shrinks first, over 200 ms, from the current rate to 0.0.
                DoubleAnimation anim1 = this.CreateAnimation(
                    PanelWidthAnimationRateProperty,
                    this.PanelWidthAnimationRate,
                    0.0,
                    200);

                // If an open has unchecked the button meanwhile, this handler stops, and the
                // open's own handlers finish the sequence.
                anim1.Completed += (object e, EventArgs s) =>
                {
                    // Dock の Right 側の幅を狭め終わったので，Dock の Bottom 側の幅を広げる．

                    if (!this.CloseButtonHorizontally.IsChecked.Value)
                    {
                        return;
                    }

                    // Only when the thumbnail area is open and the panel is still closed does the
                    // favorite panel height grow to 1.0 after the width has shrunk.
                    if (!this.IsBottomPanelClosed && this.IsRightPanelClosed)
                    {
                        /* Point-Org-02 必ずレイアウトルートと一致させる */
                        this.DoAnimation(
                            FavoritePanelHeightAnimationRateProperty,
                            this.FavoritePanelHeightAnimationRate,
                            1.0,
                            withAnim,
                            (_, __) =>
                            {
                                if (!this.CloseButtonHorizontally.IsChecked.Value)
                                {
                                    return;
                                }

                                // Reports closed only after the favorite height animation, and
                                // only if no open has intervened.
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE, CS_UIAREASTATE.CLOSE, CS_WINDOWTYPE.MAIN);
                                }));
                                this.IsRightPanelAnimationPlaying = false;
                            });
                    }
                    else
                    {
                        // Dock の Right 側の幅を狭めただけで終わったので，終了処理を直接呼び出す．
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // If the favorite stage is not needed, the closed state is reported
                            // right after the width shrinks.
                            this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE, CS_UIAREASTATE.CLOSE, CS_WINDOWTYPE.MAIN);
                        }));
                        this.IsRightPanelAnimationPlaying = false;
                    }
                };

                this.IsRightPanelAnimationPlaying = true;

                // Starts the width animation, with the playing flag already set.
                this.BeginAnimation(PanelWidthAnimationRateProperty, anim1);
            }
            else
            {
                // アニメーションなしの場合は直接代入する．
                this.IsRightPanelAnimationPlaying = true;

                // Without animation, the rates are set directly. This path never uses the
                // animation clock.
                this.SetValue(PanelWidthAnimationRateProperty, 0.0);
                if (!this.IsBottomPanelClosed && this.IsRightPanelClosed)
                {
                    // Same condition as the animated path: the favorite panel height grows only
                    // when the thumbnail area is open.
                    this.SetValue(FavoritePanelHeightAnimationRateProperty, 1.0);
                }

                // The closed state is still reported through the dispatcher, so the controller
                // sees the same message order as with animation.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE, CS_UIAREASTATE.CLOSE, CS_WINDOWTYPE.MAIN);
                }));
                // Cleared right after being set, because there is nothing left to wait for on this
                // path.
                this.IsRightPanelAnimationPlaying = false;
            }
        }

        /// <summary>
        /// InformationPanelExpander Checked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">EventArgs.</param>
        private void OnClickInformationPanelExpander(object sender, RoutedEventArgs e)
        {
            // Clicks that arrive before the window is loaded are ignored, as for the settings
            // panel.
            if (!this.IsLoaded)
            {
                return;
            }

            if (this.IsLeftPanelClosed)
            {
                this.OpenInformationPanel();
            }
            else
            {
                this.CloseInformationPanel();
            }
        }

        /// <summary>
        /// Open information panel.
        /// </summary>
        /// <param name="withAnimation">アニメーションするかどうか.</param>
        public void OpenInformationPanel(bool withAnimation = true)
        {
            if (!this.IsLeftPanelClosed)
            {
                return;
            }

            // The unchecked expander marks an open as the latest request.
            this.InformationPanelExpander.IsChecked = false;

            // Takes 200 ms, or 0 ms without animation. Even a 0 ms animation completes through the
            // animation clock.
            DoubleAnimation animation = this.CreateAnimation(
                InformationPanelWidthAnimationRateProperty,
                this.InformationPanelWidthAnimationRate,
                1.0,
                withAnimation ? 200 : 0);

            animation.Completed += (object e2, EventArgs s2) =>
            {
                // A checked expander means a close arrived before this animation finished, so the
                // opened state is not reported.
                if (this.InformationPanelExpander.IsChecked == true)
                {
                    return;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.LEFTPANE, CS_UIAREASTATE.OPEN, CS_WINDOWTYPE.MAIN);
                }));
                this.IsLeftPanelAnimationPlaying = false;
            };

            // Marked as playing before the animation starts, and cleared in the completion
            // handler.
            this.IsLeftPanelAnimationPlaying = true;

            this.BeginAnimation(InformationPanelWidthAnimationRateProperty, animation);

            // Set after the animation is scheduled. The completion handler runs later.
            this.IsLeftPanelClosed = false;
        }

        /// <summary>
        /// Close information panel.
        /// </summary>
        /// <param name="withAnimation">アニメーションするかどうか.</param>
        public void CloseInformationPanel(bool withAnimation = true)
        {
            if (this.IsLeftPanelClosed)
            {
                return;
            }

            // Both the expander and the logical state change immediately, before any animation.
            this.InformationPanelExpander.IsChecked = true;
            this.IsLeftPanelClosed = true;

            if (withAnimation)
            {
                // Shrinks from the current width rate to 0.0 over 200 ms.
                DoubleAnimation anim1 = this.CreateAnimation(
                    InformationPanelWidthAnimationRateProperty,
                    this.InformationPanelWidthAnimationRate,
                    0.0,
                    200);

                anim1.Completed += (object e, EventArgs s) =>
                {
                    // Dock の Left 側の幅を狭め終わったので，終了処理を直接呼び出す．
                    if (this.InformationPanelExpander.IsChecked == false)
                    {
                        return;
                    }

                    // Reports the left main area as closed once the panel has collapsed, and only
                    // if no open has unchecked the expander meanwhile.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.LEFTPANE, CS_UIAREASTATE.CLOSE, CS_WINDOWTYPE.MAIN);
                    }));

                    this.IsLeftPanelAnimationPlaying = false;
                };

                // Set before the animation starts, so it covers the whole 200 ms.
                this.IsLeftPanelAnimationPlaying = true;

                this.BeginAnimation(InformationPanelWidthAnimationRateProperty, anim1);
            }
            else
            {
                // アニメーションなしの場合は直接代入する．
                this.IsLeftPanelAnimationPlaying = true;

                // Without animation, the rate is set directly. When the thumbnail area is open,
                // the favorite panel height is also set to 1.0.
                this.SetValue(InformationPanelWidthAnimationRateProperty, 0.0);
                if (!this.IsBottomPanelClosed && this.IsLeftPanelClosed)
                {
                    this.SetValue(FavoritePanelHeightAnimationRateProperty, 1.0);
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Reported through the dispatcher, as in the animated path.
                    this._uiController.SetAreaStateWithWindowType(CS_UIAREAKEY.LEFTPANE, CS_UIAREASTATE.CLOSE, CS_WINDOWTYPE.MAIN);
                }));
                this.IsLeftPanelAnimationPlaying = false;
            }
        }

        /// <summary>
        /// Animates UIElement.
        /// </summary>
        /// <param name="dp">Dependency property.</param>
        /// <param name="from">From value.</param>
        /// <param name="to">To value.</param>
        /// <param name="withAnim">Do animation or not.</param>
        /// <param name="completed">Complete event handler.</param>
        private void DoAnimation(DependencyProperty dp, double from, double to, bool withAnim, EventHandler completed = null)
        {
            // Without animation, the value is assigned and the completion handler runs
            // synchronously. With animation, both happen when the 200 ms animation ends.
            if (withAnim)
            {
                DoubleAnimation anim = this.CreateAnimation(dp, from, to, 200);
                if (completed != null)
                {
                    // Added after the handler that `CreateAnimation` attaches, so the final value
                    // is already stored when this handler runs.
                    anim.Completed += completed;
                }

                // Starting a new animation on the same property replaces the one that is running.
                // The new one starts from the `from` value the caller read.
                this.BeginAnimation(dp, anim);
            }
            else
            {
                this.SetValue(dp, to);
                if (completed != null)
                {
                    // The handler is invoked with null arguments. The handlers passed from this
                    // class ignore their arguments.
                    completed.Invoke(null, null);
                }
            }
        }

        /// <summary>
        /// Creates a DoubleAnimation.
        /// </summary>
        /// <param name="dp">Dependency property.</param>
        /// <param name="from">From value.</param>
        /// <param name="to">To value.</param>
        /// <param name="duration">Animation duration.</param>
        /// <returns>Created DoubleAnimation.</returns>
        private DoubleAnimation CreateAnimation(DependencyProperty dp, double from, double to, double duration)
        {
            // The duration is in milliseconds, so 0 gives an instant animation that still
            // completes through the clock.
            var anim = new DoubleAnimation(
                from,
                to,
                TimeSpan.FromMilliseconds(duration));

            // `CircleEase` with its default ease-out mode: fast at the start and slowing towards
            // the end value.
            anim.EasingFunction = new CircleEase();
            // With `Stop`, the property reverts to its base value once the animation ends. For
            // example, an open from 0.0 to 1.0 would snap back to 0.0.
            anim.FillBehavior = FillBehavior.Stop;

            // Storing the end value as a local value makes the animated result permanent after the
            // clock has stopped.
            anim.Completed += (object sender, EventArgs e) =>
            {
                this.SetValue(dp, to);
            };

            return anim;
        }
        #endregion UI Area commands

        #region MenuCommands

        /// <summary>
        /// Other settings commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void OtherSettings_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時True
            e.CanExecute = true;
            // Always executable. Every CanExecute handler below also marks the event handled, so
            // the query does not route further.
            e.Handled = true;
        }

        /// <summary>
        /// Other settings commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void OtherSettings_Executed(object sender, ExecutedRoutedEventArgs e)
        {
             // Opens the extended settings dialog, which blocks until it closes.
             this.OpenExSettingWindow();
            e.Handled = true;
        }

        /// <summary>
        /// Print commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void Print_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時True
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Print commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void Print_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Goes through `OpenPrintWindow`, so the AR lock and the Print enabled state still
            // apply even though CanExecute is always true.
            this.OpenPrintWindow();
            e.Handled = true;
        }

        /// <summary>
        /// Close commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void Close_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時True
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Close commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Closes the main window, which runs the Closing and Closed handlers.
            this.CloseWindow();
            e.Handled = true;
        }

        /// <summary>
        /// InitSort commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void InitSort_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// InitSort commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void InitSort_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Restores the default print order. Any controller exception is ignored, and the
                // command is still marked handled.
                this._uiController.SortPrintOrder(CS_SORTPRINTORDER.DEFULT);
            }
            catch (Exception)
            {
            }

            e.Handled = true;
        }

        /// <summary>
        /// SortByDate commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void SortByDate_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// SortByDate commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void SortByDate_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Sorts the print order by date.
                this._uiController.SortPrintOrder(CS_SORTPRINTORDER.DATE);
            }
            catch (Exception)
            {
            }

            e.Handled = true;
        }

        /// <summary>
        /// SortByName commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void SortByName_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// SortByName commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void SortByName_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Sorts the print order by name.
                this._uiController.SortPrintOrder(CS_SORTPRINTORDER.NAME);
            }
            catch (Exception)
            {
            }

            e.Handled = true;
        }

        /// <summary>
        /// SortByOrientation commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void SortByOrientation_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// SortByOrientation commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void SortByOrientation_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Sorts the print order by orientation.
                this._uiController.SortPrintOrder(CS_SORTPRINTORDER.ORIENTATION);
            }
            catch (Exception)
            {
            }

            e.Handled = true;
        }

        /// <summary>
        /// SortInverse commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void SortInverse_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// SortInverse commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void SortInverse_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Inverts the current print order.
                this._uiController.SortPrintOrder(CS_SORTPRINTORDER.REVERSE);
            }
            catch (Exception)
            {
            }

            e.Handled = true;
        }

        /// <summary>
        /// OpenPanel commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void OpenPanel_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// OpenImageListPanel commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void OpenInformationPanel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Reuses the expander click handler, including its check that the window is loaded.
            this.OnClickInformationPanelExpander(sender, e);
            e.Handled = true;
        }

        /// <summary>
        /// OpenUserPrintPanel commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void OpenUserPrintPanel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Toggles the settings panel exactly as the button between the preview and the panel
            // does.
            this.CloseButtonHorizontally_Click(sender, e);
            e.Handled = true;
        }

        /// <summary>
        /// OpenThumbnailPanel commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void OpenThumbnailPanel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Toggles the thumbnail strip exactly as its button does.
            this.CloseButtonThumbnailArea_Click(sender, e);
            e.Handled = true;
        }

        /// <summary>
        /// SearchTopic commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void SearchTopic_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The Help menu item is enabled only while the data model says a manual link is
            // available.
            e.CanExecute = this._dataModel.Other.ManualLinkAvailable;
            e.Handled = true;
        }

        /// <summary>
        /// SearchTopic commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void SearchTopic_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // AR.Lockのチェック
            if (this._mainWindowViewModel.IsARLocked())
            {
                // Returns before marking the event handled while the AR lock is held.
                return;
            }

            try
            {
                // Opens the help through the controller and ignores any exception.
                this._uiController.OpenHelp();
            }
            catch (Exception)
            {
                // 過剰に反応しない
            }

            e.Handled = true;
        }

        /// <summary>
        /// VersionInfo commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void VersionInfo_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// AboutPlugin Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void VersionInfo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Shows the modal About dialog.
            this.ShowAboutDialog();
            e.Handled = true;
        }

        /// <summary>
        /// ShowAboutDrawingPlugin.
        /// </summary>
        private void ShowAboutDialog()
        {
            // The owner is cleared after the dialog closes, and the `using` block disposes the
            // dialog.
            using (AboutDialogWindow about = new AboutDialogWindow())
            {
                about.Owner = this;
                about.ShowDialog();
                about.Owner = null;
            }
        }

        /// <summary>
        /// SelectAll commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void SelectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// SelectAll commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Marks every thumbnail as used. There is no AR lock check or exception guard here.
            this._uiController.SetUseAllThumbnail(true);
            e.Handled = true;
        }

        /// <summary>
        /// ClearAll commands CanExecute.
        /// </summary>
        /// <param name="sender">Command target.</param>
        /// <param name="e">CanExecuteRoutedEventArgs.</param>
        private void ClearAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // QT-3591 常時true
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// ClearAll commands Executed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">ExecutedRoutedEventArgs.</param>
        private void ClearAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Marks every thumbnail as unused, with the same lack of checks as Select All.
            this._uiController.SetUseAllThumbnail(false);
            e.Handled = true;
        }

        #endregion MenuCommands

        #region CustomTitle Methods

        /// <summary>
        /// For MainWindow VM CustomTitleBar Close Function.
        /// </summary>
        /// <param name="source">Sender.</param>
        /// <param name="e">Event args.</param>
        public void CloseCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            // Runs the normal Closing and Closed sequence.
            this.Close();
        }

        /// <summary>
        /// For MainWindow VM CustomTitleBar Maximize/Restore Function.
        /// </summary>
        /// <param name="source">Sender.</param>
        /// <param name="e">Event args.</param>
        public void SizeStateChangedCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            // Toggles between maximized and normal. A minimized window counts as not maximized, so
            // this maximizes it.
            if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
            }
            else
            {
                this.WindowState = WindowState.Maximized;
            }
        }

        /// <summary>
        /// For MainWindow VM CustomTitleBar Minimize Function.
        /// </summary>
        /// <param name="source">Sender.</param>
        /// <param name="e">Event args.</param>
        public void MinimizeCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            // Minimizes the window. The state is only sent to the controller by the rect timer or
            // on exit from the size loop.
            this.WindowState = WindowState.Minimized;
        }
        #endregion CustomTitle Methods

        #region GridSplitter events

        /// <summary>
        /// DragStart GridSplitter event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        private void OnGridSplitterDragStarted(object sender, DragStartedEventArgs e)
        {
            // Load 前に起動すると例外発生.
            if (!this.IsLoaded)
            {
                // Drag events raised before load are ignored.
                return;
            }

            // Marks the splitter drag as in progress.
            this.IsSplitterDragging = true;
        }

        /// <summary>
        /// DragComplete GridSplitter event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        private void OnGridSplitterDragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Load 前に起動すると例外発生.
            if (!this.IsLoaded)
            {
                // As with drag start, events before load are ignored.
                return;
            }

            this.IsSplitterDragging = false;

            // 完了したので幅を通知する
            try
            {
                // Reports the right panel's rendered width, truncated to an integer, once the drag
                // ends. Intermediate widths during the drag are not sent.
                this._uiController.SetAreaSpanWithWindowType(CS_UIAREAKEY.RIGHTPANE, (int)this.RightPanel.ActualWidth, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
            }
        }
        #endregion GridSplitter events

        #region Window events
        /// <summary>
        /// MainWindowのClosing時に呼ばれるイベント.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // The profile observer is stopped before the window goes away, so no display-profile
            // callback reaches a closing window.
            this.StopDisplayProfileChangedObserver();

            // We have to set active window when close MainWindow.
            this.BringToTopPSDummyWindow();
        }

        /// <summary>
        /// PhotoshopのダミーウィンドウがPSPの手前に来るようにする.
        /// </summary>
        private void BringToTopPSDummyWindow()
        {
            // Only acts when `_startupFrom` says the host editor launched the plug-in.
            if (this._startupFrom == StartupValues.PHOTOSHOP)
            {
                PresentationSource ps = PresentationSource.FromVisual(this);
                // Searches for a top-level window by the class name in `PS_DUMMY_WINDOW_CLASS`,
                // passing an empty string as the window name.
                IntPtr handle = NativeMethods.FindWindowW(PS_DUMMY_WINDOW_CLASS, string.Empty);

                // A zero handle means no such window exists, and then nothing is changed.
                if (handle != IntPtr.Zero)
                {
                    // Activates that window and brings it to the top of the z-order.
                    NativeMethods.SetActiveWindow(handle);
                    NativeMethods.BringWindowToTop(handle);
                }
            }
        }

        #region ProfileObserver
        /// <summary>
        /// プロファイル観察の開始.
        /// </summary>
        private void StartDisplayProfileChangedObserver()
        {
            // The handler delegate is created once and reused, so the `-=` in
            // `StopDisplayProfileChangedObserver` removes the same delegate that was added.
            if (this._profileEventHandler == null)
            {
                this._profileEventHandler = new DisplayProfileObserver.DisplayProfileChangedEventHandler(this.OnProfileObserverDisplayProfileChanged);
            }

            // Stops any observer that is already running before a new one is created, so at most
            // one observer is active.
            this.StopDisplayProfileChangedObserver();

            // Profile
            this._profileObserver = new DisplayProfileObserver();
            this._profileObserver.DisplayProfileChanged += this._profileEventHandler;
            // Starts watching for display profile changes, which call
            // `OnProfileObserverDisplayProfileChanged`.
            this._profileObserver.Start();
        }

        /// <summary>
        /// プロファイル観察による更新処理.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OnProfileObserverDisplayProfileChanged(object sender, DisplayProfileChangedEventArgs e)
        {
            // Without a controller, the change is ignored.
            if (this._uiController == null)
            {
                return;
            }

            // QT-18346: AR Lock中はプロファイル情報を扱えないため,
            // ロックが解除されるまで1秒ごとに確認してから更新する
            if (this._mainWindowViewModel.IsARLocked())
            {
                // While locked, a new one-second timer is started for each change notification.
                // Each timer retries until the lock is free, updates once, then stops itself.
                DispatcherTimer timer = new DispatcherTimer(DispatcherPriority.Normal, System.Windows.Application.Current.Dispatcher);
                timer.Tick += OnTimerTick;
                timer.Interval = TimeSpan.FromMilliseconds(1000);
                timer.Start();
            }
            else
            {
                // When not locked, the update is posted to the dispatcher with a null sender, so
                // there is no timer for `OnTimerTick` to stop.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.OnTimerTick(null, null);
                }));
            }
        }

        /// <summary>
        /// OnTimerTick.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Not used.</param>
        private void OnTimerTick(object sender, EventArgs e)
        {
            // While still locked, a tick does nothing and the timer fires again a second later.
            if (!this._mainWindowViewModel.IsARLocked())
            {
                if (this._uiController != null)
                {
                    this._uiController.UpdateSystemDisplayProfileSettingWithWindowType(CS_WINDOWTYPE.MAIN);
                }

                // Only timer ticks pass a sender, so only they need stopping. The direct path
                // passes null.
                if (sender != null)
                {
                    (sender as DispatcherTimer).Stop();
                }
            }
        }

        /// <summary>
        /// プロファイル観察の終了.
        /// </summary>
        private void StopDisplayProfileChangedObserver()
        {
            // The observer is stopped and disposed, and the handler is detached. The field is
            // cleared in every case, so a second call does nothing.
            if (this._profileObserver != null)
            {
                this._profileObserver.Stop();
                this._profileObserver.Dispose();

                if (this._profileEventHandler != null)
                {
                    this._profileObserver.DisplayProfileChanged -= this._profileEventHandler;
                }
            }

            this._profileObserver = null;
        }
        #endregion ProfileObserver

        #endregion Window events

        /// <summary>
        /// Dispose の実体メソッド
        /// </summary>
        /// <param name="disposing">管理リソースを解放するならば真</param>
        protected override void Dispose(bool disposing)
        {
            // The `_disposed` flag makes repeated `Dispose` calls release nothing twice.
            if (!this._disposed)
            {
                if (disposing)
                {
                    AppDomain.CurrentDomain.UnhandledException -= this.AppDomainUnhandledException;

                    // 遅延イベントの捕捉を行わないように DispatchTimer の Tick ハンドラを登録解除する．
                    if (this._rectChangedTimer != null)
                    {
                        // Stopped and unsubscribed, so a pending tick cannot call
                        // `SetWindowRectToAR` after the models are gone.
                        this._rectChangedTimer.Stop();
                        this._rectChangedTimer.Tick -= this.OnRectChangedTimer;
                        this._rectChangedTimer = null;
                    }

                    this.StopDisplayProfileChangedObserver();

                    // ViewModel を破棄する
                    if (this._mainWindowViewModel != null)
                    {
                        // The view model is disposed before the data model and the controller that
                        // it uses.
                        this._mainWindowViewModel.Dispose();
                        this._mainWindowViewModel = null;
                    }

                    // UI data modelを破棄する.
                    if (this._dataModel != null)
                    {
                        // The six subscriptions made in the constructor are removed before the
                        // data model is disposed.
                        this._dataModel.CorrectionSetting.PropertyChanged -= this.Event_CorrectionValueChanged;
                        this._dataModel.MainPrintSetting.PropertyChanged -= this.Event_PrinterSettingChanged;
                        this._dataModel.LayoutOptions.PropertyChanged -= this.Event_LayoutOptionsChanged;
                        this._dataModel.FavoriteSetting.PropertyChanged -= this.Event_FavoriteSettingValueChanged;
                        this._dataModel.ColorManagementSetting.PropertyChanged -= this.ColorManagementSetting_PropertyChanged;
                        this._dataModel.RollPaperLayoutSettingData.PropertyChanged -= this.Event_RollPaperLayoutSettingChanged;

                        this._dataModel.Dispose();
                        this._dataModel = null;
                    }

                    if (this._windowBehinds != null)
                    {
                        // Clears the dictionary shared with every sub-window view model.
                        this._windowBehinds.Clear();
                        this._windowBehinds = null;
                    }

                    // Plugin 構造体を破棄する.
                    if (this._plugin != null)
                    {
                        // The plug-in function list from `SetStartupInfo` is disposed here.
                        this._plugin.Dispose();
                        this._plugin = null;
                    }

                    // UI コントローラを破棄する
                    if (this._uiController != null)
                    {
                        // The controller is disposed after everything that holds a reference to
                        // it.
                        this._uiController.Dispose();
                        this._uiController = null;
                    }

                    // Callback receiverを破棄する.
                    this._receiver = null;
                }

                // Marked as disposed whether or not `disposing` was true.
                this._disposed = true;
            }

            // The base class always gets its own `Dispose` call.
            base.Dispose(disposing);
        }

        #region QT-894: Enterキーの「サムネール一覧の上移動」の方法
        /// <summary>
        /// 指定したサムネイルが可視になるようにスクロールする
        /// </summary>
        /// <param name="index"> サムネイル選択先</param>
        public void ScrollIntoViewThumbnail(uint index)
        {
            // For the comparison, both the `uint` index and the `int` `Count` are widened to
            // `long`. For example, index 5 with 5 items fails the check and nothing scrolls.
            if (this.ImageThumbnail.ListBoxImageThumbnail != null &&
                this.ImageThumbnail.ListBoxImageThumbnail.Items.Count > index)
            {
                // The index is known to be within `Items` at this point. The list box scrolls that
                // thumbnail item into view.
                this.ImageThumbnail.ListBoxImageThumbnail.ScrollIntoView(this.ImageThumbnail.ListBoxImageThumbnail.Items[(int)index]);
            }
        }
        #endregion
    }
}
