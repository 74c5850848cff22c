using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BRILEBEX;

namespace UI.Utility
{
    /// <summary>
    /// XAML非依存のCSharp側のデバッグユーティリティー
    /// </summary>
    class DebugUtil
    {
        /// <summary>
        /// C++側のアサーション_ASSERTに相当する呼び出し口
        /// 現在は何も行わない
        /// </summary>
        public static void Break()
        {
        }

        /// <summary>
        /// nullであることをチェックする
        /// </summary>
        /// <param name="obj"></param>
        /// <remarks>XAML側から呼ばないでね</remarks>
        public static void NullCheck(object obj)
        {
            if (obj == null) Break();
		}

		/// <summary>
		/// falseであることをチェックする
		/// </summary>
		/// <param name="obj"></param>
		/// <remarks>XAML側から呼ばないでね</remarks>
		public static void FalseCheck(bool obj)
		{
			if (obj == false) Break();
		}
    }
}
