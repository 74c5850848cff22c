/*
 * Null and false checks that call Break, an empty method, so a breakpoint placed in Break catches
 * failed checks.
 */
namespace QUADAVAN.Utility
{
    public class DebugUtility
    {
        public static void Break()
        {
        }

        public static void NullCheck(object obj)
        {
            if (null == obj)
            {
                Break();
            }
        }

        public static void FalseCheck(bool obj)
        {
            if (!obj)
            {
                Break();
            }
        }
    }
}
