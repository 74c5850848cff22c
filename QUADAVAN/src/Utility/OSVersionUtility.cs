/*
 * Answers Windows version questions from Environment.OSVersion, where 6.0 is Vista and 6.2 is
 * Windows 8. Each property requires the Win32NT platform, compares the major and minor numbers,
 * and reads them again on every access.
 */
using System;

namespace QUADAVAN.Utility
{
	public static class OSVersionUtility
	{
		//--------------------------------------------------------------------------------
		/// <summary>
		/// Windows 8 かどうか
		/// </summary>
		//--------------------------------------------------------------------------------
		public static bool IsWindows8
		{
			// Requires 6.2 exactly, so 6.3 and any later version report false here.
			get
			{
				// Windows 8 であるか？
				bool isValid = Environment.OSVersion.Platform == PlatformID.Win32NT
							&& Environment.OSVersion.Version.Major == 6
							&& Environment.OSVersion.Version.Minor == 2;

				return isValid;
			}
		}

        //--------------------------------------------------------------------------------
        /// <summary>
        /// Vista以上かどうか
        /// </summary>
        //--------------------------------------------------------------------------------
        public static bool IsOverWindowsVista
        {
            // Any major version of 6 or more passes, so every later release also counts.
            get
            {
                // Vista以上であるか？
                bool isValid = Environment.OSVersion.Platform == PlatformID.Win32NT
                            && Environment.OSVersion.Version.Major >= 6;

                return isValid;
            }
        }

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Windows 8 以上か
		/// </summary>
		//--------------------------------------------------------------------------------
		public static bool IsOverWindows8
		{
			// True for 6.2 and higher 6.x versions such as 6.3, and for any major version of 7 or
			// above, such as 10.0.
			get
			{
				// Windows 8 以上であるか？
				bool isValid = Environment.OSVersion.Platform == PlatformID.Win32NT
							&& ((Environment.OSVersion.Version.Major == 6
								&& Environment.OSVersion.Version.Minor >= 2)
							|| Environment.OSVersion.Version.Major >= 7);

				return isValid;
			}
		}
	}
}
