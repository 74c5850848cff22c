/*
 * Forwards each print setting of an ARWinCIPEManager to a few shared helpers, and maintains the
 * native-side arrays and GCHandles that keep managed printer objects reachable from native memory.
 * Most settings come as a pair. A bool-returning method hands the value to vbo and returns its
 * answer, and a void method hands the same arguments to vau. Both pass the same field name and the
 * same final setting number, so they address one setting. Boolean inputs are turned into 1 or 0
 * first, and printer defaults are read through a GCHandle held in the manager's second 32-bit
 * word, with a fixed fallback when the printer reports none.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using GarlaZo.PrintEngine.Xps;

internal partial class Module1
{
    /// <summary>
    /// Stores the cutoff flag under "CurrentFlag" with setting number 3; the bool becomes 1 for
    /// true and 0 for false before it reaches vau.
    /// </summary>
    internal unsafe static void uvr(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inCutoff)
    {
        // Comparing against a local true gives the same 1/0 integer form that every "CurrentFlag"
        // setting in this class passes on.
        bool flag = true;
        int inFlag = (inCutoff == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 3U);
    }
    #region - Source -
    /// <summary>
    /// Returns vbo's answer for a paper source ID; uvu passes exactly the same arguments to vau, so
    /// the pair stays tied to setting number 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uvs(ARWinCIPEManager* manager, int inPaperSourceID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inPaperSourceID, 4U);
    }

    internal unsafe static void uvu(ARWinCIPEManager* manager, int inPaperSourceID)
    { 
        Module1.vau(manager, 4U, "CurrentID", inPaperSourceID, 4U);
    }
    #endregion - Source -
    #region - Duplex -
    /// <summary>
    /// Duplex follows the same check/store pattern as paper source but on setting number 5; both
    /// methods must keep the same number or they would address different settings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uvv(ARWinCIPEManager* manager, int inDuplexID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inDuplexID, 5U);
    }

    internal unsafe static void uvx(ARWinCIPEManager* manager, int inDuplexID)
    {
        Module1.vau(manager, 4U, "CurrentID", inDuplexID, 5U);
    }
    #endregion - Duplex -
    #region - Quality -
    /// <summary>
    /// Quality uses the "CurrentID" field and setting number 6 in both the check and the store.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uvy(ARWinCIPEManager* manager, int inQualityID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inQualityID, 6U);
    }

    internal unsafe static void uwa(ARWinCIPEManager* manager, int inQualityID)
    {
        Module1.vau(manager, 4U, "CurrentID", inQualityID, 6U);
    }
    #endregion - Quality - 
    #region - HalfTone -
    /// <summary>
    /// Halftone uses setting number 7, orientation below uses 11, and each pair repeats the same
    /// arguments for vbo and vau.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwb(ARWinCIPEManager* manager, int inHalfToneID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inHalfToneID, 7U);
    }

    internal unsafe static void uwd(ARWinCIPEManager* manager, int inHalfToneID)
    {
        Module1.vau(manager, 4U, "CurrentID", inHalfToneID, 7U);
    }
    #endregion - HalfTone -
    #region - Orientation -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwg(ARWinCIPEManager* manager, int inOrientationID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inOrientationID, 11U);
    }

    internal unsafe static void uwi(ARWinCIPEManager* manager, int inOrientationID)
    {
        Module1.vau(manager, 4U, "CurrentID", inOrientationID, 11U);
    }
    #endregion - Orientation -
    #region - Copies -
    /// <summary>
    /// Copies go through the "CurrentValue" field with second argument 2 instead of "CurrentID".
    /// The uint is cast to int, so counts above int.MaxValue wrap: 4294967295 arrives as -1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwj(ARWinCIPEManager* manager, uint inCopies)
    {
        return Module1.vbo(manager, 2U, "CurrentValue", (int)inCopies, 12U);
    }

    internal unsafe static void uwl(ARWinCIPEManager* manager, uint inCopies)
    {
        Module1.vau(manager, 2U, "CurrentValue", (int)inCopies, 12U);
    }
    #endregion - Copies -
    #region - Paper Size -
    /// <summary>
    /// The ID-only check sends the paper size to vbo on setting number 13.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwm(ARWinCIPEManager* manager, int inPaperSizeID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inPaperSizeID, 13U);
    }

    /// <summary>
    /// When width and height are given, the ID and both dimensions go to vbr instead of vbo, so no
    /// field name or setting number is passed here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwm(ARWinCIPEManager* manager, int inPaperSizeID, int inCurrentWidth, int inCurrentHeight)
    {
        return Module1.vbr(manager, inPaperSizeID, inCurrentWidth, inCurrentHeight);
    }

    /// <summary>
    /// Takes the paper size ID as uint and casts it to int for vau, so IDs above int.MaxValue
    /// arrive negative.
    /// </summary>
    internal unsafe static void uwo(ARWinCIPEManager* manager, uint inPaperSizeID)
    {
        Module1.vau(manager, 11U, "CurrentID", (int)inPaperSizeID, 13U);
    }

    /// <summary>
    /// The dimension form forwards ID, width and height unchanged to vax.
    /// </summary>
    internal unsafe static void uwo(ARWinCIPEManager* manager, uint inPaperSizeID, uint inCurrentWidth, uint inCurrentHeight)
    {
        Module1.vax(manager, inPaperSizeID, inCurrentWidth, inCurrentHeight);
    }
    #endregion - Paper Size -
    #region - Vivid -
    /// <summary>
    /// Vivid is a flag setting: true is sent as 1 and false as 0 on setting number 15.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwp(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inVivid)
    {
        bool flag = true;
        int inFlag = (inVivid == flag) ? 1 : 0;
        return Module1.vbo(manager, 1U, "CurrentFlag", inFlag, 15U);
    }

    /// <summary>
    /// Reads the Vivid setting through vay using only its number, 15, the same number uwp and uwr
    /// use.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwq(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 15U);
    }

    internal unsafe static void uwr(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inVivid)
    {
        bool flag = true;
        int inFlag = (inVivid == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 15U);
    }
    #endregion - Vivid -
    #region - DNR -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uws(ARWinCIPEManager* manager, int inDNRID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inDNRID, 16U);
    }

    internal unsafe static void uwu(ARWinCIPEManager* manager, int inDNRID)
    {
        Module1.vau(manager, 4U, "CurrentID", inDNRID, 16U);
    }
    #endregion - DNR -
    #region - BindDirect -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwv(ARWinCIPEManager* manager, int inBindDirectID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inBindDirectID, 18U);
    }

    internal unsafe static void uwx(ARWinCIPEManager* manager, int inBindDirectID)
    {
        Module1.vau(manager, 4U, "CurrentID", inBindDirectID, 18U);
    }
    #endregion - BindDirect -
    #region BindMargin
    /// <summary>
    /// The bind margin is a plain value, so it uses "CurrentValue" with second argument 2, like the
    /// copy count.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uwy(ARWinCIPEManager* manager, uint inBindMargin)
    {
        return Module1.vbo(manager, 2U, "CurrentValue", (int)inBindMargin, 19U);
    }

    internal unsafe static void uxa(ARWinCIPEManager* manager, uint inBindMarginID)
    {
        Module1.vau(manager, 2U, "CurrentValue", (int)inBindMarginID, 19U);
    }
    #endregion - BindMargin -
    #region - GrayScale -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxb(ARWinCIPEManager* manager, int inGrayScaleID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inGrayScaleID, 20U);
    }

    internal unsafe static void uxd(ARWinCIPEManager* manager, int inGrayScaleID)
    {
        Module1.vau(manager, 4U, "CurrentID", inGrayScaleID, 20U);
    }

    /// <summary>
    /// Direct grayscale has its own flag setting, 21, separate from the grayscale ID setting 20
    /// used by uxb and uxd.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxe(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inDirectGrayScale)
    {
        bool flag = true;
        int inFlag = (inDirectGrayScale == flag) ? 1 : 0;
        return Module1.vbo(manager, 1U, "CurrentFlag", inFlag, 21U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxf(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 21U);
    }

    internal unsafe static void uxg(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inDirectGrayScale)
    {
        bool flag = true;
        int inFlag = (inDirectGrayScale == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 21U);
    }
    #endregion - GrayScale -
    #region - ColorCorrection -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxh(ARWinCIPEManager* manager, int inColorCorrectionID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inColorCorrectionID, 22U);
    }

    internal unsafe static void uxj(ARWinCIPEManager* manager, int inColorCorrectionID)
    {
        Module1.vau(manager, 4U, "CurrentID", inColorCorrectionID, 22U);
    }
    #endregion - ColorCorrection -
    #region - ColorMode -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxk(ARWinCIPEManager* manager, int inColorModeID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inColorModeID, 23U);
    }

    internal unsafe static void uxm(ARWinCIPEManager* manager, int inColorModeID)
    {
        Module1.vau(manager, 4U, "CurrentID", inColorModeID, 23U);
    }
    #endregion - ColorMode -
    #region - MonoColorAdjust -
    /// <summary>
    /// The three colour amounts are checked together by vbq rather than one at a time through vbo.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxn(ARWinCIPEManager* manager, int inCyan, int inMagenta, int inYellow)
    {
        return Module1.vbq(manager, inCyan, inMagenta, inYellow);
    }

    /// <summary>
    /// Stores the same three amounts through vav, in the same cyan, magenta, yellow order.
    /// </summary>
    internal unsafe static void uxp(ARWinCIPEManager* manager, int inCyan, int inMagenta, int inYellow)
    {
        Module1.vav(manager, inCyan, inMagenta, inYellow);
    }
    #endregion - MonoColorAdjust -
    #region - MediaType -
    /// <summary>
    /// Two media-type settings, 25 and 26, both use "CurrentValue1" with second argument 3. uxq and
    /// uxs address 25, while uxt and uxv address 26, so mixing the pairs would check one setting
    /// and store the other.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxq(ARWinCIPEManager* manager, int inID)
    {
        return Module1.vbo(manager, 3U, "CurrentValue1", inID, 25U);
    }

    internal unsafe static void uxs(ARWinCIPEManager* manager, int inID)
    {
        Module1.vau(manager, 3U, "CurrentValue1", inID, 25U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxt(ARWinCIPEManager* manager, int inID)
    {
        return Module1.vbo(manager, 3U, "CurrentValue1", inID, 26U);
    }

    internal unsafe static void uxv(ARWinCIPEManager* manager, int inID)
    {
        Module1.vau(manager, 3U, "CurrentValue1", inID, 26U);
    }
    #endregion - MediaType -
    #region - ProfileType -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxw(ARWinCIPEManager* manager, int inICCProfileTypeID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inICCProfileTypeID, 27U);
    }

    internal unsafe static void uxy(ARWinCIPEManager* manager, int inICCProfileTypeID)
    {
        Module1.vau(manager, 4U, "CurrentID", inICCProfileTypeID, 27U);
    }
    #endregion - ProfileType -
    #region - EdgeOver -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uxz(ARWinCIPEManager* manager, int inEdgeOverID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inEdgeOverID, 30U);
    }

    internal unsafe static void uyb(ARWinCIPEManager* manager, int inEdgeOverID)
    {
        Module1.vau(manager, 4U, "CurrentID", inEdgeOverID, 30U);
    }
    #endregion - EdgeOver -
    #region - Calibration -
    /// <summary>
    /// Calibration pattern printing passes 15 as its second argument, unlike the plain ID settings
    /// that pass 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyc(ARWinCIPEManager* manager, int inCalPatternPrintID)
    {
        return Module1.vbo(manager, 15U, "CurrentID", inCalPatternPrintID, 32U);
    }

    internal unsafe static void uye(ARWinCIPEManager* manager, int inCalPatternPrintID)
    {
        Module1.vau(manager, 15U, "CurrentID", inCalPatternPrintID, 32U);
    }
    #endregion - Calibration -
    #region - LCPM -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyf(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inLCPM)
    {
        bool flag = true;
        int inFlag = (inLCPM == flag) ? 1 : 0;
        return Module1.vbo(manager, 1U, "CurrentFlag", inFlag, 33U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyg(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 33U);
    }

    /// <summary>
    /// Unlike the other flag setters, this one takes the flag already as an int and forwards it
    /// unchanged, so the caller chooses the stored value.
    /// </summary>
    internal unsafe static void uyh(ARWinCIPEManager* manager, int inLCPM)
    {
        Module1.vau(manager, 1U, "CurrentFlag", inLCPM, 33U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyi(ARWinCIPEManager* manager, int inDuplexUnitID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inDuplexUnitID, 34U);
    }

    internal unsafe static void uyk(ARWinCIPEManager* manager, int inDuplexUnitID)
    {
        Module1.vau(manager, 4U, "CurrentID", inDuplexUnitID, 34U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyl(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inCollated)
    {
        bool flag = true;
        int inFlag = (inCollated == flag) ? 1 : 0;
        return Module1.vbo(manager, 1U, "CurrentFlag", inFlag, 35U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uym(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 35U);
    }

    internal unsafe static void uyn(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inCollated)
    { 
        bool flag = true;
        int inFlag = (inCollated == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 35U);
    }

    /// <summary>
    /// Setting number 67 is read here and written by uyq; no check method is given for it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyp(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 67U);
    }

    internal unsafe static void uyq(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inPrintAfterReceptionCompleted)
    { 
        bool flag = true;
        int inFlag = (inPrintAfterReceptionCompleted == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 67U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyr(ARWinCIPEManager* manager, int inClearCoatingID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inClearCoatingID, 36U);
    }

    internal unsafe static void uyt(ARWinCIPEManager* manager, int inClearCoatingID)
    {
        Module1.vau(manager, 4U, "CurrentID", inClearCoatingID, 36U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyu(ARWinCIPEManager* manager, int inReduceSpoolSizeID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inReduceSpoolSizeID, 37U);
    }

    internal unsafe static void uyw(ARWinCIPEManager* manager, int inReduceSpoolSizeID)
    {
        Module1.vau(manager, 4U, "CurrentID", inReduceSpoolSizeID, 37U);
    }

    /// <summary>
    /// The output paper size check passes 11 as its second argument, the same value uwo passes when
    /// storing a paper size.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyx(ARWinCIPEManager* manager, int inOutputPaperSizeID)
    {
        return Module1.vbo(manager, 11U, "CurrentID", inOutputPaperSizeID, 45U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uyz(ARWinCIPEManager* manager, int inLCPMInfoID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inLCPMInfoID, 46U);
    }
    #endregion - LCPM -
    #region - 16BitColor -
    /// <summary>
    /// The 16-bit colour flag uses setting number 1005; only a check is given for it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzc(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool in16BPPID)
    { 
        bool flag = true;
        int inFlag = (in16BPPID == flag) ? 1 : 0;
        return Module1.vbo(manager, 1U, "CurrentFlag", inFlag, 1005U);
    }
    #endregion - 16BitColor -
    #region - Margin -
    /// <summary>
    /// Both margin coordinates go to vaw in one call, X first.
    /// </summary>
    internal unsafe static void uzg(ARWinCIPEManager* manager, int inX, int inY)
    {
        Module1.vaw(manager, inX, inY);
    }
    #endregion - Margin -
    #region - DirectMono -
    /// <summary>
    /// Always returns false and never reads the manager.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzh(ARWinCIPEManager* manager)
    {
        return false;
    }
    #endregion - DirectMono -
    #region - AutoMaticCutting -
    /// <summary>
    /// Passes the constant 1 instead of a caller value, so it always asks vbo about the on state of
    /// setting 54.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzj(ARWinCIPEManager* manager)
    {
        return Module1.vbo(manager, 1U, "CurrentFlag", 1, 54U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzk(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 54U);
    }

    /// <summary>
    /// The if/else yields the same 1/0 mapping the other flag setters get from comparing with true.
    /// </summary>
    internal unsafe static void uzl(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inOnOff)
    {
        int num;
        if (!inOnOff)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        int flag = num;
        Module1.vau(manager, 1U, "CurrentFlag", flag, 54U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzo(ARWinCIPEManager* manager, int inAutoMaticCuttingID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inAutoMaticCuttingID, 58U);
    }

    internal unsafe static void uzq(ARWinCIPEManager* manager, int inAutoMaticCuttingID)
    {
        Module1.vau(manager, 4U, "CurrentID", inAutoMaticCuttingID, 58U);
    }

    /// <summary>
    /// Reads the printer's default automatic-cutting value. The handle's Target is cast to
    /// ICIPEPrinter, and the cast throws InvalidCastException if the target is some other type.
    /// When TryGetDefaultAutoMaticCutting returns false, the result is 1.
    /// </summary>
    internal unsafe static uint uzr(ARWinCIPEManager* manager)
    {
        uint inAutoMaticCutting = 0U;
        // Arithmetic on int* steps 4 bytes at a time, so manager + 1 reads bytes 4 to 7, and that
        // 32-bit value is turned back into a GCHandle.
        GCHandle gCHandle = (GCHandle)((IntPtr)(*((int*)manager + 1)));
        if (!((ICIPEPrinter)gCHandle.Target).TryGetDefaultAutoMaticCutting(out inAutoMaticCutting))
        {
            // Overwriting here discards anything the failed call may have written through the out,
            // so a failed lookup always yields exactly 1.
            inAutoMaticCutting = 1U;
        }
        return inAutoMaticCutting;
    }
    #endregion - AutoMaticCutting -
    #region - NoSpacesTopBottom -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzt(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 59U);
    }

    internal unsafe static void uzu(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inOnOff)
    {
        bool flag = true;
        int inFlag = (inOnOff == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 59U);
    }

    /// <summary>
    /// Same lookup as uzr for the no-spaces default, with false as the fallback.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzv(ARWinCIPEManager* manager)
    {
        bool outNoSpacesTopBottom = false;
        GCHandle gCHandle = (GCHandle)((IntPtr)(*((int*)manager + 1)));
        if (!((ICIPEPrinter)gCHandle.Target).TryGetDefaultNoSpacesTopBottom(out outNoSpacesTopBottom))
        {
            // The explicit reset makes a failed lookup return false even if the interface method
            // set the out argument before failing.
            outNoSpacesTopBottom = false;
        }
        return outNoSpacesTopBottom;
    }
    #endregion - NoSpacesTopBottom -
    #region - Fit2Page -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uzx(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 60U);
    }

    internal unsafe static void uzy(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inOnOff)
    {
        bool flag = true;
        int inFlag = (inOnOff == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 60U);
    }
    #endregion - Fit2Page -
    #region - EmulateColorMode -
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool vaa(ARWinCIPEManager* manager)
    {
        return Module1.vay(manager, 61U);
    }

    internal unsafe static void vab(ARWinCIPEManager* manager, [MarshalAs(UnmanagedType.U1)] bool inOnOff)
    {
        bool flag = true;
        int inFlag = (inOnOff == flag) ? 1 : 0;
        Module1.vau(manager, 1U, "CurrentFlag", inFlag, 61U);
    }
    #endregion - EmulateColorMode -
    #region - FitRollPaper -
    /// <summary>
    /// The caller's ID is mapped through vac and the result cast to int. vae and vag apply the same
    /// mapping, so the check and the store see the same converted value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool vae(ARWinCIPEManager* manager, int inFitRollPaperID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", (int)Module1.vac(inFitRollPaperID), 62U);
    }

    internal unsafe static void vag(ARWinCIPEManager* manager, int inFitRollPaperID)
    {
        Module1.vau(manager, 4U, "CurrentID", (int)Module1.vac(inFitRollPaperID), 62U);
    }
    #endregion - FitRollPaper -
    #region - RollPaper - 
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool vah(ARWinCIPEManager* manager, int inRollPaperID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inRollPaperID, 64U);
    }

    internal unsafe static void vaj(ARWinCIPEManager* manager, int inRollPaperID)
    {
        Module1.vau(manager, 4U, "CurrentID", inRollPaperID, 64U);
    }

    /// <summary>
    /// Returns the printer's default roll paper width, or the fixed value 0x17 when
    /// TryGetDefaultRollPaperWidth returns false.
    /// </summary>
    internal unsafe static uint vak(ARWinCIPEManager* manager)
    {
        uint uRollPaperWidth = 0U;
        GCHandle gCHandle = (GCHandle)((IntPtr)(*((int*)manager + 1)));
        if (!((ICIPEPrinter)gCHandle.Target).TryGetDefaultRollPaperWidth(out uRollPaperWidth))
        { 
            uRollPaperWidth = 0x17;
        }
        return uRollPaperWidth;
    }
    #endregion - RollPaper -
    #region IFineZoom
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool vap(ARWinCIPEManager* manager, int inFineZoomID)
    {
        return Module1.vbo(manager, 4U, "CurrentID", inFineZoomID, 68U);
    }

    internal unsafe static void vas(ARWinCIPEManager* manager, int inFineZoomID)
    {
        Module1.vau(manager, 4U, "CurrentID", inFineZoomID, 68U);
    }
    #endregion - IFineZoom -

    /// <summary>
    /// Appends one 8-byte element to the array at vector, whose first three 32-bit words are used
    /// as start, end and limit. When end equals the limit, vcr is called with 1 before the element
    /// is written at end, and end then moves forward 8 bytes. A source lying inside the array takes
    /// a separate path.
    /// </summary>
    internal unsafe static void vbw(std.jw* vector, std.tr1.ns* _Val)
    {
        int num;
        // num1 is end as read before any growth; it serves only the range test and the limit
        // comparison.
        uint num1 = (uint)(*(int*)((byte*)vector + 4));
        // The source counts as inside when start <= _Val < end as unsigned addresses. With start
        // 0x1000 and end 0x1030, a source at 0x1010 is inside and one at 0x1030 is not.
        if (!((uint)_Val >= num1) && !((uint)(*(int*)vector) > (uint)_Val))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        if ((byte)num != 0)
        {
            // The source is kept as an index because the start word is re-read after vcr. Start
            // 0x1000 and _Val 0x1010 give index 2, so if start becomes 0x2000 the source is taken
            // from 0x2010.
            uint num2 = (uint)(((int)_Val - *(int*)vector) >> 3);
            if ((int)num1 == *(int*)((byte*)vector + 8))
            {
                Module1.vcr(vector, 1U);
            }
            // vdf gets the slot at byte 12, the current end as destination and the re-located
            // source; end is re-read here rather than reusing num1 because vcr has run.
            Module1.vdf((std.kc*)((byte*)vector + 12), (std.tr1.ns*)(*(int*)((byte*)vector + 4)), (std.tr1.ns*)((int)(num2 * 8U) + *(int*)vector));
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 8;
        }
        else
        {
            // An outside source cannot be inside the array's storage, so its pointer is used as
            // given and ved writes the new element at end from it.
            if ((int)num1 == *(int*)((byte*)vector + 8))
            {
                Module1.vcr(vector, 1U);
            }
            Module1.ved((std.tr1.ns*)(*(int*)((byte*)vector + 4)), _Val);
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 8;
        }
    }

    /// <summary>
    /// Allocates a normal GCHandle for printer, which keeps the object reachable by the garbage
    /// collector until the handle is freed. The handle's value is stored as a 32-bit integer in the
    /// first word of handle. Returns the same pointer so the initialised slot can be used directly.
    /// </summary>
    internal unsafe static yk* vbx(yk* handle, ICIPEPrinter printer)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(printer);
        *(int*)handle = pointer.ToInt32();
        return handle;
    }

    /// <summary>
    /// Appends a copy of a 4-byte yk slot holding a GCHandle value, using the same start, end and
    /// limit words as vbw and calling vcu when full. The copy does not share the source's handle;
    /// it gets a new GCHandle to the same Target, so each slot can later be freed on its own.
    /// </summary>
    internal unsafe static void vby(std.yl* vector, yk* _Val)
    {
        int num;
        uint num2 = (uint)(*(int*)((byte*)vector + 4));
        if (!((uint)_Val >= num2) && !((uint)(*(int*)vector) > (uint)_Val))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        if ((byte)num != 0)
        {
            // Index in 4-byte slots, kept so the source can be found again from the start word
            // after vcu: start 0x1000 and _Val 0x100C give index 3.
            int num3 = ((int)_Val - *(int*)vector) >> 2;
            if ((int)num2 == *(int*)((byte*)vector + 8))
            {
                Module1.vcu(vector, 1U);
            }
            yk* num4 = (yk*)(num3 * 4 + *(int*)vector);
            yk* num5 = (yk*)(*(int*)((byte*)vector + 4));
            yk* num6 = num5;
            bool flag = false;
            try
            {
                if (num5 != null)
                {
                    // The source handle is read from the re-located slot num4, and a fresh handle
                    // to its Target is written into the end slot.
                    GCHandle source = (GCHandle)new IntPtr(*(int*)num4);
                    IntPtr copy = (IntPtr)GCHandle.Alloc(source.Target);
                    *(int*)num5 = copy.ToInt32();
                }
                // flag turns true only after the write. If GCHandle.Alloc throws, the finally
                // block sees false and passes the end slot to delete, and the propagating
                // exception skips the end increment, so the array length is unchanged.
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete((void*)num6, (void*)num5);
                }
            }
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 4;
        }
        else
        {
            if ((int)num2 == *(int*)((byte*)vector + 8))
            {
                Module1.vcu(vector, 1U);
            }
            void* num1 = (void*)(*(int*)((byte*)vector + 4));
            yk* num7 = (yk*)num1;
            bool flag1 = false;
            try
            {
                if (num1 != null)
                {
                    // For an outside source the handle is read straight from _Val, which vcu's
                    // growth does not touch.
                    GCHandle source = (GCHandle)new IntPtr(*(int*)_Val);
                    IntPtr copy = (IntPtr)GCHandle.Alloc(source.Target);
                    *(int*)num1 = copy.ToInt32();
                }
                flag1 = true;
            }
            finally
            {
                if (!flag1)
                {
                    Module1.delete((void*)num7, num1);
                }
            }
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 4;
        }
    }

    /// <summary>
    /// Same append pattern as vbw for 8-byte brk elements. vcw is called when end meets the limit,
    /// vdg builds the element from an inside source found again by index, and vee builds it from an
    /// outside source. End then advances 8 bytes.
    /// </summary>
    internal unsafe static void vcb(std.brm* vector, std.tr1.brk* _Val)
    {
        int num;
        uint num1 = (uint)(*(int*)((byte*)vector + 4));
        if (!((uint)_Val >= num1) && !((uint)(*(int*)vector) > (uint)_Val))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        if ((byte)num != 0)
        {
            uint num2 = (uint)(((int)_Val - *(int*)vector) >> 3);
            if ((int)num1 == *(int*)((byte*)vector + 8))
            {
                Module1.vcw(vector, 1U);
            }
            Module1.vdg((std.bro*)((byte*)vector + 12), (std.tr1.brk*)(*(int*)((byte*)vector + 4)), (std.tr1.brk*)((int)(num2 * 8U) + *(int*)vector));
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 8;
        }
        else
        {
            if ((int)num1 == *(int*)((byte*)vector + 8))
            {
                Module1.vcw(vector, 1U);
            }
            Module1.vee((std.tr1.brk*)(*(int*)((byte*)vector + 4)), _Val);
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 8;
        }
    }

    /// <summary>
    /// Reinterprets the pointer as brp and passes it to vcx; nothing else is done.
    /// </summary>
    internal unsafe static void vce(std.tr1.brk* pointer)
    {
        Module1.vcx((std.tr1.brp*)pointer);
    }

    /// <summary>
    /// Appends an 8-byte ax element, calling scx when full. An inside source is found again by
    /// index and handed to sjh with the slot at byte 12. An outside source is moved rather than
    /// copied: the new slot is zeroed and its two words are swapped with the source's.
    /// </summary>
    internal unsafe static void xat(std.zk* vector, std.tr1.ax* _Val)
    {
        int num;
        uint num2 = (uint)(*(int*)((byte*)vector + 4));
        if (!((uint)_Val >= num2) && !((uint)(*(int*)vector) > (uint)_Val))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        if ((byte)num != 0)
        {
            uint num3 = (uint)(((int)_Val - *(int*)vector) >> 3);
            if ((int)num2 == *(int*)((byte*)vector + 8))
            {
                Module1.scx(vector, 1U);
            }
            Module1.sjh((std.bgu*)((byte*)vector + 12), (std.tr1.ax*)(*(int*)((byte*)vector + 4)), (std.tr1.ax*)((int)(num3 * 8U) + *(int*)vector));
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 8;
        }
        else
        {
            if ((int)num2 == *(int*)((byte*)vector + 8))
            {
                Module1.scx(vector, 1U);
            }
            std.tr1.ax* num4 = (std.tr1.ax*)(*(int*)((byte*)vector + 4));
            std.tr1.ax* num5 = num4;
            bool flag = false;
            try
            {
                // Both words are zeroed first so the swap leaves the source empty. A source of {A,
                // B} leaves the array ending in {A, B} and the source as {0, 0}; the num4 != _Val
                // test avoids swapping a slot with itself.
                if (num4 != null)
                {
                    *(int*)num4 = 0;
                    int* num6 = (int*)((byte*)num4 + 4);
                    *num6 = 0;
                    if (num4 != _Val)
                    {
                        int num8 = *num6;
                        *num6 = *(int*)((byte*)_Val + 4);
                        *(int*)((byte*)_Val + 4) = num8;
                        int num9 = *(int*)num4;
                        *(int*)num4 = *(int*)_Val;
                        *(int*)_Val = num9;
                    }
                }
                flag = true;
            }
            finally
            {
                // Reached with flag false only if an exception escapes the try; delete then
                // receives the end slot and the end word is not advanced.
                if (!flag)
                {
                    Module1.delete((void*)num5, (void*)num4);
                }
            }
            *(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 8;
        }
    }

    /// <summary>
    /// Reinterprets the pointer as brq and passes it to vcy; vcg below does the same with brr and
    /// vcz.
    /// </summary>
    internal unsafe static void vcf(std.tr1.aff* pointer)
    {
        Module1.vcy((std.tr1.brq*)pointer);
    }

    internal unsafe static void vcg(std.tr1.afb* pointer)
    {
        Module1.vcz((std.tr1.brr*)pointer);
    }

    /// <summary>
    /// These six setters write fixed offsets in the pp block: current width at byte 8 and height at
    /// 12, minimum width at 16 and height at 20, maximum width at 24 and height at 28. Each uint
    /// keeps its 32-bit pattern, so 4294967295 reads back as -1 through an int view.
    /// </summary>
    internal unsafe static void vcj(pp* size, uint inCurrentWidth)
    {
        *(int*)((byte*)size + 8) = (int)inCurrentWidth;
    }

    internal unsafe static void vck(pp* size, uint inMinWidth)
    {
        *(int*)((byte*)size + 16) = (int)inMinWidth;
    }

    internal unsafe static void vcl(pp* size, uint inMaxWidth)
    {
        *(int*)((byte*)size + 24) = (int)inMaxWidth;
    }

    internal unsafe static void vcm(pp* size, uint inCurrentHeight)
    {
        *(int*)((byte*)size + 12) = (int)inCurrentHeight;
    }

    internal unsafe static void vcn(pp* size, uint inMinHeight)
    {
        *(int*)((byte*)size + 20) = (int)inMinHeight;
    }

    internal unsafe static void vco(pp* size, uint inMaxHeight)
    {
        *(int*)((byte*)size + 28) = (int)inMaxHeight;
    }

    /// <summary>
    /// Frees the GCHandle whose value sits in the first word of handle, then writes 0 there so the
    /// slot no longer holds the freed value. Until this runs, the handle's target stays reachable.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void vcp(bri* handle)
    {
        GCHandle gCHandle = (GCHandle)((IntPtr)(*(int*)handle));
        gCHandle.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// The allocator and count are ignored; the whole block is released with one delete of _Ptr, as
    /// vdc below does for brk blocks.
    /// </summary>
    internal unsafe static void vcs(std.kc* allocator, std.tr1.ns* _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }

    internal unsafe static void vdc(std.bro* allocator, std.tr1.brk* _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }

    /// <summary>
    /// Zeroes both 32-bit words of the brk block before handing it and _Px to vdp, then returns the
    /// same pointer so the caller can use the initialised block directly.
    /// </summary>
    internal unsafe static std.tr1.brk* vdd(std.tr1.brk* pointer, ARPrinterData* _Px)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        Module1.vdp(pointer, _Px);
        return pointer;
    }
}
