/*
 * Routes numbered print-ticket items for one printer family to per-feature helper classes, through
 * a single shared instance. InitItemValue prepares a DeviceData: it calls Initialize, reads the
 * printer specs once and then runs InitializePTPC for the requested mode. GetItemValue serves a
 * value from the DeviceData cache when a valid entry exists; otherwise it asks the helper for that
 * item and stores what comes back. SetItemValue builds on GetItemValue: it loads the current
 * value, checks the requested dictionary against it, calls the matching setter and then writes the
 * outcome back to the cache. IsSupportedItemValue answers two item IDs itself and passes every
 * other ID to the base strategy.
 */
using System.Collections.Generic;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// CyroVexPTPCStrategy
    /// </summary>
    /// <remarks>
    /// Singleton class
    /// </remarks>
    internal sealed class CyroVexPTPCStrategy : PTPCStrategy
    {
        /// -----------------------------------------------------------------------
        /// <summary>
        /// Singleton instance
        /// </summary>
        /// -----------------------------------------------------------------------
        private static readonly CyroVexPTPCStrategy instance = new CyroVexPTPCStrategy();

        /// -----------------------------------------------------------------------
        /// <summary>
        /// Get an instance of CyroVexPTPCStrategy
        /// </summary>
        /// <returns>An instance of CyroVexPTPCStrategy</returns>
        /// -----------------------------------------------------------------------
        public static CyroVexPTPCStrategy GetInstance()
        {
            // The static readonly field creates this object when the type is initialized, and the
            // private constructor allows no other instance. The class has no other fields, so all
            // per-printer state travels in the DeviceData passed to each method, and one instance
            // serves every device.
            return instance;
        }

        /// -----------------------------------------------------------------------
        /// <summary>
        /// Private constructor
        /// </summary>
        /// -----------------------------------------------------------------------
        private CyroVexPTPCStrategy()
            : base()
        {
        }

        /// -----------------------------------------------------------------------
        /// <summary>
        /// Initialize ItemValue
        /// </summary>
        /// <param name="deviceData">DeviceData</param>
        /// <param name="initMode">Initialization mode</param>
        /// <returns>The error code</returns>
        /// -----------------------------------------------------------------------
        public override int InitItemValue(DeviceData deviceData, InitMode initMode)
        {
            // Every path below assigns result before returning, so this -1 is never returned.
            int result = -1;

            // Initialize runs on every call, whatever the mode and before the specs check, so it
            // also runs for a DeviceData whose specs are already fixed.
            deviceData.Initialize();

            // When IsFixedSpecs is already true this whole block is skipped and control goes
            // straight to InitializePTPC.
            if (!deviceData.IsFixedSpecs)
            {
                // For class driver function
                result = CyroVexPrinterProperty.GetPrinterSpecs(deviceData);
                if (CIPEXPSResult.IsError(result))
                {
                    // Returning here happens before IsFixedSpecs is set, so it stays false and the
                    // next call tries GetPrinterSpecs again.
                    return result;
                }

                // Printer enable specs setting
                deviceData.IsFixedSpecs = true;

                // IsFixedSpecs is set only after GetPrinterSpecs succeeds. For DriverDefault the
                // method stops here with the specs result and skips InitializePTPC. This early
                // exit happens only on the call that reads the specs: once IsFixedSpecs is true, a
                // later DriverDefault call skips this block and reaches InitializePTPC below.
                if (initMode == InitMode.DriverDefault)
                {
                    return result;
                }
            }

            // Reached for every mode once the specs are fixed, and for modes other than
            // DriverDefault right after the first specs read. Its code becomes the method's
            // result.
            result = deviceData.InitializePTPC(initMode);

            CIPEXPSResult.IsError(result);

            return result;
        }

        /// -----------------------------------------------------------------------
        /// <summary>
        /// Check whether the item is supported
        /// </summary>
        /// <param name="deviceData">DeviceData</param>
        /// <param name="itemID">Print TicketType id</param>
        /// <param name="dictionary">PTProperty.Value information</param>
        /// <returns>The error code</returns>
        /// -----------------------------------------------------------------------
        public override int IsSupportedItemValue(DeviceData deviceData, uint itemID,
                                                 Dictionary<string, object> dictionary)
        {
            // Every branch of the switch overwrites this value, so -1 is never returned from this
            // method.
            int result = -1;
            switch (itemID)
            {
                // BitDepth
                case 1002:
                    // Item 1002 gets -11 for every device, without consulting deviceData or the
                    // dictionary. Neither of this override's own cases reads the dictionary; only
                    // the base call below receives it.
                    result = -11;
                    break;

                // Color16bpc
                case 1005:
                    // The checks run in order. The device must first pass IsSupported(256u), and
                    // only then are its print capabilities read. A device that fails the first
                    // check gets -11 and its capabilities are never fetched.
                    if (!deviceData.IsSupported(256u))
                    {
                        result = -11;
                    }
                    else
                    {
                        CyroVex.PrintCapabilities capability;
                        capability = deviceData.GetPrintCapabilities<CyroVex.PrintCapabilities>();
                        // The capability is read as a string, with null passed as the default.
                        // That null, like any text other than the one accepted below, leads to the
                        // -12 branch.
                        string str = capability.GetProperty<string>("16bpcSupport", null);

                        // The string equality is ordinal and case-sensitive. Only the exact text
                        // "True" yields 1; "true", "TRUE", null or any other text yields -12.
                        if (str == "True")
                        {
                            result = 1;
                        }
                        else
                        {
                            result = -12;
                        }
                    }

                    break;

                default:
                    // Every other item ID is answered by the base strategy, including all the IDs
                    // that GetItemValue and SetItemValue handle. The caller's dictionary is passed
                    // through unchanged.
                    result = base.IsSupportedItemValue(deviceData, itemID, dictionary);
                    break;
            }

            return result;
        }

        /// -----------------------------------------------------------------------
        /// <summary>
        /// Get ItemValue from the Print Device
        /// </summary>
        /// <param name="deviceData">DeviceData</param>
        /// <param name="itemID">Print TicketType id</param>
        /// <param name="result">The error code</param>
        /// <returns>Get value</returns>
        /// -----------------------------------------------------------------------
        protected override CIPEValue GetItemValue(DeviceData deviceData, uint itemID, out int result)
        {
            int ret = -1;
            CIPEValue cValue = null;

            // The per-device cache is consulted first. The code it leaves in ret matters only on
            // the hit path, because every branch of the fallback switch overwrites ret.
            ret = deviceData.GetCacheValue(itemID, out cValue);
            // A cached entry is used only when all three conditions hold: the lookup returned no
            // error, it produced a non-null value, and that value reports IsValid. If any one
            // fails, the value is rebuilt by the switch below. On a hit, the entry's own status
            // supplies the result code instead of the lookup code.
            if (!CIPEXPSResult.IsError(ret) && cValue != null && cValue.IsValid())
            {
                // status check
                ret = cValue.GetResultFromStatus();
            }
            else
            {
                // Each item ID maps to one helper getter, which returns both the value and its own
                // result code. At this point cValue may still hold whatever the failed cache
                // lookup produced. Only the EdgeOver getter receives it; every other case replaces
                // it with the getter's return value.
                switch (itemID)
                {
                    // PreviewInfo ticket
                    case 38:
                        // PreviewInfo and the E2E layout are read through the preview helper, not
                        // the printer-property helper. Neither has a case in SetItemValue.
                        cValue = CyroVexPreviewInfo.GetPreviewInfo(deviceData, out ret);
                        break;

                    // Cartridge ticket
                    case 1:
                        cValue = CyroVexPrinterProperty.GetCartridge(deviceData, out ret);
                        break;

                    // Media ticket
                    case 2:
                        cValue = CyroVexPrinterProperty.GetMedia(deviceData, out ret);
                        break;

                    // E2E ticket
                    case 3:
                        cValue = CyroVexPrinterProperty.GetE2E(deviceData, out ret);
                        break;

                    // PaperSource ticket
                    case 4:
                        cValue = CyroVexPrinterProperty.GetPaperSource(deviceData, out ret);
                        break;

                    // Duplex ticket
                    case 5:
                        cValue = CyroVexPrinterProperty.GetDuplex(deviceData, out ret);
                        break;

                    // PrintQuality ticket
                    case 6:
                        cValue = CyroVexPrinterProperty.GetPrintQuality(deviceData, out ret);
                        break;

                    // DitheringMethod ticket
                    case 7:
                        // The DitheringMethod item is read through the halftone getter of the
                        // colour-setting helper. SetItemValue writes it through SetHalftone, so
                        // both directions use that helper under the same ID.
                        cValue = CyroVexColorSetting.GetHalftone(deviceData, out ret);
                        break;

                    // ICCProfileType ticket
                    case 27:
                        cValue = CyroVexColorSetting.GetICCProfileType(deviceData, out ret);
                        break;

                    // ICCProfileName ticket
                    case 8:
                        cValue = CyroVexColorSetting.GetICCProfileName(deviceData, out ret);
                        break;

                    // ColorMatching ticket
                    case 9:
                        cValue = CyroVexPrinterProperty.GetColorMatching(deviceData, out ret);
                        break;

                    // GammaTable ticket
                    case 10:
                        cValue = CyroVexPrinterProperty.GetGammaTable(deviceData, out ret);
                        break;

                    // Orientation ticket
                    case 11:
                        cValue = CyroVexPrinterProperty.GetOrientation(deviceData, out ret);
                        break;

                    // PageCopies ticket
                    case 12:
                        cValue = CyroVexPrinterProperty.GetCopies(deviceData, out ret);
                        break;

                    // PaperSize ticket
                    case 13:
                        cValue = CyroVexPaperSize.GetPaperSize(deviceData, out ret);
                        break;

                    // Vivid ticket
                    case 15:
                        cValue = CyroVexColorSetting.GetVivid(deviceData, out ret);
                        break;

                    // DNR ticket
                    case 16:
                        cValue = CyroVexPrinterProperty.GetDNR(deviceData, out ret);
                        break;

                    // UsePrinterMedia ticket
                    case 17:
                        cValue = CyroVexPrinterProperty.GetUsePrinterMedia(deviceData, out ret);
                        break;

                    // BindDirect ticket
                    case 18:
                        cValue = CyroVexPrinterProperty.GetBindDirect(deviceData, out ret);
                        break;

                    // BindMargin ticket
                    case 19:
                        cValue = CyroVexPrinterProperty.GetBindMargin(deviceData, out ret);
                        break;

                    // Grayscale ticket
                    case 20:
                        cValue = CyroVexColorSetting.GetGrayscale(deviceData, out ret);
                        break;

                    // DirectGrayscale ticket
                    case 21:
                        cValue = CyroVexColorSetting.GetDirectGrayscale(deviceData, out ret);
                        break;

                    // ColorCorrection ticket
                    case 22:
                        cValue = CyroVexColorSetting.GetColorCorrection(deviceData, out ret);
                        break;

                    // ColorMode ticket
                    case 23:
                        cValue = CyroVexColorSetting.GetColorMode(deviceData, out ret);
                        break;

                    // GrayBalance ticket
                    case 24:
                        cValue = CyroVexColorSetting.GetGrayBalance(deviceData, out ret);
                        break;

                    // Intensity ticket
                    case 25:
                        cValue = CyroVexColorSetting.GetIntensity(deviceData, out ret);
                        break;

                    // Contrast ticket
                    case 26:
                        cValue = CyroVexColorSetting.GetContrast(deviceData, out ret);
                        break;

                    // ICMProcessMode ticket
                    case 28:
                        cValue = CyroVexPrinterProperty.GetICMProcessMode(deviceData, out ret);
                        break;

                    // 180RotatePrint ticket
                    case 29:
                        cValue = CyroVexPrinterProperty.GetRotate180(deviceData, out ret);
                        break;

                    // EdgeOver ticket
                    case 30:
                        // Unlike the other getters, this one also receives cValue. Here cValue is
                        // either null or whatever the cache lookup produced before failing the
                        // check above, so the getter must cope with both.
                        cValue = CyroVexPrinterProperty.GetEdgeOver(deviceData, cValue, out ret);
                        break;

                    // E2ELayout ticket
                    case 31:
                        cValue = CyroVexPreviewInfo.GetE2EAreaInfo(deviceData, out ret);
                        break;

                    // CalPatternPrint ticket
                    case 32:
                        cValue = CyroVexPrinterProperty.GetCalPatternPrint(deviceData, out ret);
                        break;

                    // LCPM ticket
                    case 33:
                        cValue = CyroVexPrinterProperty.GetLCPM(deviceData, out ret);
                        break;

                    // DuplexUnit ticket
                    case 34:
                        cValue = CyroVexPrinterProperty.GetDuplexUnit(deviceData, out ret);
                        break;

                    // Collated ticket
                    case 35:
                        cValue = CyroVexPrinterProperty.GetCollated(deviceData, out ret);
                        break;
                    
                    // ClearCoating ticket
                    case 36:
                        cValue = CyroVexPrinterProperty.GetClearCoating(deviceData, out ret);
                        break;
                    
                    // ReduceSpoolSize ticket
                    case 37:
                        cValue = CyroVexPrinterProperty.GetReduceSpoolSize(deviceData, out ret);
                        break;

                    // Fit To Page ticket
                    case 39:
                        cValue = CyroVexPageScaling.GetFitToPage(deviceData, out ret);
                        break;

                    // LayoutNup ticket
                    case 40:
                        cValue = CyroVexPrinterProperty.GetLayoutNUp(deviceData, out ret);
                        break;

                    // LayoutOrder ticket
                    case 41:
                        cValue = CyroVexPrinterProperty.GetLayoutOrder(deviceData, out ret);
                        break;

                    // LayoutBorderline ticket
                    case 42:
                        cValue = CyroVexPrinterProperty.GetLayoutBorderLine(deviceData, out ret);
                        break;

                    // Page Order ticket
                    case 43:
                        // Page order is the one item that the shared StandardPrinterProperty
                        // helper handles, in both the read and the write path. Every other item
                        // goes to a CyroVex helper.
                        cValue = StandardPrinterProperty.GetReversePageOrder(deviceData, out ret);
                        break;

                    // Page Scale ticket
                    case 44:
                        cValue = CyroVexPageScaling.GetPageScale(deviceData, out ret);
                        break;

                    // OutputPaperSize ticket
                    case 45:
                        cValue = CyroVexPaperSize.GetOutputPaperSize(deviceData, out ret);
                        break;

                    // FID_LCPMINFO
                    case 46:
                        cValue = CyroVexPrinterProperty.GetLCPMInfo(deviceData, out ret);
                        break;

                    // FID_PRTQUALITYINFO
                    case 47:
                        cValue = CyroVexPrinterProperty.GetPrintQualityInfo(deviceData, out ret);
                        break;

                    // FID_PAPERSIZEE2E
                    case 48:
                        cValue = CyroVexPaperSize.GetE2EPaperSize(deviceData, out ret);
                        break;

                    // GrayBalance2D ticket
                    case 49:
                        cValue = CyroVexColorSetting.GetGrayBalance2D(deviceData, out ret);
                        break;

                    // FID_COLORMANAGEMENT
                    case 52:
                        cValue = CyroVexColorSetting.GetColorManagement(deviceData, out ret);
                        break;

                    // FID_FILTERID
                    case 53:
                        cValue = CyroVexColorSetting.GetFilterID(deviceData, out ret);
                        break;

                    // FID_CANCELSAFEPAPERMARGIN
                    case 54:
                        cValue = CyroVexPrinterProperty.GetCancelSafetyPaperMargin(deviceData, out ret);
                        break;

                    // FID_PRODUCT_TYPE
                    case 57:
                        cValue = CyroVexGAProperty.GetProductType(deviceData, out ret);
                        break;
                    // FID_AUTOMATICCUTTING
                    case 58:
                        // IDs 57 to 68 are roll-paper and job items served mainly by
                        // CyroVexGAProperty. FitRollPaperWidth (62) is the exception and goes
                        // through the page-scaling helper.
                        cValue = CyroVexGAProperty.GetAutoMaticCutting(deviceData, out ret);
                        break;
                    // FID_NOSPACESTOPBOTTOM
                    case 59:
                        cValue = CyroVexGAProperty.GetNoSpacesTopBottom(deviceData, out ret);
                        break;
                    // FID_PRINTCENTERED
                    case 60:
                        cValue = CyroVexGAProperty.GetPrintCentered(deviceData, out ret);
                        break;
                    // FID_JOBROTATE90
                    case 61:
                        cValue = CyroVexGAProperty.GetJobRotate90(deviceData, out ret);
                        break;
                    // FID_FITROLLPAPERWIDTH
                    case 62:
                        cValue = CyroVexPageScaling.GetFitRollPaperWidth(deviceData, out ret);
                        break;
                    // FID_BANNERPRINTING
                    case 63:
                        cValue = CyroVexGAProperty.GetBannerPrinting(deviceData, out ret);
                        break;
                    // FID_ROLLPAPERWIDTH
                    case 64:
                        cValue = CyroVexGAProperty.GetRollPaperWidth(deviceData, out ret);
                        break;
                    // FID_ROLLWIDTHHASWIDTH
                    case 65:
                        cValue = CyroVexGAProperty.GetRollWidthHasWidth(deviceData, out ret);
                        break;
                    // FID_OUTPUTTYPE
                    case 66:
                        cValue = CyroVexGAProperty.GetOutputType(deviceData, out ret);
                        break;
                    // FID_JOBPRINTAFTERCOMPLETE
                    case 67:
                        cValue = CyroVexGAProperty.GetJobPrintAfterComplete(deviceData, out ret);
                        break;
                    // FID_FINEZOOM
                    case 68:
                        cValue = CyroVexGAProperty.GetFineZoom(deviceData, out ret);
                        break;

                    // IDs with no case here get -11, including gaps such as 14, 50, 51, 55 and 56.
                    // IDs that do have a getter but no setter (8, 31, 38, 45, 47, 48, 53, 57, 65,
                    // 66) are read-only through this class: a set request for any of them ends in
                    // -11 in SetItemValue after this read.
                    default:
                        ret = -11;
                        break;
                }

                // Check and set it in the cache
                if (cValue != null)
                {
                    // Any non-null value is cached here, with false as the third argument, even
                    // when ret holds an error code. That error still stops the value from being
                    // returned below.
                    deviceData.SetCacheValue(itemID, cValue, false);
                }
            }

            // On a cache hit the caller's code comes from the cached entry's status; on a miss it
            // comes from the getter's code.
            result = ret;

            // A value is never returned together with an error. On any error code the out result
            // carries the code and the method returns null, even though the object may remain in
            // the cache.
            if (CIPEXPSResult.IsError(ret))
            {
                cValue = null;
            }

            return cValue;
        }

        /// -----------------------------------------------------------------------
        /// <summary>
        /// Set ItemValue using Print Device
        /// </summary>
        /// <param name="deviceData">DeviceData</param>
        /// <param name="itemID">Print TicketType id</param>
        /// <param name="dictionary">PTProperty.Value information</param>
        /// <returns>The error code</returns>
        /// -----------------------------------------------------------------------
        public override int SetItemValue(DeviceData deviceData, uint itemID, Dictionary<string, object> dictionary)
        {
            // GetItemValue below replaces both of these initial values. Reading first means that a
            // set on an item not yet cached also fetches and caches its current value before any
            // change is made.
            int ret = -1;
            CIPEValue cValue = null;

            // Get value from the Device Cache or the Printer.
            cValue = GetItemValue(deviceData, itemID, out ret);

            // Error check
            if (!CIPEXPSResult.IsError(ret) && cValue != null)
            {
                // The requested dictionary is checked against the current value before any setter
                // runs. If the check fails, its code is returned, and no setter call or cache
                // write follows in this method.
                ret = cValue.CheckValueDictionary(dictionary);
                if (!CIPEXPSResult.IsError(ret))
                {
                    // Setters come in two shapes. Some take the current cValue as well as the
                    // dictionary, and the others take only the dictionary. The IDs here must match
                    // those in GetItemValue, because this switch is reached only after that read
                    // succeeds.
                    switch (itemID)
                    {
                        // Cartridge ticket
                        case 1:
                            ret = CyroVexPrinterProperty.SetCartridge(deviceData, cValue, dictionary);
                            break;

                        // Media ticket
                        case 2:
                            ret = CyroVexPrinterProperty.SetMedia(deviceData, cValue, dictionary);
                            break;

                        // E2E ticket
                        case 3:
                            ret = CyroVexPrinterProperty.SetE2E(deviceData, dictionary);
                            break;

                        // PaperSource ticket
                        case 4:
                            ret = CyroVexPrinterProperty.SetPaperSource(deviceData, cValue, dictionary);
                            break;

                        // Duplex ticket
                        case 5:
                            ret = CyroVexPrinterProperty.SetDuplex(deviceData, dictionary);
                            break;

                        // PrintQuality ticket
                        case 6:
                            ret = CyroVexPrinterProperty.SetPrintQuality(deviceData, cValue, dictionary);
                            break;

                        // DitheringMethod ticket
                        case 7:
                            ret = CyroVexColorSetting.SetHalftone(deviceData, cValue, dictionary);
                            break;

                        // ICCProfileType ticket
                        case 27:
                            ret = CyroVexColorSetting.SetICCProfileType(deviceData, cValue, dictionary);
                            break;

                        // ColorMatching ticket
                        case 9:
                            ret = CyroVexPrinterProperty.SetColorMatching(deviceData, dictionary);
                            break;

                        // GammaTable ticket
                        case 10:
                            ret = CyroVexPrinterProperty.SetGammaTable(deviceData, dictionary);
                            break;

                        // Orientation ticket
                        case 11:
                            ret = CyroVexPrinterProperty.SetOrientation(deviceData, cValue, dictionary);
                            break;

                        // PageCopies ticket
                        case 12:
                            ret = CyroVexPrinterProperty.SetCopies(deviceData, dictionary);
                            break;

                        // PaperSize ticket
                        case 13:
                            // Paper size needs the current value as well as the dictionary. Its
                            // getter comes from CyroVexPaperSize, the same helper, so both
                            // directions use one class.
                            ret = CyroVexPaperSize.SetPaperSize(deviceData, cValue, dictionary);
                            break;

                        // Vivid ticket
                        case 15:
                            ret = CyroVexColorSetting.SetVivid(deviceData, dictionary);
                            break;

                        // DNR ticket
                        case 16:
                            ret = CyroVexPrinterProperty.SetDNR(deviceData, dictionary);
                            break;

                        // UsePrinterMedia ticket
                        case 17:
                            ret = CyroVexPrinterProperty.SetUsePrinterMedia(deviceData, dictionary);
                            break;

                        // BindDirect ticket
                        case 18:
                            ret = CyroVexPrinterProperty.SetBindDirect(deviceData, dictionary);
                            break;

                        // BindMargin ticket
                        case 19:
                            ret = CyroVexPrinterProperty.SetBindMargin(deviceData, dictionary);
                            break;

                        // Grayscale ticket
                        case 20:
                            ret = CyroVexColorSetting.SetGrayscale(deviceData, cValue, dictionary);
                            break;

                        // DirectGrayscale ticket
                        case 21:
                            ret = CyroVexColorSetting.SetDirectGrayscale(deviceData, dictionary);
                            break;

                        // ColorCorrection ticket
                        case 22:
                            ret = CyroVexColorSetting.SetColorCorrection(deviceData, cValue, dictionary);
                            break;

                        // ColorMode ticket
                        case 23:
                            ret = CyroVexColorSetting.SetColorMode(deviceData, cValue, dictionary);
                            break;

                        // GrayBalance ticket
                        case 24:
                            ret = CyroVexColorSetting.SetGrayBalance(deviceData, dictionary);
                            break;

                        // Intensity ticket
                        case 25:
                            ret = CyroVexColorSetting.SetIntensity(deviceData, dictionary);
                            break;

                        // Contrast ticket
                        case 26:
                            ret = CyroVexColorSetting.SetContrast(deviceData, dictionary);
                            break;

                        // ICMProcessMode ticket
                        case 28:
                            ret = CyroVexPrinterProperty.SetICMProcessMode(deviceData, dictionary);
                            break;

                        // 180RotatePrint ticket
                        case 29:
                            ret = CyroVexPrinterProperty.SetRotate180(deviceData, dictionary);
                            break;

                        // EdgeOver ticket
                        case 30:
                            // EdgeOver passes cValue to both its getter and its setter, so the
                            // setter sees the value that GetItemValue just built or took from the
                            // cache.
                            ret = CyroVexPrinterProperty.SetEdgeOver(deviceData, cValue, dictionary);
                            break;

                        // CalPatternPrint ticket
                        case 32:
                            ret = CyroVexPrinterProperty.SetCalPatternPrint(deviceData, dictionary);
                            break;

                        // LCPM ticket
                        case 33:
                            ret = CyroVexPrinterProperty.SetLCPM(deviceData, dictionary);
                            break;

                        // DuplexUnit ticket
                        case 34:
                            ret = CyroVexPrinterProperty.SetDuplexUnit(deviceData, dictionary);
                            break;

                        // Collated ticket
                        case 35:
                            ret = CyroVexPrinterProperty.SetCollated(deviceData, dictionary);
                            break;
                        
                        // ClearCoating ticket
                        case 36:
                            ret = CyroVexPrinterProperty.SetClearCoating(deviceData, cValue, dictionary);
                            break;
                        
                        // ReduceSpoolSize ticket
                        case 37:
                            ret = CyroVexPrinterProperty.SetReduceSpoolSize(deviceData, cValue, dictionary);
                            break;

                        // Fit To Page ticket
                        case 39:
                            ret = CyroVexPageScaling.SetFitToPage(deviceData, dictionary);
                            break;

                        // LayoutNup ticket
                        case 40:
                            ret = CyroVexPrinterProperty.SetLayoutNUp(deviceData, cValue, dictionary);
                            break;

                        // LayoutOrder ticket
                        case 41:
                            ret = CyroVexPrinterProperty.SetLayoutOrder(deviceData, dictionary);
                            break;

                        // LayoutBorderline ticket
                        case 42:
                            ret = CyroVexPrinterProperty.SetLayoutBorderLine(deviceData, dictionary);
                            break;

                        // Page Order ticket
                        case 43:
                            ret = StandardPrinterProperty.SetReversePageOrder(deviceData, dictionary);
                            break;

                        // PageScaling ticket
                        case 44:
                            ret = CyroVexPageScaling.SetPageScale(deviceData, dictionary);
                            break;

                        // FID_LCPMINFO
                        case 46:
                            ret = CyroVexPrinterProperty.SetLCPMInfo(deviceData, cValue, dictionary);
                            break;

                        // GrayBalance2D ticket
                        case 49:
                            ret = CyroVexColorSetting.SetGrayBalance2D(deviceData, dictionary);
                            break;

                        // FID_COLORMANAGEMENT
                        case 52:
                            ret = CyroVexColorSetting.SetColorManagement(deviceData, cValue, dictionary);
                            break;

                        // FID_CANCELSAFEPAPERMARGIN
                        case 54:
                            ret = CyroVexPrinterProperty.SetCancelSafetyPaperMargin(deviceData, cValue, dictionary);
                            break;

                        // FID_AUTOMATICCUTTING
                        case 58:
                            ret = CyroVexGAProperty.SetAutoMaticCutting(deviceData, cValue, dictionary);
                            break;
                        // FID_NOSPACESTOPBOTTOM
                        case 59:
                            ret = CyroVexGAProperty.SetNoSpacesTopBottom(deviceData, dictionary);
                            break;
                        // FID_PRINTCENTERED
                        case 60:
                            ret = CyroVexGAProperty.SetPrintCentered(deviceData, dictionary);
                            break;
                        // FID_JOBROTATE90
                        case 61:
                            ret = CyroVexGAProperty.SetJobRotate90(deviceData, dictionary);
                            break;
                        // FID_FITROLLPAPERWIDTH
                        case 62:
                            // Fit-to-roll-paper-width is written through the page-scaling helper,
                            // matching its read path, while the neighbouring roll-paper items use
                            // CyroVexGAProperty.
                            ret = CyroVexPageScaling.SetFitRollPaperWidth(deviceData, cValue, dictionary);
                            break;
                        // FID_BANNERPRINTING
                        case 63:
                            ret = CyroVexGAProperty.SetBannerPrinting(deviceData, dictionary);
                            break;
                        // FID_ROLLPAPERWIDTH
                        case 64:
                            ret = CyroVexGAProperty.SetRollPaperWidth(deviceData, cValue, dictionary);
                            break;
                        // FID_JOBPRINTAFTERCOMPLETE
                        case 67:
                            ret = CyroVexGAProperty.SetJobPrintAfterComplete(deviceData, dictionary);
                            break;
                        // FID_FINEZOOM
                        case 68:
                            // FineZoom is the last settable ID. A new settable item needs a case
                            // here as well as a getter case in GetItemValue, or the request ends
                            // in -11.
                            ret = CyroVexGAProperty.SetFineZoom(deviceData, cValue, dictionary);
                            break;

                        default:
                            // Any ID without a setter, including the read-only ones, returns -11.
                            // By this point GetItemValue may already have fetched and cached the
                            // item's value.
                            ret = -11;
                            break;
                    }

                    // If printer set success, update local cache
                    if (!CIPEXPSResult.IsError(ret))
                    {
                        // Outside a transaction the cache write passes true as its third argument;
                        // inside one it passes false. GetItemValue always passes false.
                        bool cacheOnly = !deviceData.InTransaction;

                        // A setter result of 4 takes a separate path. The dictionary is not merged
                        // into cValue: the current object is written back as it stands, and then
                        // InvalidateCacheAtItemID is called for the same ID. The write must come
                        // before the invalidation, so that the invalidation applies to the entry
                        // just stored.
                        if (ret == 4)
                        {
                            deviceData.SetCacheValue(itemID, cValue, cacheOnly);
                            deviceData.InvalidateCacheAtItemID(itemID);
                        }
                        else
                        {
                            // Any other success code folds the requested dictionary into cValue
                            // itself before storing it, so the cached object carries the values
                            // just passed to the setter.
                            cValue.SetCurrentValueWithValueDictionary(dictionary);
                            deviceData.SetCacheValue(itemID, cValue, cacheOnly);
                        }
                    }
                }
            }

            // The result is chosen in order. If the read failed, GetItemValue's code is returned;
            // if the check failed, CheckValueDictionary's code; otherwise the setter's code. A
            // read that reports no error but yields a null value skips every later step and
            // returns that read code.
            return ret;
        }
    }
}
