/*
 * Static helpers for the UI layer. They check the primary screen's size and colour depth at
 * startup, walk the WPF element tree upward across visual and content elements, choose the
 * application icon by OS version, and flush the dispatcher queue. They also read the display's
 * default colour profile through native calls, deep-copy serializable objects, and load resource
 * streams and cursors.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace QUADAVAN.Utility
{
    internal static class CommonUtility
    {
        #region Fields

        /// <summary>
        /// Minimum working-area width and height in pixels, and minimum colour depth in bits per
        /// pixel, accepted by CheckScreenSize.
        /// </summary>
        private const int REQUIRE_DISPLAY_WIDTH = 1024;
        private const int REQUIRE_DISPLAY_HEIGHT = 768;
        private const int REQUIRE_DISPLAY_BPP = 16;

        #endregion


        /// <summary>
        /// Uses the primary screen's working area, which excludes the taskbar, so a 1024×768
        /// display with a visible taskbar fails the height test. Shows a warning and returns false
        /// when any limit is not met; otherwise returns true.
        /// </summary>
        public static bool CheckScreenSize()
        {
            bool isBadScreenSize = false;
            System.Drawing.Rectangle size = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            if ((size.Width < REQUIRE_DISPLAY_WIDTH) || (size.Height < REQUIRE_DISPLAY_HEIGHT))
            {   // Bad display width or height.
                isBadScreenSize = true;
            }
            else if (System.Windows.Forms.Screen.PrimaryScreen.BitsPerPixel < REQUIRE_DISPLAY_BPP)
            {   // Bad display bpp.
                isBadScreenSize = true;
            }

            if (isBadScreenSize)
            {   // Display message.
                string applicationName = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");
                string message = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_ERR_SCREEN_SIZE");
                MessageBox.Show(message, applicationName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            return !isBadScreenSize;
        }

        /// <summary>
        /// 指定した依存関係のオブジェクトの親のオブジェクトを取得する。
        /// これを使用してTreeを上に向かって取得できる。
        /// </summary>
        /// <param name="obj">取得を開始する依存関係のオブジェクト</param>
        /// <returns>指定した依存関係のオブジェクトの親</returns>
        [SuppressMessage("Microsoft.Usage", "CA2219:DoNotRaiseExceptionsInExceptionClauses")]
        public static DependencyObject GetParent(DependencyObject obj)
        {
            if (obj == null)
            {
                return null;
            }

            // Content elements have no visual parent, so their content parent is tried first and
            // then their logical parent; every other object goes through VisualTreeHelper.
            var ce = obj as ContentElement;
            if (ce != null )
            {
                var parent = ContentOperations.GetParent(ce);
                if (parent != null)
                {
                    return parent;
                }

                var fce = ce as FrameworkContentElement;
                return fce != null ? fce.Parent : null;
            }

            return VisualTreeHelper.GetParent(obj);
        }

        /// <summary>
        /// Tests obj itself before its ancestors. Returns null when obj is null or when neither obj
        /// nor any ancestor is a T.
        /// </summary>
        public static T FindAncestorOrSelf<T>(DependencyObject obj) where T : DependencyObject
        {
            while (obj != null)
            {
                T target = obj as T;
                if (target != null)
                {
                    return target;
                }

                obj = GetParent(obj);
            }

            return null;
        }


        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public static BitmapFrame GetApplicationIconByOS()
        {
            BitmapFrame icon = null;

            // create the OperatingSystem object
            OperatingSystem osInfo = Environment.OSVersion;

            // load the icon from the resource file
            try
            {
                int versionMajor = osInfo.Version.Major;
                int versionMinor = osInfo.Version.Minor;

                if ((PlatformID.Win32NT == osInfo.Platform) &&
                    ((6 == versionMajor && 1 <= versionMinor) ||
                      7 <= versionMajor ))
                {   // Windows 7, Windows 8, Windows 8.1
                    // The first icon is tried first, and a FileFormatException falls back to the
                    // alternate icon. Any other failure, here or in the fallback, ends in the
                    // outer catch and returns null.
                    try
                    {
                        Uri resourceLocater = new Uri("pack://application:,,,/QUADAVAN;component/Resources/PSP.ico", UriKind.RelativeOrAbsolute);
                        icon = BitmapFrame.Create(resourceLocater);
                    }
                    catch (FileFormatException)
                    {   // Windows 7, Windows 8, Windows 8.1で
                        Uri resourceLocater = new Uri("pack://application:,,,/QUADAVAN;component/Resources/PSPforXP.ico", UriKind.RelativeOrAbsolute);
                        icon = BitmapFrame.Create(resourceLocater);
                    }
                }
                else
                {   // default use XP icon.
                    Uri resourceLocater = new Uri("pack://application:,,,/QUADAVAN;component/Resources/PSPforXP.ico", UriKind.RelativeOrAbsolute);
                    icon = BitmapFrame.Create(resourceLocater);
                }
            }
            catch(Exception)
            {
                icon = null;
            }

            return icon;
        }

        public static void DoEvents()
        {
            // Runs a nested message loop until the queued callback ends it. The callback has
            // Background priority, so all pending work of higher priority, including rendering, is
            // processed before the loop exits.
            DispatcherFrame frame = new DispatcherFrame();

            Dispatcher.CurrentDispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new DispatcherOperationCallback(ExitFrames),
                frame);

            Dispatcher.PushFrame(frame);
        }

        // Exits the dispatcher frame.
        public static object ExitFrames(object f)
        {
            ((DispatcherFrame)f).Continue = false;
            return null;
        }

        /// <summary>
        /// Enumeration callback that appends the first non-blank profile name and returns 0 to stop
        /// the enumeration; otherwise it returns 1 to keep enumerating.
        /// </summary>
        public static int IcmEnumProc(StringBuilder sb, StringBuilder lparam)
        {
            bool continueFlag = true;
            if ((sb != null) &&
                (!String.IsNullOrWhiteSpace(sb.ToString())) &&
                (sb.Length < lparam.MaxCapacity))
            {
                lparam.Append(sb.ToString());
                continueFlag = false;
            }

            if ( !continueFlag )
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Returns the first profile name reported for the screen's device context, or an empty
        /// string when none is reported. The delegate is held in a local so that it stays
        /// referenced for the whole native call.
        /// </summary>
        public static string GetDefaultICMProfile()
        {
            IntPtr dc = NativeMethods.GetDC(IntPtr.Zero);
            NativeMethods.ICMENUMPROCW icm = IcmEnumProc;
            StringBuilder lparam = new StringBuilder(260);
            NativeMethods.EnumICMProfilesW(dc, icm, lparam);
            NativeMethods.ReleaseDC(IntPtr.Zero, dc);
            return lparam.ToString();
        }

        /// <summary>
        /// 引数の(QUADAVAN.ViewModel.UserControls.Common.ImageHandlingViewModel.ImageResource)の複製を作る
        /// </summary>
        /// <typeparam name="T">任意の型</typeparam>
        /// <param name="target">コピー元</param>
        /// <returns>コピー先</returns>
        /// <remarks>
        /// (注意！)
        /// ここで物理的なコピーを行うためには targetがSerizable属性を持っていなければならない
        /// </remarks>
        public static T DeepCopy<T>(this T target)
        {
            // Copies by a full serialize and deserialize round trip in memory, so the whole object
            // graph reachable from target is duplicated. The stream is rewound before reading
            // back.
            BinaryFormatter b = new BinaryFormatter();
            using (MemoryStream m = new MemoryStream())
            {
                b.Serialize(m, target);
                m.Seek(0, System.IO.SeekOrigin.Begin);
                return (T)b.Deserialize(m);
            }
        }

        public static Stream GetResourceStream(Uri uri)
        {
            // Looks up an application resource by pack URI; the returned stream is not disposed
            // here, so the caller owns it.
            return Application.GetResourceStream(uri).Stream;
        }

        public static Cursor LoadCursor(Uri uri)
        {
            // The cursor is read from the resource stream, which is not closed in this method.
            return new Cursor(CommonUtility.GetResourceStream(uri));
        }
    }
}
