/*
 * Answers Windows version questions from Environment.OSVersion. Each property first requires the
 * Win32NT platform, then compares the major and minor version numbers.
 */
using System;

namespace QUADAVAN.Util
{
    public static class OSVersionUtility
    {
        /// <summary>
        /// Windows8かどうか
        /// </summary>
        public static bool isWindows8
        {
            get
            {
                // Only version 6.2 exactly matches. For example, 6.1 and 6.3 both give false.
                return (System.Environment.OSVersion.Platform == PlatformID.Win32NT
                    && System.Environment.OSVersion.Version.Major == 6
                    && System.Environment.OSVersion.Version.Minor == 2);
            }
        }

        /// <summary>
        /// Windows Vista以上かどうか
        /// </summary>
        /// <remarks>nwfwinui.dllとらんこずのシステム要件に合わせる</remarks>
        public static bool isOverWindowsVista
        {
            get
            {
                // Any major version of 6 or above matches. For example, 6.0 and 10.0 give true,
                // while 5.1 gives false.
                return (System.Environment.OSVersion.Platform == PlatformID.Win32NT
                    && System.Environment.OSVersion.Version.Major >= 6);
            }
        }

        /// <summary>
        /// Windows8以上かどうかチェック
        /// </summary>
        /// <returns>true:Windows8以上, false:Windows8以外</returns>
        public static bool isOverWindows8
        {
            get
            {
                // This is true for 6.2 and later within major 6, or for any major of 7 or above.
                // For example, 6.1 gives false, while 6.3 and 10.0 give true.
                return ( System.Environment.OSVersion.Platform == PlatformID.Win32NT
                    && ((System.Environment.OSVersion.Version.Major == 6 && System.Environment.OSVersion.Version.Minor >= 2)
                        || (System.Environment.OSVersion.Version.Major >= 7)));
            }
        }
    }
}
