/*
 * Small shared helpers for swapping two variables, converting 96-dpi device units to micrometres
 * and deep-copying an object by binary serialization.
 */
using System.IO;
using System.Windows.Xps;

namespace GarlaZo.PrintEngine.Xps.Utility
{
    internal  static class CIPEXpsUtil
	{


        public static void Swap<T>(ref T lhs, ref T rhs)
        {
            T tmp = lhs;
            lhs = rhs;
            rhs = tmp;
        }

        // 96dpiで取得できた整数の値をμmに変換する
        public static int ConvertDeviceToMicrometer(double devicePixel)
        {
            // An inch is 25400 µm, so 96 units give 25400 and 48 give 12700; fractions are
            // truncated toward zero.
            return ((int)((devicePixel / 96.0) * 25400.0));
        }


        public static T DeepCopy<T>(T dictionary)
        {
            using (var ms = new MemoryStream())
            {
                var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                bf.Serialize(ms, dictionary);
                ms.Position = 0;
                return (T)bf.Deserialize(ms);
            }
        }
    }
}
