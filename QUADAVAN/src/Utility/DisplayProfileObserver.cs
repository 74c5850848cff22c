/*
 * Polls the default display colour profile once a second and raises DisplayProfileChanged when the
 * returned path differs from the last one. Each timer tick starts a BackgroundWorker to read the
 * profile, unless the previous read is still running. The completion handler compares the result,
 * stores it and releases the worker. The first read only records the path, so no event fires
 * before a later read differs.
 */
using System;
using System.ComponentModel;
using System.Timers;
using QUADAVAN.View.Windows;
using BRILEBEX;

namespace QUADAVAN.Utility
{
    /// <summary>
    /// DisplayProfileChanged event's argument definition.
    /// </summary>
    public class DisplayProfileChangedEventArgs : EventArgs
    {
        /// <summary>
        /// New color profile path.
        /// </summary>
        public string NewProfilePath = null;    // Color profile path.
    }

    /// <summary>
    ///  Display Profile Observer.
    ///  This class periodically reads the default display color profile, and if it changed,
    ///  notify it to onwer.
    /// </summary>
    public class DisplayProfileObserver : DisposableObject
    {
        #region Define Of Member Value
        /// <summary>
        /// Whether Object has benn disposed.
        /// </summary>
        private bool _disposed = false;
        #endregion
        #region Define Of Basic Method
        /// <summary>
        /// Display profile changed event handler.
        /// </summary>
        public delegate void DisplayProfileChangedEventHandler(object sender, DisplayProfileChangedEventArgs e);
        #endregion
        private BackgroundWorker _backgroundWorker = null;
        public event DisplayProfileChangedEventHandler DisplayProfileChanged;

        /// <summary>
        /// Call display profile changed event handler.
        /// </summary>
        /// <param name="newProfile"></param>
        private void ProfileChanged(string newProfile) {
            if (DisplayProfileChanged != null) {
                DisplayProfileChangedEventArgs args = new DisplayProfileChangedEventArgs();
                args.NewProfilePath = newProfile;
                // Subscribers receive the new path in the event arguments. This runs from the
                // worker's completion callback, which this class does not marshal to the UI
                // thread.
                DisplayProfileChanged(this, args);
            }
        }

        // Current profile path.
        private string _currentProfile = null;
        
        // 定期実行用のタイマー
        private Timer _timer = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DisplayProfileObserver() {
            _timer = null;
            _currentProfile = null;
        }

        /// <summary>
        /// Start listen.
        /// </summary>
        public void Start() {
            // Stopping first means that calling Start again halts the running timer before a new
            // one replaces it.
            Stop();

            //プロファイルの取得を定期実行するためタイマー設定
            _timer = new Timer();
            // System.Timers.Timer raises Elapsed on thread-pool threads, here every 1000 ms, and
            // keeps repeating until it is stopped.
            _timer.Interval = 1000.0d;
            _timer.Elapsed += OnTimerTick;
            _timer.Start();
        }

        /// <summary>
        /// タイマに設定した間隔がたつと呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerTick(object sender, ElapsedEventArgs e) {
            //前のプロファイル取得中は、プロファイルの取得処理をしない
            if (_backgroundWorker != null) {
                // A non-null worker means a read is still running, so this tick is skipped. Ticks
                // are not queued, and the next tick tries again.
                return;
            }

            //前のが終わっていたら、プロファイル取得のためのスレッドを実行開始させる
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += OnDoWork;
            _backgroundWorker.RunWorkerCompleted += OnRunWorkerCompleted;
            _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// BackgroundWorker にて実行完了時に呼ばれる。
        /// ここで完了通知処理を行う。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args) {
            // GetDefaultICMProfile's value arrives as Result, and a non-string reads as null.
            // Example: a first result "A" is only stored, "A" again raises nothing, and "B" raises
            // the event with "B". A null result after "A" raises the event with null, and because
            // the stored path is then null, the next non-null result is stored without an event.
            string newPath = args.Error == null ? args.Result as string : _currentProfile;

            //以前と、パスが変わっていたら、イベントを送る
            if (_currentProfile != null && !_currentProfile.Equals(newPath)) {
                ProfileChanged(newPath);
            }

            _currentProfile = newPath;
            //次のタイマが来てもいいようにプロファイルを取得しているスレッドの参照を解除してお掃除
            if (_backgroundWorker != null) {
                // Clearing the reference is what lets the next tick start a new read.
                _backgroundWorker.Dispose();
                _backgroundWorker = null;
            }
        }

        /// <summary>
        /// 時間がかかるので、プロファイル取得を別スレッドにて行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnDoWork(object sender, DoWorkEventArgs args) {
            // This runs on the worker's thread, away from the timer thread that started it.
            args.Result = CommonUtility.GetDefaultICMProfile();
        }

        public void Stop() {
            // Only an existing, running timer is stopped, so Stop before Start does nothing. A
            // read already in progress still completes and can raise the event.
            if (_timer != null && _timer.Enabled) {
                _timer.Stop();
            }
        }

        /// <summary>
        /// このオブジェクトが使用しているリソースの解放を行う
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if (!_disposed) {
                if (disposing) {
                    //タイマの解放
                    if(_timer != null) {
                        // The timer and any worker still reading are released only when disposing
                        // is true.
                        _timer.Dispose();
                    }

                    //バックグランドスレッドが残ってる場合は解放
                    if (_backgroundWorker != null) {
                        _backgroundWorker.Dispose();
                        _backgroundWorker = null;
                    }
                }
                _disposed = true;
                base.Dispose(disposing);
            }
        }
    }
}
