/*
 * Bounds values to a range: Clamp works for any IComparable type, and DoubleToInt32 uses it to fit
 * a double into the int range.
 */
using System;

namespace QUADAVAN.Utility
{
    /// <summary>
    /// 簡易計算クラス
    /// </summary>
    public class MathHelper
    {
        /// <summary>
        /// 値域制限を行います。
        /// </summary>
        /// <typeparam name="T">比較クラス</typeparam>
        /// <param name="value">発生値</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <returns>入力値</returns>
        public static T Clamp<T>(T value, T min, T max) where T : System.IComparable<T>
        {
            T result = value;
            if (value.CompareTo(max) > 0)
                result = max;
            if (value.CompareTo(min) < 0)
                result = min;

            return result;
        }

        /// <summary>
        /// doubleの値域制限を行います。
        /// </summary>
        /// <param name="dblValue">double値</param>
        /// <returns>入力値</returns>
        public static int DoubleToInt32(double dblValue)
        {
            // The double is first truncated toward zero into a long and then clamped, so 3.9 gives
            // 3, -3.9 gives -3 and 5e9 gives Int32.MaxValue.
            int result = (int)Clamp<Int64>((Int64)dblValue, Int32.MinValue, Int32.MaxValue);
            return result;
        }
    }
}
