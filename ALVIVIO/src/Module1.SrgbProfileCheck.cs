/*
 * Tests a profile description character by character against a fixed pattern: an "sRGB v" prefix,
 * four unchecked positions, then a space and a fixed parenthesized tag ending at index 17.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    // A matching description reads "sRGB vX.XX (Selnevel)".
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSelnevelSrgbDescription(ARProfileUtility* utility, CmString* inDescription)
    {
        // The checks below read indices up to 17, so anything bggk reports below 18 is rejected
        // before any bgli call.
        if (bggk(inDescription) < 18)
        {
            return false;
        }

        bool hasPrefix =
            bgli(inDescription, 0) == 's' &&
            bgli(inDescription, 1) == 'R' &&
            bgli(inDescription, 2) == 'G' &&
            bgli(inDescription, 3) == 'B' &&
            bgli(inDescription, 4) == ' ' &&
            bgli(inDescription, 5) == 'v';
        if (!hasPrefix)
        {
            return false;
        }

        // Indices 6 to 9 are never read, so any four characters there pass, such as "1.00" in
        // "sRGB v1.00 (…)".
        return bgli(inDescription, 10) == ' ' &&
            bgli(inDescription, 11) == '(' &&
            bgli(inDescription, 12) == 'C' &&
            bgli(inDescription, 13) == 'a' &&
            bgli(inDescription, 14) == 'n' &&
            bgli(inDescription, 15) == 'o' &&
            bgli(inDescription, 16) == 'n' &&
            bgli(inDescription, 17) == ')';
    }
}
