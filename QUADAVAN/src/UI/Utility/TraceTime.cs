/*
 * Builds a timestamp prefix for trace output from the wall clock and the Windows high-resolution
 * performance counter.
 */
using System;

using System.Runtime.InteropServices;

namespace UI.Utility
{
    public class TraceTime
    {
        #region 外部呼出

        [DllImport("kernel32.dll")]
        private static extern short QueryPerformanceCounter(ref Int64 x);
        [DllImport("kernel32.dll")]
        private static extern short QueryPerformanceFrequency(ref Int64 x);

        #endregion

        #region プロパティ

        static public String Now
        {
            get
            {
                Int64 statsPerformanceCounter = 0;
                Int64 statsPerformanceFrequency = 0;

                QueryPerformanceCounter(ref statsPerformanceCounter);
                QueryPerformanceFrequency(ref statsPerformanceFrequency);

                // Counter ticks divided by ticks per second give seconds; e.g. 25,000,000 ticks at
                // 10,000,000 per second prints "2.5000000000".
                Double bear = (Double)statsPerformanceCounter / statsPerformanceFrequency;

                // Millisecond wall-clock time, then the counter seconds in brackets, ending with a
                // space.
                return (DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") +
                    " [" + bear.ToString("#0.0000000000") + "] ");
            }
        }

        #endregion

    }
}
