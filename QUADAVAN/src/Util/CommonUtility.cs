/*
 * Static helpers for the WPF window: a display check, tree walks, icon loading, dispatcher pumping
 * and a lookup of the screen's colour profile. CheckScreenSize compares the primary screen's
 * working area and colour depth with fixed minimums and shows a warning box when they are not met.
 * GetParent and FindAncestorOrSelf walk up from an element to the first one of a requested type.
 * DoEvents and ExitFrames work as a pair: one queues the other so a nested dispatcher loop ends
 * itself. GetDefaultICMProfile passes IcmEnumProc as the callback that collects the first usable
 * profile name into a StringBuilder.
 */
using System;
using System.Linq;
using System.Text;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using CNPSPCNT.PrintSetting;

namespace QUADAVAN.Util
{
    /// <summary>
    /// Provide common utilities.
    /// </summary>
    internal class CommonUtility
    {
        #region Static members

        /// <summary>
        /// Minimum working-area size in pixels and colour depth in bits per pixel that
        /// CheckScreenSize requires.
        /// </summary>
        private static int REQUIRE_DISPLAY_WIDTH = 1024;
        private static int REQUIRE_DISPLAY_HEIGHT = 768;
        private static int REQUIRE_DISPLAY_BPP = 16;

        /// <summary>
        /// Returns true when the screen passes. It returns false, after showing a warning box, when
        /// it fails: for example, a 1024x740 working area fails on height even at 32 bpp.
        /// </summary>
        public static bool CheckScreenSize()
        {
            bool ret = false;
            //画面サイズチェック
            System.Drawing.Rectangle r = Screen.PrimaryScreen.WorkingArea;
            // The working area excludes the taskbar, so a 1024x768 display with a visible taskbar
            // fails this test.
            if (r.Width < REQUIRE_DISPLAY_WIDTH || r.Height < REQUIRE_DISPLAY_HEIGHT)
            {
                ret = true;
            }
            // 画面BPPチェック
            else if (Screen.PrimaryScreen.BitsPerPixel < REQUIRE_DISPLAY_BPP)
            {
                ret = true;
            }

            if (ret)
            {
                //メッセージ表示
                string appTitle = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");
                string msg = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_ERR_SCREEN_SIZE");

                System.Windows.MessageBox.Show(msg,
                    appTitle,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);

                return false;
            }

            return true;
        }

        /// <summary>
        /// 親要素取得
        /// indexOf実装だと実機環境下での動作が重くて使い物にならないので
        /// アルゴリズムを変更
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DependencyObject GetParent(DependencyObject obj)
        {
            if (obj == null) return null;

            // Content elements are not in the visual tree, so their parent comes from the content
            // tree, then from the logical Parent of a FrameworkContentElement, and is null when
            // neither gives one.
            ContentElement ce = obj as ContentElement;
            if (ce != null)
            {
                DependencyObject parent = ContentOperations.GetParent(ce);
                if (parent != null) return parent;

                FrameworkContentElement fcParent = ce as FrameworkContentElement;
                return fcParent != null ? fcParent.Parent : null;
            }
            else
            {
                return VisualTreeHelper.GetParent(obj);
            }
        }

        /// <summary>
        /// Tests obj itself before any parent, so a match on the starting element is returned.
        /// Returns null when the walk reaches the root without a match.
        /// </summary>
        public static T FindAncestorOrSelf<T>(DependencyObject obj) where T : DependencyObject
        {
            while (obj != null)
            {
                T objTest = obj as T;
                if (objTest != null)
                    return objTest;

                obj = GetParent(obj);
            }

            return null;
        }

        /// <summary>
        /// OSによってアプリケーションアイコンを取得
        /// </summary>
        /// <returns>アプリケーションアイコン</returns>
        public static BitmapFrame GetApplicationIconByOS()
        {
            OperatingSystem os = Environment.OSVersion;
            BitmapFrame icon = null;

            try
            {
                int major = os.Version.Major;
                int minor = os.Version.Minor;

                // Version 6.1 and 6.2 pass the first test, 6.0 fails it, and 10.0 passes through
                // major >= 7.
                if (os.Platform == System.PlatformID.Win32NT && ((major >= 6 && minor >= 1 /*Win7以降*/) || major >= 7))
                {
                    //WINDOWS7からは128*128が使われるアイコンも必要
                    try
                    {
                        Uri v = new Uri("pack://application:,,,/QUADAVAN;component/Resources/PSP.ico", UriKind.RelativeOrAbsolute);
                        icon = BitmapFrame.Create(v);
                    }
                    catch (System.IO.FileFormatException)
                    {
                        // 32*32ICOでなんとかする
                        Uri v = new Uri("pack://application:,,,/QUADAVAN;component/Resources/PSPforXP.ico", UriKind.RelativeOrAbsolute);
                        icon = BitmapFrame.Create(v);
                    }
                }
                else
                {       //win XP
                    Uri v = new Uri("pack://application:,,,/QUADAVAN;component/Resources/PSPforXP.ico", UriKind.RelativeOrAbsolute);
                    icon = BitmapFrame.Create(v);
                }
            }
            catch (Exception)
            {
                icon = null;
            }

            return icon;
        }

        /// <summary>
        ///  ドキュメント順に待つ作業が来るまで他の処理を実行する
        /// </summary>
        public static void DoEvents()
        {
            // ドキュメント順に待つ作業が来るまで他の処理を実行する
            DispatcherFrame f = new DispatcherFrame();
            // The Background-priority callback runs only after pending work of higher priority, so
            // the nested frame pumps that work before it ends.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrames), f);
            Dispatcher.PushFrame(f);
        }

        /// <summary>
        /// Expects a DispatcherFrame; setting Continue to false makes PushFrame return.
        /// </summary>
        public static object ExitFrames(object f)
        {
            ((DispatcherFrame)f).Continue = false;

            return null;
        }


        /// <summary>
        /// ICMEnumProc
        /// </summary>
        public static int IcmEnumProc(System.Text.StringBuilder sb, System.Text.StringBuilder lparam) {
            bool ret = true;

            // プロファイルが有効な時
            if (sb != null && !String.IsNullOrWhiteSpace(sb.ToString()) && sb.Length < lparam.MaxCapacity) {
                System.Diagnostics.Debug.WriteLine("ICMEnumProc " + sb.ToString());
                lparam.Append(sb.ToString());
                ret = false;
            }

            if (!ret) {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// 画面の既定ICMプロファイルを取得
        /// </summary>
        /// <returns>プロファイルのパス</returns>
        public static string GetDefaultICMProfile() {
            // Uses the device context of the whole screen; it is released after the enumeration.
            // The result is an empty string when no profile passes IcmEnumProc.
            var dc = Win32Wrap.GetDC(IntPtr.Zero);
            // The delegate is kept in a local so that it stays referenced for the whole
            // EnumICMProfilesW call.
            var IcmProcEnum = new Win32Wrap.ICMENUMPROCW(IcmEnumProc);
            System.Text.StringBuilder sb = new System.Text.StringBuilder(260);
            Win32Wrap.EnumICMProfilesW(dc, IcmProcEnum, sb);
            Win32Wrap.ReleaseDC(IntPtr.Zero, dc);
            return sb.ToString();
        }

        #endregion Static members

    }
}
