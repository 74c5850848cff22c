/*
 * Inclusive 4–8 range test, returned as a one-byte marshalled boolean.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsQualityIdInRange(int inQualityID)
    {
        // Casting to uint makes negatives huge, so -1 fails the upper check.
        return 4U <= (uint)inQualityID && (uint)inQualityID <= 8U;
    }
}
