/*
 * Base window for setting dialogs that report to an ARWinUIController, plus the sample-print
 * dialog built on it. On DataContextChanged the base takes the NWFUIDataContext and its
 * UIController, then registers itself in WindowBehinds under its windowType() key. On Loaded it
 * starts a DisplayProfileObserver. Moves, resizes and state changes are collapsed by a 300 ms
 * timer into one device-pixel rect sent to the controller. OK, Cancel and Closed each report the
 * close to the controller. SamplePrintWindow adds custom title bar commands, forwards
 * pattern-print and correction edits to the controller while AR is unlocked, and animates its
 * right settings panel open and closed.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using QUADAVAN.Util;
using System.Windows.Threading;
using System.Windows.Markup;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// 設定ダイアログ共通処理
    /// </summary>
    public class SettingDialogWindow : Window
    {
        // 移動・リサイズ終了時の処理が AR に申請される待ち合わせ時間
        private const int RECT_CHANGED_TIMER_INTERVAL_MS = 300;

        /// <summary>
        /// Receives every request this window makes. It is set by SetUIController or taken from the
        /// data context's UIController. Most calls on it sit inside try/catch blocks that swallow
        /// any exception, so a failing controller call leaves the UI unchanged and shows nothing.
        /// </summary>
        protected ARWinUIController mWinUIController;
        /// <summary>
        /// Null whenever DataContext is not an NWFUIDataContext, because it is assigned with an
        /// `as` cast.
        /// </summary>
        protected NWFUIDataContext mUIDataContext;
        /// <summary>
        /// Debounce timer for window geometry. Each move, resize or state change restarts it, so
        /// only the rect after a quiet period of RECT_CHANGED_TIMER_INTERVAL_MS is sent.
        /// </summary>
        private DispatcherTimer mRectChangedTimer;

        public static readonly RoutedEvent ShowSubDialogEvent = EventManager.RegisterRoutedEvent(
            "ShowSubDialogEvent"
            , RoutingStrategy.Bubble
            , typeof(RoutedEventHandler)
            , typeof(SettingDialogWindow));
        /// <summary>
        /// Wraps ShowSubDialogEvent so that `+=` and `-=` go through AddHandler and RemoveHandler,
        /// and handlers take part in the bubbling route rather than being kept in a delegate field.
        /// </summary>
        public event RoutedEventHandler ShowSubDialog
        {
            add
            {
                AddHandler(ShowSubDialogEvent, value);
            }
            remove
            {
                RemoveHandler(ShowSubDialogEvent, value);
            }
        }
        /// <summary>
        /// Set by the OK and Cancel handlers. SettingDialogWindow_Closed reads it so that a button
        /// close, which has already been reported, is not reported a second time as Cancel.
        /// </summary>
        private bool DialogClosedByButton;

        // ディスプレイプロファイルの変更をオブザーブするクラス
        private DisplayProfileObserver _DisplayProfileObserver;
        // 上記クラスのイベントハンドラ
        private DisplayProfileObserver.DisplayProfileChangedEventHandler _ProfileChangedEventHandler;


        /// <summary>
        /// Only wires events here; the observer starts later in Window_Loaded and the WindowBehinds
        /// registration waits for a usable DataContext.
        /// </summary>
        public SettingDialogWindow()
        {
            Loaded += Window_Loaded;
            SizeChanged += Window_SizeChanged;
            LocationChanged += Window_LocationChanged;
            StateChanged += Window_StateChanged;

            // One timer per window, reused for every geometry change; its Tick handler stops it,
            // so it fires once per burst of changes.
            mRectChangedTimer = new DispatcherTimer();
            mRectChangedTimer.Interval = TimeSpan.FromMilliseconds(RECT_CHANGED_TIMER_INTERVAL_MS);
            mRectChangedTimer.Tick += rectChangedTimer_Tick;

            DataContextChanged += SettingDialogWindow_DataContextChanged;
            Closed += new EventHandler(SettingDialogWindow_Closed);
            
            Icon = CommonUtility.GetApplicationIconByOS();
        }

       
        ~SettingDialogWindow()
        {
        }

        /// <summary>
        /// Subclasses override this. SamplePrintWindow's override calls base, and
        /// SettingDialogWindow_Closed expects the observer created here to exist.
        /// </summary>
        protected virtual void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            SetupDisplayProfileObserver();
        }

        // DisplayProfileObserver のセットアップ
        private void SetupDisplayProfileObserver()
        {
            // ハンドラの生成
            if (_ProfileChangedEventHandler == null)
            {
                // Created once and kept in a field so the same delegate instance can later be
                // removed with `-=` in FinishDisplayProfileObserver.
                _ProfileChangedEventHandler = new DisplayProfileObserver.DisplayProfileChangedEventHandler(
                    _DisplayProfileObserver_DisplayProfileChanged);
            }

            // 既存の _DisplayProfileObserver があれば終了処理を行う
            if (_DisplayProfileObserver != null)
            {
                // The earlier observer is unsubscribed and stopped before being replaced, so a
                // second Loaded does not leave two observers raising events into this window.
                FinishDisplayProfileObserver();
                _DisplayProfileObserver = null;
            }

            // 新しいインスタンスの生成
            _DisplayProfileObserver = new DisplayProfileObserver();
            _DisplayProfileObserver.DisplayProfileChanged += _ProfileChangedEventHandler;

            // 監視を開始
            _DisplayProfileObserver.Start();
        }

        /// <summary>
        /// Changes that arrive before a controller is set are dropped. While AR is locked, the
        /// update waits on a polling timer; otherwise one timer_Tick call is queued on the
        /// dispatcher.
        /// </summary>
        private void _DisplayProfileObserver_DisplayProfileChanged(object sender, DisplayProfileChangedEventArgs args)
        {
            if (mWinUIController == null)
            {
                return;
            }

            // MEMO: AR　が操作禁止中であれば、操作禁止が解かれてから処理を行う。
            // MEMO: 操作禁止が解除された直後は、Display 設定は設定・確認できない。
            if (mWinUIController.IsARLocked())
            {
                // Each notification that arrives while AR is locked creates its own timer. It
                // ticks every 1000 ms, and a tick that finds AR unlocked stops it.
                var timer = new DispatcherTimer(DispatcherPriority.Normal, System.Windows.Application.Current.Dispatcher);
                timer.Tick += timer_Tick;
                // ARの状態が変わるまで、とりあえず1秒待つ
                timer.Interval = TimeSpan.FromMilliseconds(1000);
                timer.Start();
            }
            else
            {
                // The null sender tells timer_Tick that there is no timer to stop. BeginInvoke
                // runs the update after the current dispatcher work instead of inside the
                // observer's callback.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)
                    (() => { timer_Tick(null, null); }));
            }
        }

        /// <summary>
        /// Sends the display-profile update tagged with this window's type once AR is unlocked.
        /// While AR is still locked it does nothing, and the polling timer simply ticks again.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            // 他処理によるロックが解除された場合
            if ((mWinUIController.IsARLocked() == false))
            {
                if (mWinUIController != null)
                {
                    mWinUIController.UpdateSystemDisplayProfileSettingWithWindowType(windowType());

                }
                // Sender is the polling DispatcherTimer on timed calls and null on the direct
                // BeginInvoke call.
                if (sender != null)
                {
                    ((DispatcherTimer)sender).Stop();
                }
            }
        }

        // DisplayProfileObserver の終了処理
        private void FinishDisplayProfileObserver()
        {
            // Unsubscribes before stopping, so no event from the observer reaches this window
            // during or after Stop.
            _DisplayProfileObserver.DisplayProfileChanged -= _ProfileChangedEventHandler;
            _DisplayProfileObserver.Stop();
        }

        /// <summary>
        /// Asks the controller to open the sub window for windowType(). The preference window skips
        /// this step, and any exception from the controller is ignored.
        /// </summary>
        internal virtual void InitWindow()
        {
            if (windowType() == CS_WINDOWTYPE.CS_WINDOWTYPE_PREFERENCE)
            {
                return;
            }
            try
            {
                mWinUIController.OpenSubWindowWithType(windowType());
            }
            catch (Exception)
            {
                // 表示しない
            }
        }

        /// <summary>
        /// Each dialog overrides this to name itself. The value is the key used in WindowBehinds
        /// and the window type passed on every controller call, so it must stay the same for the
        /// window's whole life.
        /// </summary>
        protected virtual CS_WINDOWTYPE windowType()
        {
            return CS_WINDOWTYPE.CS_WINDOWTYPE_NONE;
        }

        /// <summary>
        /// Reports OK to the controller first, then sets the flag before DialogResult. Setting
        /// DialogResult closes a modal dialog, and the Closed handler must already see the flag at
        /// that point.
        /// </summary>
        protected void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                mWinUIController.CloseSubWindowWithType(windowType(), CS_WINDOWRETURNCODE.CS_WINDOWRETURNCODE_OK);
            }
            catch (Exception)
            {
                // 表示しない
            }
            DialogClosedByButton = true;
            DialogResult = true;
        }

        /// <summary>
        /// Mirrors Button_OK_Click, but reports CANCEL and sets DialogResult to false.
        /// </summary>
        protected void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                mWinUIController.CloseSubWindowWithType(windowType(), CS_WINDOWRETURNCODE.CS_WINDOWRETURNCODE_CANCEL);
            }
            catch (Exception)
            {
                // 表示しない
            }

            DialogClosedByButton = true;
            DialogResult = false;
        }

        /// <summary>
        /// Empty hook that dialogs with a Default button override.
        /// </summary>
        protected virtual void Button_Default_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// A later DataContextChanged that carries an NWFUIDataContext replaces the controller set
        /// here with the context's UIController.
        /// </summary>
        public void SetUIController(ARWinUIController inUIController)
        {
            try
            {
                mWinUIController = inUIController;
            }
            catch (Exception)
            {
                // 表示しない
            }
        }

        /// <summary>
        /// Registration in WindowBehinds happens only for an NWFUIDataContext.
        /// SettingDialogWindow_Closed removes the entry with the same windowType() key.
        /// </summary>
        private void SettingDialogWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            mUIDataContext = this.DataContext as NWFUIDataContext;

            if (mUIDataContext == null)
            {
                return;
            }

            try
            {
                mWinUIController = mUIDataContext.UIController;
            }
            catch (Exception)
            {
                // 表示しない
            }
            
            mUIDataContext.WindowBehinds.Add(windowType(), this);
        }

        // 位置変更
        private void Window_LocationChanged(object sender, EventArgs e)
        {
            // Location, size and state changes all funnel into one debounced send.
            WindowRectChanged();
        }

        // サイズ変更
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            WindowRectChanged();
        }

        // 状態変更
        private void Window_StateChanged(object sender, EventArgs e)
        {
            WindowRectChanged();
        }

        // 処理をAR へ送る
        // 処理が途中で何度も発生しても、一連の処理帰結時の情報のみ送る。
        private void WindowRectChanged()
        {
            // タイマー停止
            if (mRectChangedTimer.IsEnabled)
            {
                // Stopping before Start restarts the interval. For example, changes at 0, 100 and
                // 250 ms produce a single send at about 550 ms.
                mRectChangedTimer.Stop();
            }

            // タイマー起動
            mRectChangedTimer.Start();
        }

        /// <summary>
        /// Stopped first, so the timer fires once per burst and only runs again after a new change.
        /// </summary>
        private void rectChangedTimer_Tick(object sender, EventArgs e)
        {
            mRectChangedTimer.Stop();
            setWindowRectToAR();
        }

        /// <summary>
        /// Sends nothing until a controller exists and the window is visible. The rect is built in
        /// WPF units and converted to device pixels before it is sent.
        /// </summary>
        protected void setWindowRectToAR()
        {
            try
            {
                if((mWinUIController != null) && ( this.IsVisible == true))
                {
                    // Any state other than Maximized, Minimized included, is sent as NORMAL.
                    CS_WINDOWSTATE winState = (WindowState == System.Windows.WindowState.Maximized)
                        ? CS_WINDOWSTATE.CS_WINDOWSTATE_MAXIMIZED
                        : CS_WINDOWSTATE.CS_WINDOWSTATE_NORMAL;

                    // 座標変換
                    System.Windows.Rect win_rect = new Rect(Left, Top, ActualWidth, ActualHeight);
                    // The controller receives device coordinates, so any DPI scaling is applied
                    // here rather than by the receiver.
                    win_rect = PixelScaleUtility.Current.WpfToDevice(win_rect);

                    // 座標設定
                    mWinUIController.SetWindowRectWithWindowType(win_rect, windowType(), winState);
                }
            }
            catch (Exception)
            {
                // 表示しない
            }
        }

        /// <summary>
        /// Stops the observer, reports CANCEL when no button closed the window (for example a title
        /// bar close), and drops this window from WindowBehinds.
        /// </summary>
        private void SettingDialogWindow_Closed(object sender, EventArgs e)
        {
            FinishDisplayProfileObserver();

            if (DialogClosedByButton == false)
            {
                try
                {
                    mWinUIController.CloseSubWindowWithType(windowType(), CS_WINDOWRETURNCODE.CS_WINDOWRETURNCODE_CANCEL);
                }
                catch (Exception)
                {
                    // 表示しない
                }
            }
            //参照を削除しないとメモリリークが残る
            mUIDataContext.WindowBehinds.Remove(windowType());
        }
    }

    /// <summary>
    /// 見本出力画面
    /// </summary>
    public partial class SamplePrintWindow : SettingDialogWindow, CustomTitle.ICustomTitleWindow
    {
        /// <summary>
        /// Animated between 0.0 (panel closed) and 1.0 (panel open) by OpenSettingPanel and
        /// CloseSettingPanel. The registered default is 0.0, but the constructor sets 1.0, so the
        /// panel starts open.
        /// </summary>
        public static readonly DependencyProperty PanelWidthAnimationRateProperty =
            DependencyProperty.Register("PanelWidthAnimationRate", typeof(double), typeof(SamplePrintWindow)
            , new UIPropertyMetadata(0.0));
        public double PanelWidthAnimationRate
        {
            get { return (double)GetValue(PanelWidthAnimationRateProperty); }
            set
            {
                SetValue(PanelWidthAnimationRateProperty, value);
            }
        }


        ResourceStringManager mStringManager;
        /// <summary>
        /// Handler instances are created once in the constructor so the same objects subscribed in
        /// Window_DataContextChanged can be removed in Window_Closed.
        /// </summary>
        PropertyChangedEventHandler mPanelStatePropertyChangedEventHandler;
        PropertyChangedEventHandler mPatternPrintSettingChangedEventHandler;
        PropertyChangedEventHandler mCorrectionValueChangedEventHandler;
        private UI.CustomTitle.CustomTitleBar customTitleBar;

        /// <summary>
        /// False until Window_Loaded finishes. CloseButtonHorizontally_Click passes it as withAnim,
        /// so a close before loading completes snaps the panel shut instead of animating.
        /// </summary>
        bool mLoadingCompleted ;

        /// <summary>
        /// Starts false, so the panel begins open. OpenSettingPanel and CloseSettingPanel return
        /// early when it already matches, so repeated calls are ignored.
        /// </summary>
        bool RightPanelClosed;

        protected override CS_WINDOWTYPE windowType()
        {
            return CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT;
        }

        /// <summary>
        /// The title bar and its command bindings are set up before InitializeComponent. The routed
        /// handlers then catch bubbling events raised by the pattern-print and correction user
        /// controls inside the window.
        /// </summary>
        public SamplePrintWindow()
            : base()
        {
            customTitleBar = new UI.CustomTitle.CustomTitleBar();
            mStringManager = ResourceStringManager.GetStringManager();

            mLoadingCompleted = false;
            BindingCommandsForCustomTitleBar();

            InitializeComponent();

            AddHandler(UserControls.UserCorrection.CorrectionValueToDefaultEvent,
                new RoutedEventHandler(Event_CorrectionValueToDefault));
            AddHandler(UserControls.UserPatternPrintPanel.StartSamplePrintEvent,
                new RoutedEventHandler(Event_StartSamplePrint));
            AddHandler(UserControls.UserPatternPrint.SamplePrintToDefaultEvent,
                new RoutedEventHandler(Event_SamplePrintToDefault));
            mPanelStatePropertyChangedEventHandler = new PropertyChangedEventHandler(AreaState_PropertyChanged);
            mPatternPrintSettingChangedEventHandler = new PropertyChangedEventHandler(PatternPrintSetting_PropertyChanged);
            mCorrectionValueChangedEventHandler = new PropertyChangedEventHandler(CollectionValue_PropertyChanged);
            PanelWidthAnimationRate = 1.0;
        }

        #region UIController 経由でアクセスする内容

        /// <summary>
        /// These wrappers swallow controller exceptions.
        /// </summary>
        internal void LockAR()
        {
            try
            {
                mWinUIController.LockAR();
            }
            catch (Exception)
            {
                // 表示しない
            }
        }
        internal void UnlockAR()
        {
            try
            {
                mWinUIController.UnlockAR();
            }
            catch (Exception)
            {
                // 表示しない
            }
        }
        /// <summary>
        /// A missing controller throws inside the try, so IsARLocked reports false and the window
        /// behaves as if AR were unlocked.
        /// </summary>
        internal bool IsARLocked()
        {
            try
            {
                return mWinUIController.IsARLocked();
            }
            catch (Exception)
            {
                // 表示しない
            }
            return false;
        }

        #endregion
        
        #region ICustomTitleWindow Members
        // カスタムタイトルバーのためのコマンドバインディング
        private void BindingCommandsForCustomTitleBar()
        {
            // ウィンドウを閉じる命令をバインド.
            CommandBinding cbClose = new CommandBinding(ApplicationCommands.Close, CloseCustomWindow);
            // The maximize command toggles between Maximized and Normal through
            // SizeStateChangedCustomWindow.
            CommandBinding cbSizeState = new CommandBinding(CustomTitle.WindowCommands.MaximizeCommand, SizeStateChangedCustomWindow);

            this.CommandBindings.Add(cbClose);
            this.CommandBindings.Add(cbSizeState);

            // The title bar's OK and Cancel commands reuse the base button handlers with null
            // arguments, so they report to the controller and close the window the same way the
            // buttons do.
            CommandBinding cbOK = new CommandBinding(CustomTitle.WindowCommands.OKCommand, OKCommand_Executed);
            CommandBinding cbCancel = new CommandBinding(CustomTitle.WindowCommands.CancelCommand, CancelCommand_Executed);
            this.CommandBindings.Add(cbOK);
            this.CommandBindings.Add(cbCancel);
        }
        
        // ウィンドウを閉じるハンドラ
        private void OKCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            Button_OK_Click(null, null);
        }
        private void CancelCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            Button_Cancel_Click(null, null);
        }

        #endregion
        
        #region Event Handler

        /// <summary>
        /// Runs on any CorrectionSetting property change. Whichever property changed, it sends the
        /// complete correction setting, rebuilt from the context, for the sample-print window.
        /// </summary>
        private void CollectionValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // AR 操作禁止中であれば処理を行わない
            //
            // Note:
            //   AR が操作禁止、かつャ万タイトル章のメッセージ(ジョブステータスメッセージ)が「処理中」
            //   のときにログオフ(ホームに戻る)すると、そのときに見本印刷中だと見本印刷がキャンセ
            //   ルされてスタンバイエリアの内容が変わる。
            //   そのため、AR が「見本印刷もしくはジョブ印刷中で、ジョブステータスメッヤージが処理中」
            //   のときにログオフすると、Store 側の処理は操作禁止中になる。
            // 参照
            //   ACE-1:9220 見本印刷画面で見本印刷中にホームに戻ると、見本印刷結果が消える
            //
            //   また、見本印刷中に別の見本印刷を行うと、AR 側の見本印刷が行われるため、Store 側の
            //   見本印刷設定が更新される。 そのため、見本印刷中（ジョブステータスメッヤージが「処理中」）
            //   に UI をさわると操作禁止にしている。
            // 参照
            //   ACE-1:9202 見本印刷画面で見本印刷中に部数を変更するとセットコピー状態が解除される
            //
            if (IsARLocked())
            {
                return;
            }

            WinCorrectionSetting value = new WinCorrectionSetting();

            value.SetColorC(mUIDataContext.PatternPrintSetting.CorrectionSetting.ColorBalanceC);
            value.SetColorY(mUIDataContext.PatternPrintSetting.CorrectionSetting.ColorBalanceY);
            value.SetColorM(mUIDataContext.PatternPrintSetting.CorrectionSetting.ColorBalanceM);
            value.SetBrightness(mUIDataContext.PatternPrintSetting.CorrectionSetting.Brightness);
            value.SetContrast(mUIDataContext.PatternPrintSetting.CorrectionSetting.Contrast);
            value.SetUseColorCast(mUIDataContext.PatternPrintSetting.CorrectionSetting.ApplyDarkerTone);
            value.SetColorCast(mUIDataContext.PatternPrintSetting.CorrectionSetting.DarkerToneValue);

            // The monochrome point is truncated to int by the casts; for example, an X of 12.7 is
            // sent as 12.
            value.SetGrayScaleID((CsMonochromeID)mUIDataContext.PatternPrintSetting.CorrectionSetting.CurrentMonochroTone.GetID());
            value.SetMonochromeX((int)mUIDataContext.PatternPrintSetting.CorrectionSetting.MonochromePoint.X);
            value.SetMonochromeY((int)mUIDataContext.PatternPrintSetting.CorrectionSetting.MonochromePoint.Y);

            //UI部 Storeコードにて、各UI部品を移動させるとき、ReArrangeを行ったりすると
            //いきなり巨大なメモリを確保するようになるため、
            //CorrectionSettingChanged()呼び出し前に手動でガベージ コレクションを実行します。
            //
            GC.Collect();

            try
            {
                // The window type is passed explicitly here rather than through windowType().
                mWinUIController.SetCorrectionSettingWithWindowType(value, CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT);
            }
            catch (Exception)
            {
                // 表示しない
            }
        }

        private void Event_CorrectionValueToDefault(object sender, RoutedEventArgs e)
        {
            // AR 操作禁止中であれば処理を行わない
            //
            // Note:
            //   AR が操作禁止、かつャ万タイトル章のメッセージ(ジョブステータスメッセージ)が「処理中」
            //   のときにログオフ(ホームに戻る)すると、そのときに見本印刷中だと見本印刷がキャンセ
            //   ルされてスタンバイエリアの内容が変わる。
            //   そのため、AR が「見本印刷もしくはジョブ印刷中で、ジョブステータスメッヤージが処理中」
            //   のときにログオフすると、Store 側の処理は操作禁止中になる。
            // 参照
            //   ACE-1:9220 見本印刷画面で見本印刷中にホームに戻ると、見本印刷結果が消える
            //
            //   また、見本印刷中に別の見本印刷を行うと、AR 側の見本印刷が行われるため、Store 側の
            //   見本印刷設定が更新される。 そのため、見本印刷中（ジョブステータスメッヤージが「処理中」）
            //   に UI をさわると操作禁止にしている。
            // 参照
            //   ACE-1:9202 見本印刷画面で見本印刷中に部数を変更するとセットコピー状態が解除される
            //
            if (IsARLocked())
            {
                return;
            }

            try
            {
                // 補正デフォルト状態の影響で、当画面＋ホーム画面のみが見本出力画面の
                // 補正箇所の表示に影響するため ( 保存/印刷設定/テスト印刷/見本印刷
                // 画面には影響しない )、当窓からのみ補正開始を AR に申請する。
                mWinUIController.CorrectionInfoToDefaultWithWindowType(CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT);
            }
            catch (Exception)
            {
                // 表示しない
            }
        }

        /// <summary>
        /// The window itself is passed along with the window type when printing starts.
        /// </summary>
        private void Event_StartSamplePrint(object sender, RoutedEventArgs e)
        {
            // AR 操作禁止中であれば処理を行わない
            if (IsARLocked())
            {
                return;
            }

            try
            {
                // 印刷窓補正設定反映
                mWinUIController.PrintStartWithWindowType(CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT, this);
            }
            catch (Exception)
            {
                // 表示しない
            }
        }

        // 見本印刷＞印刷でデフォルトを押したら呼ばれる（Event_SamplePrintToDefault）ユーザコントロールの送信
        private void Event_SamplePrintToDefault(object sender, RoutedEventArgs e)
        {
            // AR 操作禁止中であれば処理を行わない
            //
            // Note:
            //   AR が操作禁止、かつャ万タイトル章のメッセージ(ジョブステータスメッセージ)が「処理中」
            //   のときにログオフ(ホームに戻る)すると、そのときに見本印刷中だと見本印刷がキャンセ
            //   ルされてスタンバイエリアの内容が変わる。
            //   そのため、AR が「見本印刷もしくはジョブ印刷中で、ジョブステータスメッヤージが処理中」
            //   のときにログオフすると、Store 側の処理は操作禁止中になる。
            // 参照
            //   ACE-1:9220 見本印刷画面で見本印刷中にホームに戻ると、見本印刷結果が消える
            //
            //   また、見本印刷中に別の見本印刷を行うと、AR 側の見本印刷が行われるため、Store 側の
            //   見本印刷設定が更新される。 そのため、見本印刷中（ジョブステータスメッヤージが「処理中」）
            //   に UI をさわると操作禁止にしている。
            // 参照
            //   ACE-1:9202 見本印刷画面で見本印刷中に部数を変更するとセットコピー状態が解除される
            //
            if (IsARLocked())
            {
                return;
            }

            // デフォルト値変更の AR 申請（自動見本出力の見本印刷引数を更新する）
            try
            {
                mWinUIController.SamplePrintSettingToDefault();
            }
            catch (Exception)
            {
                // 表示しない
            }
        }

        // DataContext が変更されたとき
        private void Window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // AR stays locked while the preview is reset, the option lists are filled and the
            // three handlers are subscribed. Handlers that check IsARLocked therefore ignore
            // anything raised in that span.
            mUIDataContext = this.DataContext as NWFUIDataContext;

            if (mUIDataContext == null)
            {
                return;
            }

            LockAR();

            UIData.PatternPrintContext context = mUIDataContext.PatternPrintSetting;
            ResetPreviewInfo(context);

            // 色の変化量の選択肢
            List<WinIDStringItem> colorVariationList = new List<WinIDStringItem>();
            // IDs descend with size: LARGE is 2, MEDIUM is 1 and SMALL is 0. The selected item's
            // GetID is later sent as the parameter size.
            colorVariationList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLORVARIATION_LARGE"), 2));
            colorVariationList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLORVARIATION_MEDIUM"), 1));
            colorVariationList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLORVARIATION_SMALL"), 0));

            // パターンサイズの選択肢
            List<WinIDStringItem> patternSizeList = new List<WinIDStringItem>();
            // Same 2, 1, 0 scheme as the color variations; the selected ID is sent with
            // SetPatternSize.
            patternSizeList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_PATTERNSIZE_LARGE"), 2));
            patternSizeList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_PATTERNSIZE_MEDIUM"), 1));
            patternSizeList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_PATTERNSIZE_SMALL"), 0));

            context.PatternSizeList = patternSizeList;
            context.ColorVariationList = colorVariationList;

            // カラーバランス調整方向の選択肢
            List<WinIDStringItem> colorBalanceList = new List<WinIDStringItem>();
            // IDs run from 1 (all directions) to 7; the selected item's ID is sent with
            // SetColorBalanceType.
            colorBalanceList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLOR_ALLDIRECTIONS"), 1));
            colorBalanceList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONR"), 2));
            colorBalanceList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONY"), 3));
            colorBalanceList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONG"), 4));
            colorBalanceList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONC"), 5));
            colorBalanceList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONB"), 6));
            colorBalanceList.Add(new WinIDStringItem(mStringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONM"), 7));
            context.AdjustColorBalance = colorBalanceList;

            // Both handlers are created in the constructor, so this throw only fires if they were
            // cleared.
            if (mPatternPrintSettingChangedEventHandler == null || mCorrectionValueChangedEventHandler == null)
            {
                throw new InvalidOperationException();
            }

            // These three subscriptions are undone one for one in Window_Closed, which reuses the
            // same handler instances.
            mUIDataContext.UIState.RightPaneAreaPattern.PropertyChanged += mPanelStatePropertyChangedEventHandler;
            mUIDataContext.PatternPrintSetting.PropertyChanged += mPatternPrintSettingChangedEventHandler;
            mUIDataContext.PatternPrintSetting.CorrectionSetting.PropertyChanged += mCorrectionValueChangedEventHandler;

            UnlockAR();
        }

        // プレビュー情報の初期化
        private static void ResetPreviewInfo(UIData.PatternPrintContext context)
        {
            // Zeroes every preview dimension and drops the image. It runs both when a new data
            // context arrives and when the window closes.
            context.PreviewAreaWidth = 0.0;
            context.PreviewAreaHeight = 0.0;
            context.PreviewImageAreaWidth = 0.0;
            context.PreviewImageAreaHeight = 0.0;
            context.PreviewImageWidth = 0.0;
            context.PreviewImageHeight = 0.0;
            context.PreviewImage = null;
        }

        // 右ペインの開閉状態が変更されたとき
        private void AreaState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The panel follows the UI state. A close here always animates, unlike a close from
            // the toggle button before loading completes.
            if (mUIDataContext.UIState.RightPaneAreaPattern.IsOpened)
            {
                OpenSettingPanel();
            }
            else
            {
                CloseSettingPanel(true);
            }
        }

        // 見本印刷設定が変更されたとき
        private void PatternPrintSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // AR 操作禁止中であれば処理を行わない
            if (IsARLocked())
            {
                return;
            }

            // The context is read again from DataContext with a hard cast rather than from
            // mUIDataContext.
            UIData.PatternPrintContext context = ((NWFUIDataContext)this.DataContext).PatternPrintSetting;

            switch (e.PropertyName)
            {
                case "CorrectionType":
                case "CurrentPatternSize":
                case "CurrentAdjustColorBalance":
                case "CurrentColorValiation":
                    {
                        // Any of these four properties sends a complete WinSamplePrintInfo. A null
                        // selection leaves its field unset instead of sending a value.
                        WinSamplePrintInfo info = new WinSamplePrintInfo();
                        info.SetCorrectionType(context.CorrectionType);
                        if (context.CurrentPatternSize != null)
                        {
                            info.SetPatternSize(context.CurrentPatternSize.GetID());
                        }
                        if (context.CurrentAdjustColorBalance != null)
                        {
                            info.SetColorBalanceType(context.CurrentAdjustColorBalance.GetID());
                        }
                        if (context.CurrentColorValiation != null)
                        {
                            info.SetParameterSize(context.CurrentColorValiation.GetID());
                        }
                        try
                        {
                            mWinUIController.SetSamplePrintSetting(info);
                        }
                        catch (Exception)
                        {
                            // 表示しない
                        }
                    }
                    break;
                case "CurrentPaperSize":
                    if (context.CurrentPaperSize != null)
                    {
                        try
                        {
                            mWinUIController.SetPaperSizeWithWindowType(context.CurrentPaperSize.GetID(), CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT);
                        }
                        catch (Exception)
                        {
                            // 表示しない
                        }
                    }
                    break;
                // The slider value is truncated to int; for example, 150.9 is sent as 150.
                case "UsingAreaZoomSliderValue":
                    try
                    {
                        mWinUIController.SetUsingAreaScale((int)context.UsingAreaZoomSliderValue);
                    }
                    catch (Exception)
                    {
                        // 表示しない
                    }
                    break;
                // Preview size properties are known and deliberately not forwarded.
                case "PreviewAreaWidth":
                case "PreviewAreaHeight":
                case "PreviewImageAreaWidth":
                case "PreviewImageAreaHeight":
                case "PreviewImageWidth":
                case "PreviewImageHeight":
                    break;
                default:
                    // Any unlisted property name breaks into an attached debugger. Without a
                    // debugger it is ignored.
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        System.Diagnostics.Debugger.Break();
                    }
                    break;
            }
        }

        // Window が閉じられたとき
        private void Window_Closed(object sender, EventArgs e)
        {
            if (mPatternPrintSettingChangedEventHandler == null || mCorrectionValueChangedEventHandler == null)
            {
                throw new InvalidOperationException();
            }

            // Removes exactly the instances added in Window_DataContextChanged, which stops the
            // shared context from keeping this window alive.
            mUIDataContext.UIState.RightPaneAreaPattern.PropertyChanged -= mPanelStatePropertyChangedEventHandler;
            mUIDataContext.PatternPrintSetting.PropertyChanged -= mPatternPrintSettingChangedEventHandler;
            mUIDataContext.PatternPrintSetting.CorrectionSetting.PropertyChanged -= mCorrectionValueChangedEventHandler;

            ResetPreviewInfo(mUIDataContext.PatternPrintSetting);
            customTitleBar.RemoveWindow(this);
        }
        
        // WindowがLoadされたとき
        protected override void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            //WindowのOpacityを0にしておく
            Opacity = 0;

            // The window stays transparent until UserPatternPrintPanel_Loaded sets Opacity back to
            // 1. The base call starts the display-profile observer.
            base.Window_Loaded(sender, e);
            customTitleBar.SetWindow(this);
            customTitleBar.disableMinimizeButton();
            // Resize border of 6 and caption height of 25, both passed to the custom title bar.
            customTitleBar.SetResizeBorderThickness(6);
            customTitleBar.SetCaptionHeight(25);

            // ウィンドウ中すべてのコントロールの非フォーカス化を行う
            //   ここでは CustomTitleBar を非フォーカス化していないため、
            //   WindowsButton コンテキストの終了ボタンは、非フォーカス
            //   化されない。
            ViewUtility.SetAllChildrenNotTabStop(this);

            mLoadingCompleted = true;
        }

        //ページング表示が完了したら呼ばれるイベント
        private void SamplePrint_ContentRendered(object sender, EventArgs e)
        {
            //UI変数リセット時、ロードインジケータを消します
            //ロードインジケータのくるくる回転は負荷が重く、2回目の更新ではカクカク小さくなるため
            mWinUIController.UpdatePreviewImageWithWindowType(CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT);
            // The loading indicator is hidden right after the preview update is requested.
            LoadingGrid.Visibility = Visibility.Hidden;
        }

        //PatternPrintPanelがロードされたら呼ばれる
        private void UserPatternPrintPanel_Loaded(object sender, RoutedEventArgs e)
        {
            //Windowが読み込み中にチラチラしてしまうため、Loadが発生したときに、パネルごとVisibilityで表示切り替えを行っている
            Opacity = 1;
        }

        #endregion

        #region Right Panel

        /// <summary>
        /// Toggles the panel; the closed flag decides the direction of the toggle.
        /// </summary>
        private void CloseButtonHorizontally_Click(object sender, RoutedEventArgs e)
        {
            if (RightPanelClosed)
            {
                OpenSettingPanel();
            }
            else
            {
                CloseSettingPanel(mLoadingCompleted);
            }
        }

        #region AnimationControl

        private void OpenSettingPanel()
        {
            if (!RightPanelClosed) return;

            CloseButtonHorizontally.IsChecked = false;

            // Animates from 0.0 to 1.0. The grid splitter becomes visible only after the 200 ms
            // animation completes.
            var da = CreateAnimation(PanelWidthAnimationRateProperty, 0.0, 1.0);
            da.Completed += (object e2, EventArgs s2) => { GridSplitter.Visibility = Visibility.Visible;};
            
            BeginAnimation(PanelWidthAnimationRateProperty, da);

            // The flag flips immediately, before the animation ends. This controller call is not
            // wrapped in try/catch, unlike most calls in this class.
            RightPanelClosed = false;

            mWinUIController.SetAreaStateWithWindowType(
                CS_UIAREAKEY.CS_UIAREAKEY_PATTERNPRINT,
                CS_UIAREASTATE.CS_UIAREASTATE_OPEN,
                CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT
                );
        }
        /// <summary>
        /// Hides the splitter at once, then animates from 1.0 to 0.0, or sets 0.0 directly when
        /// withAnim is false, and finally reports HIDE to the controller.
        /// </summary>
        private void CloseSettingPanel(bool withAnim=true)
        {
            if (RightPanelClosed) return;

            CloseButtonHorizontally.IsChecked = true;
            GridSplitter.Visibility = Visibility.Hidden;

            if (withAnim == true)
            {
                var da = CreateAnimation(PanelWidthAnimationRateProperty, 1.0, 0.0);
                BeginAnimation(PanelWidthAnimationRateProperty, da);
            }
            else
            {
                SetValue(PanelWidthAnimationRateProperty, 0.0);
            }

            RightPanelClosed = true;

            mWinUIController.SetAreaStateWithWindowType(
                CS_UIAREAKEY.CS_UIAREAKEY_PATTERNPRINT,
                CS_UIAREASTATE.CS_UIAREASTATE_HIDE,
                CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT
                );
        }

        /// <summary>
        /// Builds an animation with CreateAnimation and starts it on the given property in one
        /// step.
        /// </summary>
        private void DoAnimation(DependencyProperty dp, double from, double to)
        {
            DoubleAnimation da = CreateAnimation(dp, from, to);
            BeginAnimation(dp, da);
        }

        private DoubleAnimation CreateAnimation(DependencyProperty dp, double from, double to)
        {
            // All panel animations last 200 ms with circle easing.
            DoubleAnimation da = new DoubleAnimation(from, to, TimeSpan.FromMilliseconds(200));
            da.EasingFunction = new CircleEase();
            // FillBehavior.Stop releases the animated value when the animation ends. The Completed
            // handler then stores `to` as the local value, so opening leaves the property at 1.0
            // instead of snapping back to its value from before the animation.
            da.FillBehavior = FillBehavior.Stop;
            da.Completed += (object sender, EventArgs e)=> {
                SetValue(dp, to);
            };
            return da;
        }

        #endregion
        #region Spliter Events

        /// <summary>
        /// Ignored before the window is loaded. After a drag, the right column's ActualWidth is
        /// truncated to int and sent as the span.
        /// </summary>
        private void GridSplitter_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            if (!IsLoaded)
            {
                return;
            }

            try
            {
                mWinUIController.SetAreaSpanWithWindowType(
                    CS_UIAREAKEY.CS_UIAREAKEY_PATTERNPRINT,
                    (Int32)RightPaneColumn.ActualWidth,
                    CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINT                );
            }
            catch (Exception)
            {
                // 表示しない
            }

        }
        #endregion
        #endregion

        #region ICustomTitleWindow

        /// <summary>
        /// Close raises Closed, and the base handler reports CANCEL because no button set the flag.
        /// </summary>
        public void CloseCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Updates the title bar's look before changing WindowState.
        /// </summary>
        public void SizeStateChangedCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            if (WindowState == System.Windows.WindowState.Maximized)
            {
                customTitleBar.normaled();
                WindowState = System.Windows.WindowState.Normal;
            }
            else
            {
                customTitleBar.maximized();
                WindowState = System.Windows.WindowState.Maximized;
            }
        }

        /// <summary>
        /// Minimizes through the title bar; none of the bindings made in this class route to it.
        /// </summary>
        public void MinimizeCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            customTitleBar.minimized();
            WindowState = System.Windows.WindowState.Minimized;
        }

        #endregion
    }
}
