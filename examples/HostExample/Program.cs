/*
 * Does the host's part and no more: the photo editor hands the plug-in its function list and says
 * where the plug-in was started from. This example has no function list of its own, so it hands on
 * an empty one, with startupFrom 0 (started from the plug-in). It runs on Windows, beside the
 * native core.
 */
namespace HostExample
{
    using System;

    /// <summary>
    /// The example host.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Starts the plug-in and returns its exit code.
        /// </summary>
        [STAThread]
        private static int Main()
        {
            KPIFuncListWrapper funcList = new KPIFuncListWrapper(IntPtr.Zero);
            return QUADAVAN.PluginMain.Run(funcList, 0);
        }
    }
}
