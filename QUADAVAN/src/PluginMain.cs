/*
 * The start that the host calls. It creates the WPF Application, shows the splash window and keeps
 * it in Application.Current.Resources["SplashScreen"], where the main window gives it an owner and
 * closes it once loaded. It then creates the main window in the mode the controller reports (patch
 * mode or not), hands it the host's function list and where it was started from, and runs it until
 * the application shuts down; then it disposes the main window.
 */
namespace QUADAVAN
{
    using System.Windows;
    using QUADAVAN.View.Windows;

    /// <summary>
    /// Entry point of the plug-in.
    /// </summary>
    public static class PluginMain
    {
        /// <summary>
        /// Key under which the main window looks for the splash window.
        /// </summary>
        private const string SPLASHSCREEN_RESOURCE_NAME = "SplashScreen";

        /// <summary>
        /// Starts the plug-in on the calling thread, which must be an STA thread, and returns
        /// when the application shuts down, once the main window is disposed.
        /// </summary>
        /// <param name="funcList">The host's function list.</param>
        /// <param name="startupFrom">0 when started from the plug-in, 1 when started from the host editor.</param>
        /// <returns>The application's exit code.</returns>
        public static int Run(KPIFuncListWrapper funcList, int startupFrom)
        {
            Application application = Application.Current ?? new Application();

            View.Windows.SplashScreen splash = new View.Windows.SplashScreen();
            application.Resources[SPLASHSCREEN_RESOURCE_NAME] = splash;
            splash.Show();

            bool isPatchMode = ARWinUIController.GetController().GetStartupMode() == CS_DISPLAYMODE.MODE_PATCHMODE;
            EVRAVIKMainWindow mainWindow = new EVRAVIKMainWindow(isPatchMode);
            mainWindow.SetStartupInfo(funcList, startupFrom);
            application.MainWindow = mainWindow;
            application.ShutdownMode = ShutdownMode.OnMainWindowClose;

            int exitCode = application.Run(mainWindow);
            mainWindow.Dispose();
            return exitCode;
        }
    }
}
