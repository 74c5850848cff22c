/*
 * Base window for settings dialogs that keeps the print engine's UIController informed about the
 * dialog. A derived class supplies WindowType, and the view model that arrives through DataContext
 * registers the window. InitWindow announces the open, the OK and Cancel handlers report the
 * result, and the Closed handler reports a cancel if no button did and then unregisters. Moves,
 * resizes and state changes restart a 300 ms timer so only the final rectangle is sent. A display
 * profile observer started on Loaded forwards profile changes once the view model is not locked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;
using System.Windows.Threading;
using QUADAVAN.Util;
using QUADAVAN.Utility;
using System.Windows.Interop;
using QUADAVAN.ViewModel.Windows;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// 設定ダイアログ系統の画面の基本クラス。
    /// </summary>
    public class SettingDialogWindow : WindowBase
    {
        #region サブウィンドウ表示要求イベント
        /// <summary>
        /// Registered with bubbling, so a handler on this window also receives the event when it is
        /// raised from a child element.
        /// </summary>
        public static readonly RoutedEvent ShowSubDialogEvent = EventManager.RegisterRoutedEvent("ShowSubDialogEvent", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SettingDialogWindow));
        public event RoutedEventHandler ShowSubDialog
        {
            add { this.AddHandler(ShowSubDialogEvent, value); }
            remove { this.RemoveHandler(ShowSubDialogEvent, value); }
        }

        #endregion

        /// <summary>
        /// Debounce delay: a new rectangle is reported only after this long without further
        /// movement, resizing or state change.
        /// </summary>
        private const int RECT_CHANGED_TIMER_INTERVAL_MS = 300;
        private bool _disposed = false;
        private DispatcherTimer _rectChangedTimer;
        /// <summary>
        /// Set by the OK and Cancel handlers so the Closed handler knows the engine has already
        /// received a return code.
        /// </summary>
        private bool _dialogClosedByButton = false;
        private SettingDialogWindowViewModel _settingDialogWindowViewModel = null;
        private DisplayProfileObserver _displayProfileObserver = null;
        /// <summary>
        /// Held in a field so the same delegate instance can be removed from the observer it was
        /// added to.
        /// </summary>
        private DisplayProfileObserver.DisplayProfileChangedEventHandler _profileChangedEventHandler = null;

        protected SettingDialogWindowViewModel SettingDialogWindowViewModel
        {
            get { return _settingDialogWindowViewModel; }
        }
        /// <summary>
        /// UIコントローラ
        /// </summary>
        protected ARWinUIController UIController
        {
            // Returns null until a SettingDialogWindowViewModel has been set as DataContext; every
            // caller below checks for that null.
            get
            {
                if (_settingDialogWindowViewModel != null)
                {
                    return _settingDialogWindowViewModel.UIController;
                }
                return null;
            }
        }
        /// <summary>
        /// データモデルオブジェクト
        /// </summary>
        protected NWFUIDataContext DataModel
        {
            get
            {
                if (_settingDialogWindowViewModel != null)
                {
                    return _settingDialogWindowViewModel.DataModel;
                }
                return null;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingDialogWindow()
            : base()
        {
            // The display profile observer is only started once the window has loaded.
            Loaded += new RoutedEventHandler(Window_Loaded);

            SizeChanged += new SizeChangedEventHandler(Window_SizeChanged);
            LocationChanged += new EventHandler(Window_LocationChanged);
            StateChanged += new EventHandler(Window_StateChanged);

            // Created once and reused; WindowRectChanged restarts it rather than creating new
            // timers.
            _rectChangedTimer = new DispatcherTimer();
            _rectChangedTimer.Interval = TimeSpan.FromMilliseconds(RECT_CHANGED_TIMER_INTERVAL_MS);
            _rectChangedTimer.Tick += new EventHandler(OnRectChangedTimerTick);

            Closed += new EventHandler(SettingDialogWindow_Closed);

            Icon = CommonUtility.GetApplicationIconByOS();
        }


        /// <summary>
        /// Windowのロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void Window_Loaded(object sender, RoutedEventArgs e)
        {
            SetupDisplayProfileObserver();
        }

        /// <summary>
        /// DataContext変更時
        /// </summary>
        protected override void OnDataContextChanged()
        {
            // Any other DataContext type leaves the field null, which makes UIController and
            // DataModel null as well.
            _settingDialogWindowViewModel = this.DataContext as SettingDialogWindowViewModel;
            if (_settingDialogWindowViewModel == null)
            {
                return;
            }

            // WindowType is virtual, so the derived type decides the key this window is registered
            // under.
            _settingDialogWindowViewModel.RegisterInWindowBehinds(WindowType(), this);
        }

        /// <summary>
        /// ディスプレイプロファイルの監視を開始する。
        /// </summary>
        private void SetupDisplayProfileObserver()
        {
            // The delegate is built once and reused so that FinishDisplayProfileObserver can later
            // unsubscribe the very instance that was added.
            if (_profileChangedEventHandler == null)
            {
                _profileChangedEventHandler = new DisplayProfileObserver.DisplayProfileChangedEventHandler(_DisplayProfileObserver_DisplayProfileChanged);
            }

            // Any observer from an earlier Loaded is stopped and disposed first, so at most one
            // observer is live per window.
            FinishDisplayProfileObserver();

            _displayProfileObserver = new DisplayProfileObserver();
            _displayProfileObserver.DisplayProfileChanged += _profileChangedEventHandler;
            _displayProfileObserver.Start();
        }

        /// <summary>
        /// ディスプレイプロファイル変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _DisplayProfileObserver_DisplayProfileChanged(object sender, DisplayProfileChangedEventArgs e)
        {
            if (_settingDialogWindowViewModel == null || UIController == null)
            {
                return;
            }

            // AR操作ロックの時
            if (_settingDialogWindowViewModel.IsARLocked())
            {
                // AR操作で発生したディスプレイ状態変更の場合は、タイマーで待って、スレッドブロッキングが解除されてから、UIスレッドで対処する。
                DispatcherTimer thisTimer = new DispatcherTimer(DispatcherPriority.Normal, Application.Current.Dispatcher);
                // Each locked notification gets its own timer that fires every second; OnTimerTick
                // stops it only once the lock is gone, so it keeps retrying until then.
                thisTimer.Tick += new EventHandler(OnTimerTick);
                thisTimer.Interval = TimeSpan.FromMilliseconds(1000d);
                thisTimer.Start();
            }
            else
            {
                // Without the lock, the update is posted to the UI dispatcher and runs once; the
                // null sender tells OnTimerTick there is no timer to stop.
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        OnTimerTick(null, null);
                    }
                    ));
            }
        }

        /// <summary>
        /// タイマー呼出しイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerTick(object sender, EventArgs e)
        {
            // AR操作ロック中ではなく、以下の場合に対処を行う。
            // 1)初回読み込み
            // 2)タイマー呼出し（AR操作ロック解除後）
            if (_disposed && sender != null)
            {
                ((DispatcherTimer)sender).Stop();
                return;
            }
            if (_settingDialogWindowViewModel != null && !_settingDialogWindowViewModel.IsARLocked())
            {
                // Example: a change arrives while locked and the lock is released 2.5 s later, so
                // the timer ticks at 1 s and 2 s doing nothing, then at 3 s pushes the profile and
                // stops itself.
                if (UIController != null)
                {
                    UIController.UpdateSystemDisplayProfileSettingWithWindowType(WindowType());
                }

                if (sender != null)
                {
                    ((DispatcherTimer)sender).Stop();
                }
            }
        }

        /// <summary>
        /// ディスプレイプロファイルの監視を終了する
        /// </summary>
        private void FinishDisplayProfileObserver()
        {
            if (_displayProfileObserver != null)
            {
                // Detaches the handler, stops and disposes the observer and clears the field, so a
                // second call, as Closed and Dispose may both make, does nothing.
                _displayProfileObserver.DisplayProfileChanged -= _profileChangedEventHandler;
                _displayProfileObserver.Stop();
                _displayProfileObserver.Dispose();
                _displayProfileObserver = null;
            }
        }

        /// <summary>
        /// ARにサブウィンドウの表示を通知する。
        /// </summary>
        internal virtual void InitWindow()
        {
            //ウィンドウタイプの判定
            if (WindowType() == CS_WINDOWTYPE.MAIN)
            {
                // The CS_WINDOWTYPE_CREATEMAIN type never sends an open notice.
                return;
            }
            if (UIController == null)
            {
                //UIコントローラがnull
                return;
            }
            // ウィンドウ設定画面要求(デフォルト設定)
            try
            {
                // Any exception from the engine call is swallowed, so a failing notice does not
                // reach the caller.
                UIController.OpenSubWindowWithType(WindowType());
            }
            catch (Exception exception)
            {
                // ダウンレベル対策
                exception = null;
            }
        }

        /// <summary>
        /// ウィンドウのタイプ
        /// </summary>
        /// <returns></returns>
        protected virtual CS_WINDOWTYPE WindowType()
        {
            // Base default that a derived dialog overrides; the same value is used for
            // registration, the open and close notices and the rectangle reports.
            return CS_WINDOWTYPE.NONE;
        }

        #region ボタンのイベントハンドラ

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        protected virtual void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            if (UIController == null)
            {
                // With no controller, the handler returns before setting DialogResult, so the
                // dialog stays open.
                return;
            }

            // ダイアログ表示終了と戻りコードをARへ通知
            try
            {
                UIController.CloseSubWindowWithType(WindowType(), CS_WINDOWRETURNCODE.OK);

            }
            catch (Exception exception)
            {
                // ダウンレベル対策
                exception = null;
            }
            // ダイアログを閉じる。
            _dialogClosedByButton = true;
            // The flag is set before DialogResult is assigned, so the Closed handler does not
            // report a second result of CANCEL.
            DialogResult = true;
        }

        /// <summary>
        /// Cancelボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        protected virtual void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            if (UIController == null)
            {
                return;
            }

            // ダイアログ表示終了と戻りコードをARへ通知
            try
            {
                // Reports CANCEL explicitly; the Closed handler sends the same code for closes
                // that did not come through a button.
                UIController.CloseSubWindowWithType(WindowType(), CS_WINDOWRETURNCODE.CANCEL);

            }
            catch (Exception exception)
            {
                // ダウンレベル対策
                exception = null;
            }

            // ダイアログを閉じる
            _dialogClosedByButton = true;
            DialogResult = false;
        }

        /// <summary>
        /// Defaultボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        protected virtual void OnButtonDefaultClick(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Window Location Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Window_LocationChanged(object sender, EventArgs e)
        {
            WindowRectChanged();
        }

        /// <summary>
        /// Window Size Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            WindowRectChanged();
        }

        /// <summary>
        /// Window State Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Window_StateChanged(object sender, EventArgs e)
        {
            WindowRectChanged();
        }

        /// <summary>
        /// ウィンドウ位置のタイマーリセット
        /// </summary>
        private void WindowRectChanged()
        {
            // Stopping and starting again resets the interval, so when a drag fires events 50 ms
            // apart, the tick comes 300 ms after the last one.
            if (_rectChangedTimer.IsEnabled)
            {
                _rectChangedTimer.Stop();
            }
            _rectChangedTimer.Start();
        }

        /// <summary>
        /// ウィンドウ位置のタイマーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRectChangedTimerTick(object sender, EventArgs e)
        {
            // Stopped here so the rectangle is sent only once per burst of changes.
            _rectChangedTimer.Stop();
            SetWindowRectToAR();
        }

        /// <summary>
        /// ウィンドウ位置情報をAR本体にセットする。
        /// </summary>
        protected void SetWindowRectToAR()
        {
            try
            {
                // Hidden windows are not reported; any state other than Maximized, including
                // Minimized, is sent as CS_WINDOWSTATE_NOMAL.
                if (UIController != null && IsVisible)
                {
                    // 最大化或いは通常サイズを判定
                    CS_WINDOWSTATE windowState = WindowState == System.Windows.WindowState.Maximized
                        ? CS_WINDOWSTATE.MAXIMIZED : CS_WINDOWSTATE.NORMAL;

                    // ウィンドウ寸法位置情報をセットする
                    Rect rect = new Rect(Left, Top, ActualWidth, ActualHeight);
                    // Left, Top and the actual size are in WPF units and pass through WpfToDevice
                    // before they go to the engine.
                    rect = PixelScaleUtility.Current.WpfToDevice(rect);

                    UIController.SetWindowRectWithWindowType(rect, WindowType(), windowState);
                }
            }
            catch (Exception exception)
            {
                // ダウンレベル対策
                exception = null;
            }
        }

        /// <summary>
        /// ダイアログ終了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SettingDialogWindow_Closed(object sender, EventArgs e)
        {
            if (UIController == null)
            {
                return;
            }

            FinishDisplayProfileObserver();

            // A close by the title bar, or by any other path that skipped the buttons, still gives
            // the engine a CANCEL return code.
            if (!_dialogClosedByButton)
            {
                // ダイアログ表示終了と戻りコードをARへ通知
                try
                {
                    UIController.CloseSubWindowWithType(WindowType(), CS_WINDOWRETURNCODE.CANCEL);
                }
                catch (Exception exception)
                {
                    // ダウンレベル対策
                    exception = null;
                }
            }

            // Unregisters under the same WindowType used at registration; this runs only when a
            // controller exists.
            _settingDialogWindowViewModel.UnregisterFromWindowBehinds(WindowType());
        }

        protected override void Dispose(bool disposing)
        {
            // The flag limits the cleanup to the first Dispose call, while the base is still
            // called each time.
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_rectChangedTimer != null)
                    {
                        // A fresh delegate for the same method and target compares equal, so this
                        // removes the handler added in the constructor.
                        _rectChangedTimer.Tick -= new EventHandler(OnRectChangedTimerTick);
                        _rectChangedTimer = null;
                    }

                    FinishDisplayProfileObserver();

                    if (_settingDialogWindowViewModel != null)
                    {
                        // The window disposes the view model it received and then clears
                        // DataContext.
                        _settingDialogWindowViewModel.Dispose();
                        _settingDialogWindowViewModel = null;
                    }

                    this.DataContext = null;
                }
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
