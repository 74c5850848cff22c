/*
 * Static numeric helpers: Clamp bounds any IComparable value to a min..max range, and
 * DoubleToInt32 uses it to fit a double into the Int32 range.
 */
using System;

namespace QUADAVAN.Util
{
    /// <summary>
    /// 数値計算に関するユーティリティ系
    /// OSの標準ライブラリをさわりたくないのでクラスにしました。
    /// </summary>
    class MathHelper
    {
        /// <summary>
        /// ジェネリクスの機構を使って、最大値最小値から丸めるUtilityです。
        /// </summary>
        public static T Clamp<T>(T value, T min, T max) where T : System.IComparable<T>
        {
            T L_result = value;
            if (value.CompareTo(max) > 0)
                L_result = max;
            // The minimum check runs last, so it wins when min > max. For example, Clamp(5, 10, 3)
            // first gives 3 and then 10.
            if (value.CompareTo(min) < 0)
                L_result = min;
            return L_result;
        }

        /// <summary>
        /// 計算結果値をInt32値に丸めて返します
        /// </summary>
        public static int DoubleToInt32(double dblValue)
        {
            // The double is truncated toward zero as a long and then clamped. For example, 3e9
            // gives Int32.MaxValue and -2.7 gives -2.
            int nValue = (int)Clamp<long>((long)dblValue, Int32.MinValue, Int32.MaxValue);
            return nValue;
        }
    }
}
