/*
 * Polls the system's default ICM profile path once a second and raises DisplayProfileChanged when
 * it differs from the previous read. Each timer tick starts a new BackgroundWorker: DoWork fetches
 * the path through CommonUtility.GetDefaultICMProfile, and the completion handler compares that
 * path with _CurrentProfile and then stores it. The first read only seeds _CurrentProfile, so
 * nothing is reported until a later read differs. Start must be called before anything is
 * observed.
 */
using System;
using System.ComponentModel;
using System.Timers;
namespace QUADAVAN.Util
{
    public class DisplayProfileChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set to the path from the latest poll that differed from the previous non-null one.
        /// </summary>
        public string NewProfilePath ;
    }

    /// <summary>
    /// Monitor display profile change.
    /// </summary>
    internal class DisplayProfileObserver
    {
        public delegate void DisplayProfileChangedEventHandler(object sender, DisplayProfileChangedEventArgs args);

        public event DisplayProfileChangedEventHandler DisplayProfileChanged;

        private void ProfileChanged(string newProfile)
        {
            if (DisplayProfileChanged != null)
            {
                DisplayProfileChangedEventArgs args = new DisplayProfileChangedEventArgs();
                args.NewProfilePath = newProfile;
                DisplayProfileChanged(this, args);
            }
        }

        public DisplayProfileObserver()
        {
            _timer = null;
            _CurrentProfile = null;
        }

        public void Start()
        {
            // Stops any earlier timer so that calling Start twice does not leave two timers
            // polling.
            Stop();        
            _timer = new Timer();
            // The interval is in milliseconds, so this is one poll per second.
            _timer.Interval = 1000;
            _timer.Elapsed += new ElapsedEventHandler(_timer_Tick);
            _timer.Start();
        }

        private void _timer_Tick(object sender, ElapsedEventArgs e)
        {
            if (System.Threading.Interlocked.CompareExchange(ref _pollBusy, 1, 0) != 0)
            {
                return;
            }
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();            
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
            string newProfile = args.Error == null ? args.Result as string : _CurrentProfile;
            // A null _CurrentProfile means there was no earlier read, so no event fires. Equals on
            // a null newProfile returns false, so a path becoming null counts as a change.
            // Example: "A" then "B" raises with "B"; null then "A" raises nothing.
            if (_CurrentProfile != null && !_CurrentProfile.Equals(newProfile))
            {
                ProfileChanged(newProfile);
            }
            _CurrentProfile = newProfile;
            }
            finally
            {
                System.Threading.Interlocked.Exchange(ref _pollBusy, 0);
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs args)
        {
            args.Result = CommonUtility.GetDefaultICMProfile();
        }

        public void Stop()
        {
            if (_timer != null && _timer.Enabled)
            {
                _timer.Stop();
            }
        }

        private Timer _timer ;
        private string _CurrentProfile;
        private int _pollBusy;
    }
}
