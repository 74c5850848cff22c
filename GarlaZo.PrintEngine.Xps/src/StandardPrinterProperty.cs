/*
 * Exposes standard print settings as getter and setter pairs that work on the device's PrintTicket
 * and PrintCapabilities. Each getter reads both objects and packs the supported choices and the
 * current choice into a CIPEValue. Each setter writes one chosen value into a fresh ticket and
 * commits it through DeviceData. List settings turn System.Printing enum members into numeric IDs
 * by adding kCIPEDeviceDependBaseID, and matching Convert/ConvertBack helpers undo that, so an ID
 * from a getter can go straight back to its setter. Every method returns a status: 1 on success,
 * -4 when the ticket or capabilities are missing, -11 when the setting is absent or unsupported,
 * -2 when the input key is missing, and otherwise whatever Commit returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// Stateless helper: every call fetches its own ticket and capabilities from the DeviceData it
    /// is given, so calls can come in any order. A setter's change survives only through the Commit
    /// call it makes.
    /// </summary>
    internal static class StandardPrinterProperty
    {
        /// <summary>
        /// Lists the media types the printer supports, each under an ID, and marks the ticket's
        /// current type as CurrentID. The status is written both to result and into the returned
        /// value, and the CIPEValue is returned even when a check fails.
        /// </summary>
        public static CIPEValue GetMedia(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            // The constructor argument follows a pattern across getters: 1U for on/off flags, 2U
            // for ranges and pages-per-sheet, 4U for the other option lists, and 12U here.
            CIPEValue cipevalue = new CIPEValue(12U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            // A missing ticket is checked before the capabilities are fetched, so a -4 here skips
            // the capabilities lookup.
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.PageMediaType == null
                    || printCapabilities.PageMediaTypeCapability == null)
                {
                    hresult = -11;
                }
                else
                {
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    // The array keeps the order the capabilities report, so IDArray lists the
                    // items in that same order.
                    PageMediaType[] pageMediaTypeCapability = printCapabilities.PageMediaTypeCapability.ToArray();
                    for (int i = 0; i < pageMediaTypeCapability.Length; i++)
                    {
                        PageMediaType option = pageMediaTypeCapability[i];
                        uint num = StandardPrinterProperty.ConvertMedia(deviceData, option);
                        Dictionary<string, object> dictionary = new Dictionary<string, object>();
                        // ItemID holds the boxed uint ID that SetMedia expects back in CurrentID.
                        dictionary["ItemID"] = num;
                        dictionary["ItemName"] = option.ToString();
                        // Both availability fields are always reported as 0 for every media item.
                        dictionary["ItemE2EAvailable"] = 0U;
                        dictionary["ItemCDRAvailable"] = 0U;
                        list.Add(dictionary);
                        // The nullable comparison holds only when the ticket value is non-null and
                        // equal to this item. If the current media is not in the capability list,
                        // CurrentID is never set. If it appears twice, the same ID is written
                        // again.
                        if (option == printTicket.PageMediaType)
                        {
                            cipevalue.ValueDictionary["CurrentID"] = num;
                        }
                    }
                    cipevalue.ValueDictionary["IDArray"] = list;
                }
            }
            // cipevalue is always non-null at this point, so the status is always recorded in the
            // returned value.
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;
            return cipevalue;
        }

        /// <summary>
        /// Applies a media ID from GetMedia. The ID is checked before the ticket is fetched, so a
        /// missing key returns -2 without touching the device.
        /// </summary>
        public static int SetMedia(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            object obj = null;
            // The dictionary must not be null, since TryGetValue is called on it directly.
            bool flag = !dictionary.TryGetValue("CurrentID", out obj);
            int result2;
            if (flag)
            {
                result2 = -2;
            }
            else
            {
                PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
                bool flag2 = printTicket == null;
                if (flag2)
                {
                    result2 = -4;
                }
                else
                {
                    // The unboxing cast needs the value to be a boxed uint, the type GetMedia
                    // stores. A value boxed as any other type throws InvalidCastException here.
                    // The ID is not checked against the capability list before Commit.
                    printTicket.PageMediaType = new PageMediaType?(StandardPrinterProperty.ConvertBackMedia(deviceData, (uint)obj));
                    // The status returned is whatever Commit reports for the modified ticket.
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// Maps a media enum member to its public ID by adding the base offset. For example, a
        /// member with underlying value 5 becomes 257 + 5 = 262.
        /// </summary>
        private static uint ConvertMedia(DeviceData deviceData, PageMediaType option)
        {
            return CIPEDefs.kCIPEDeviceDependBaseID + (uint)option;
        }

        /// <summary>
        /// Inverse of ConvertMedia: ID 262 gives 262 - 257 = 5, the same member again. An ID that
        /// no getter produced may cast to a value with no named member.
        /// </summary>
        private static PageMediaType ConvertBackMedia(DeviceData deviceData, uint optionId)
        {
            return (PageMediaType)(optionId - CIPEDefs.kCIPEDeviceDependBaseID);
        }

        /// <summary>
        /// Reports borderless printing as an on/off flag, CurrentFlag = 1 for Borderless and 0
        /// otherwise, and only when the printer offers both choices.
        /// </summary>
        public static CIPEValue GetE2E(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(1U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.PageBorderless == null
                    || printCapabilities.PageBorderlessCapability == null)
                {
                    hresult = -11;
                }
                else if (printCapabilities.PageBorderlessCapability.Where((item) => item == PageBorderless.Borderless || item == PageBorderless.None).Count() < 2)
                {
                    hresult = -11;
                }
                else
                {
                    PageBorderless? pageBorderless = printTicket.PageBorderless;
                    // The ticket value here equals the enum's zero member, Unknown. An
                    // indeterminate setting cannot be shown as a flag, so it is reported as
                    // unsupported.
                    if ((pageBorderless.GetValueOrDefault() == 0) && (pageBorderless != null))
                    {
                        hresult = -11;
                    }
                    else
                    {
                        // Any known value other than Borderless, such as None, is reported as 0.
                        cipevalue.ValueDictionary["CurrentFlag"] = ((pageBorderless.GetValueOrDefault() == PageBorderless.Borderless && pageBorderless != null) ? 1U : 0U);
                    }
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Sets borderless printing from CurrentFlag. The flag must be a boxed uint: exactly 1
        /// selects Borderless, and any other number selects None.
        /// </summary>
        public static int SetE2E(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            object obj = null;
            bool flag = !dictionary.TryGetValue("CurrentFlag", out obj);
            int result2;
            if (flag)
            {
                result2 = -2;
            }
            else
            {
                PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
                bool flag2 = printTicket == null;
                if (flag2)
                {
                    result2 = -4;
                }
                else
                {
                    printTicket.PageBorderless = new PageBorderless?(((uint)obj == 1U) ? PageBorderless.Borderless : PageBorderless.None);
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// Lists the paper sources (input bins) in the same way as GetMedia. Items carry only
        /// ItemID and ItemName, with no availability fields.
        /// </summary>
        public static CIPEValue GetPaperSource(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(4U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.InputBin == null
                    || printCapabilities.InputBinCapability == null)
                {
                    hresult = -11;
                }
                else
                {
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    InputBin[] inputBinCapability = printCapabilities.InputBinCapability.ToArray();
                    for (int i = 0; i < inputBinCapability.Length; i++)
                    {
                        InputBin option = inputBinCapability[i];
                        uint num = StandardPrinterProperty.ConvertPaperSource(deviceData, option);
                        Dictionary<string, object> dictionary = new Dictionary<string, object>();
                        dictionary["ItemID"] = num;
                        dictionary["ItemName"] = option.ToString();
                        list.Add(dictionary);
                        // CurrentID is set only when the ticket's bin is one of the listed
                        // capabilities. Otherwise the returned value has an IDArray but no
                        // CurrentID.
                        if (option == printTicket.InputBin)
                        {
                            cipevalue.ValueDictionary["CurrentID"] = num;
                        }
                    }
                    cipevalue.ValueDictionary["IDArray"] = list;
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Applies a paper-source ID from GetPaperSource. The key is checked first, and the boxed
        /// uint is turned back into an InputBin through ConvertBackPaperSource before Commit.
        /// </summary>
        public static int SetPaperSource(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            object obj = null;
            bool flag = !dictionary.TryGetValue("CurrentID", out obj);
            int result2;
            if (flag)
            {
                result2 = -2;
            }
            else
            {
                PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
                bool flag2 = printTicket == null;
                if (flag2)
                {
                    result2 = -4;
                }
                else
                {
                    printTicket.InputBin = new InputBin?(StandardPrinterProperty.ConvertBackPaperSource(deviceData, (uint)obj));
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// The same offset scheme as media: an InputBin with value 2 becomes ID 259.
        /// </summary>
        private static uint ConvertPaperSource(DeviceData deviceData, InputBin option)
        {
            return CIPEDefs.kCIPEDeviceDependBaseID + (uint)option;
        }

        /// <summary>
        /// Subtracts the base again, so 259 gives back the InputBin with value 2.
        /// </summary>
        private static InputBin ConvertBackPaperSource(DeviceData deviceData, uint optionId)
        {
            return (InputBin)(optionId - CIPEDefs.kCIPEDeviceDependBaseID);
        }

        /// <summary>
        /// Lists the duplex modes with IDs built by ConvertDuplex and marks the ticket's current
        /// mode. The steps and status codes are the same as in GetPaperSource.
        /// </summary>
        public static CIPEValue GetDuplex(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(4U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.Duplexing == null
                    || printCapabilities.DuplexingCapability == null)
                {
                    hresult = -11;
                }
                else
                {
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    Duplexing[] duplexingCapability = printCapabilities.DuplexingCapability.ToArray();
                    for (int i = 0; i < duplexingCapability.Length; i++)
                    {
                        Duplexing option = duplexingCapability[i];
                        uint num = StandardPrinterProperty.ConvertDuplex(deviceData, option);
                        Dictionary<string, object> dictionary = new Dictionary<string, object>();
                        dictionary["ItemID"] = num;
                        dictionary["ItemName"] = option.ToString();
                        list.Add(dictionary);
                        if (option == printTicket.Duplexing)
                        {
                            cipevalue.ValueDictionary["CurrentID"] = num;
                        }
                    }
                    cipevalue.ValueDictionary["IDArray"] = list;
                }
            }

            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }

            result = hresult;
            return cipevalue;
        }

        /// <summary>
        /// Applies a duplex ID through ConvertBackDuplex and commits. The stored value must be a
        /// boxed uint.
        /// </summary>
        public static int SetDuplex(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            object obj = null;
            bool flag = !dictionary.TryGetValue("CurrentID", out obj);
            int result2;
            if (flag)
            {
                result2 = -2;
            }
            else
            {
                PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
                bool flag2 = printTicket == null;
                if (flag2)
                {
                    result2 = -4;
                }
                else
                {
                    printTicket.Duplexing = new Duplexing?(StandardPrinterProperty.ConvertBackDuplex(deviceData, (uint)obj));
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// A duplex member with value 1 becomes ID 258.
        /// </summary>
        private static uint ConvertDuplex(DeviceData deviceData, Duplexing option)
        {
            return CIPEDefs.kCIPEDeviceDependBaseID + (uint)option;
        }

        /// <summary>
        /// ID 258 gives back the duplex member with value 1.
        /// </summary>
        private static Duplexing ConvertBackDuplex(DeviceData deviceData, uint optionId)
        {
            return (Duplexing)(optionId - CIPEDefs.kCIPEDeviceDependBaseID);
        }

        /// <summary>
        /// Lists the output qualities with IDs from ConvertPrintQuality. CurrentID appears only
        /// when the ticket's quality is in the capability list.
        /// </summary>
        public static CIPEValue GetPrintQuality(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(4U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.OutputQuality == null
                    || printCapabilities.OutputQualityCapability == null)
                {
                    hresult = -11;
                }
                else
                {
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    OutputQuality[] outputQualityCapability = printCapabilities.OutputQualityCapability.ToArray();
                    for (int i = 0; i < outputQualityCapability.Length; i++)
                    {
                        OutputQuality option = outputQualityCapability[i];
                        uint num = StandardPrinterProperty.ConvertPrintQuality(deviceData, option);
                        Dictionary<string, object> dictionary = new Dictionary<string, object>();
                        dictionary["ItemID"] = num;
                        dictionary["ItemName"] = option.ToString();
                        list.Add(dictionary);
                        if (option == printTicket.OutputQuality)
                        {
                            cipevalue.ValueDictionary["CurrentID"] = num;
                        }
                    }
                    cipevalue.ValueDictionary["IDArray"] = list;
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
            
        }

        /// <summary>
        /// Applies a quality ID through ConvertBackPrintQuality and commits the ticket. A missing
        /// CurrentID returns -2.
        /// </summary>
        public static int SetPrintQuality(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            object obj = null;
            bool flag = !dictionary.TryGetValue("CurrentID", out obj);
            int result2;
            if (flag)
            {
                result2 = -2;
            }
            else
            {
                PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
                bool flag2 = printTicket == null;
                if (flag2)
                {
                    result2 = -4;
                }
                else
                {
                    printTicket.OutputQuality = new OutputQuality?(StandardPrinterProperty.ConvertBackPrintQuality(deviceData, (uint)obj));
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// The same offset as the other lists: a quality with value 4 becomes 261.
        /// </summary>
        private static uint ConvertPrintQuality(DeviceData deviceData, OutputQuality option)
        {
            return CIPEDefs.kCIPEDeviceDependBaseID + (uint)option;
        }

        /// <summary>
        /// Subtracts the base, so 261 gives back the quality with value 4.
        /// </summary>
        private static OutputQuality ConvertBackPrintQuality(DeviceData deviceData, uint optionId)
        {
            return (OutputQuality)(optionId - CIPEDefs.kCIPEDeviceDependBaseID);
        }

        /// <summary>
        /// Lists the page orientations. Orientation does not use the offset scheme: its four named
        /// orientations get the small fixed IDs 1 to 4 from ConvertOrientation.
        /// </summary>
        public static CIPEValue GetOrientation(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(4U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.PageOrientation == null
                    || printCapabilities.PageOrientationCapability == null)
                {
                    hresult = -11;
                }
                else
                {
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    PageOrientation[] pageOrientationCapability = printCapabilities.PageOrientationCapability.ToArray();
                    for (int i = 0; i < pageOrientationCapability.Length; i++)
                    {
                        PageOrientation pageOrientation = pageOrientationCapability[i];
                        // The two reverse orientations are listed only when the manager parameter
                        // equals "YES" exactly. Otherwise they are skipped, and a ticket set to a
                        // reverse orientation then has no CurrentID.
                        if (CIPEManager.GetStringParameter("enable_directional_orientation") == "YES" || (pageOrientation != PageOrientation.ReversePortrait && pageOrientation != PageOrientation.ReverseLandscape))
                        {
                            uint num = StandardPrinterProperty.ConvertOrientation(deviceData, pageOrientation);
                            Dictionary<string, object> dictionary = new Dictionary<string, object>();
                            dictionary["ItemID"] = num;
                            dictionary["ItemName"] = pageOrientation.ToString();
                            list.Add(dictionary);
                            // This check sits inside the filter, so a skipped item can never
                            // become the current choice.
                            if (pageOrientation == printTicket.PageOrientation)
                            {
                                cipevalue.ValueDictionary["CurrentID"] = num;
                            }
                        }
                    }
                    cipevalue.ValueDictionary["IDArray"] = list;
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Applies an orientation ID. Unlike SetMedia, the ticket is fetched before the key is
        /// checked, so a missing ticket returns -4 even when the key is also missing.
        /// </summary>
        public static int SetOrientation(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            bool flag = printTicket == null;
            int result2;
            if (flag)
            {
                result2 = -4;
            }
            else
            {
                object obj = null;
                bool flag2 = !dictionary.TryGetValue("CurrentID", out obj);
                if (flag2)
                {
                    result2 = -2;
                }
                else
                {
                    // IDs 1 to 4 map straight to named orientations, and any other ID is treated
                    // as base-offset. Reverse IDs are accepted here even when the getter would
                    // hide them.
                    printTicket.PageOrientation = new PageOrientation?(StandardPrinterProperty.ConvertBackOrientation(deviceData, (uint)obj));
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// Fixed IDs: Portrait 1, Landscape 2, ReversePortrait 3, ReverseLandscape 4. Any other
        /// member, such as the zero member, gets 257 + its value, so the two ranges never overlap.
        /// </summary>
        private static uint ConvertOrientation(DeviceData deviceData, PageOrientation option)
        {
            uint result;
            switch (option)
            {
                case PageOrientation.Portrait:
                    result = 1U;
                    break;
                case PageOrientation.Landscape:
                    result = 2U;
                    break;
                case PageOrientation.ReversePortrait:
                    result = 3U;
                    break;
                case PageOrientation.ReverseLandscape:
                    result = 4U;
                    break;
                default:
                    result = CIPEDefs.kCIPEDeviceDependBaseID + (uint)option;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Inverse of ConvertOrientation: 2 gives Landscape, and 257 gives 257 - 257 = 0, the zero
        /// member.
        /// </summary>
        private static PageOrientation ConvertBackOrientation(DeviceData deviceData, uint optionId)
        {
            uint num = optionId;
            PageOrientation result;
            switch (num)
            {
                case 1U:
                    result = PageOrientation.Portrait;
                    break;
                case 2U:
                    result = PageOrientation.Landscape;
                    break;
                case 3U:
                    result = PageOrientation.ReversePortrait;
                    break;
                case 4U:
                    result = PageOrientation.ReverseLandscape;
                    break;
                default:
                    result = (PageOrientation)(optionId - CIPEDefs.kCIPEDeviceDependBaseID);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reports the copy count as a range: the minimum is always 1, the maximum is the printer's
        /// MaxCopyCount, and the current value comes from the ticket. All three are stored as uint.
        /// </summary>
        public static CIPEValue GetCopies(DeviceData deviceData, out int result)
        {
            int num = 1;
            CIPEValue cipevalue = new CIPEValue(2U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                num = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    num = -4;
                }
                else if (printTicket.CopyCount == null || printCapabilities.MaxCopyCount == null)
                {
                    num = -11;
                }
                else
                {
                    cipevalue.ValueDictionary["ValueRangeMin"] = 1U;
                    // The int-to-uint casts keep positive counts unchanged, so a maximum of 999 is
                    // stored as 999U.
                    cipevalue.ValueDictionary["ValueRangeMax"] = (uint)printCapabilities.MaxCopyCount.Value;
                    cipevalue.ValueDictionary["CurrentValue"] = (uint)printTicket.CopyCount.Value;
                }
            }

            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(num);
            }
            result = num;

            return cipevalue;
        }

        /// <summary>
        /// Sets the copy count from CurrentValue. The ticket must exist first (-4), then the key
        /// (-2).
        /// </summary>
        public static int SetCopies(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            bool flag = printTicket == null;
            int result2;
            if (flag)
            {
                result2 = -4;
            }
            else
            {
                object obj = null;
                bool flag2 = !dictionary.TryGetValue("CurrentValue", out obj);
                if (flag2)
                {
                    result2 = -2;
                }
                else
                {
                    // A boxed uint, as GetCopies stores, or a boxed int is kept. A null or any other
                    // boxed type gives null, which is then written to CopyCount and committed. The
                    // value is not checked against the range GetCopies reports.
                    printTicket.CopyCount = (obj is uint) ? (int?)(int)(uint)obj : (obj as int?);
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// Reports collation as a flag, CurrentFlag = 1 for Collated and 0 for Uncollated. It needs
        /// both choices in the capabilities and rejects a ticket set to the zero member, Unknown.
        /// </summary>
        public static CIPEValue GetCollated(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(1U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.Collation == null
                    || printCapabilities.CollationCapability == null)
                {
                    hresult = -11;
                }
                else if (printCapabilities.CollationCapability.Where((item) => item == Collation.Collated || item == Collation.Uncollated).Count() < 2)
                {
                    hresult = -11;
                }
                else
                {
                    Collation? collation = printTicket.Collation;
                    // The zero member is Unknown: a collation state that cannot be determined is
                    // reported as unsupported, not as a flag.
                    if ((collation.GetValueOrDefault() == 0) && (collation != null))
                    {
                        hresult = -11;
                    }
                    else
                    {
                        cipevalue.ValueDictionary["CurrentFlag"] = ((collation.GetValueOrDefault() == Collation.Collated && collation != null) ? 1U : 0U);
                    }
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Sets collation from CurrentFlag. The ticket is checked first, and a boxed uint of 1
        /// selects Collated while any other number selects Uncollated.
        /// </summary>
        public static int SetCollated(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            bool flag = printTicket == null;
            int result2;
            if (flag)
            {
                result2 = -4;
            }
            else
            {
                object obj = null;
                bool flag2 = !dictionary.TryGetValue("CurrentFlag", out obj);
                if (flag2)
                {
                    result2 = -2;
                }
                else
                {
                    printTicket.Collation = new Collation?(((uint)obj == 1U) ? Collation.Collated : Collation.Uncollated);
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// Lists the pages-per-sheet counts. The count itself is the ID and its text is the name,
        /// so no conversion helper is used.
        /// </summary>
        public static CIPEValue GetLayoutNUp(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(2U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.PagesPerSheet == null
                    || printCapabilities.PagesPerSheetCapability == null)
                {
                    hresult = -11;
                }
                else
                {
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    int[] pagesPerSheetCapability = printCapabilities.PagesPerSheetCapability.ToArray();
                    for (int i = 0; i < pagesPerSheetCapability.Length; i++)
                    {
                        int num = pagesPerSheetCapability[i];
                        Dictionary<string, object> dictionary = new Dictionary<string, object>();
                        // Unlike the other lists, ItemID and CurrentID are boxed int values, not
                        // uint, which matches the 'as int?' read in SetLayoutNUp.
                        dictionary["ItemID"] = num;
                        dictionary["ItemName"] = num.ToString();
                        list.Add(dictionary);
                        int num2 = num;
                        int? pagesPerSheet = printTicket.PagesPerSheet;
                        // This holds only when the ticket has a count and it equals this item. For
                        // example, with a ticket value of 4 and capabilities [1, 2, 4], CurrentID
                        // becomes 4.
                        if (num2 == pagesPerSheet.GetValueOrDefault() && pagesPerSheet != null)
                        {
                            cipevalue.ValueDictionary["CurrentID"] = num;
                        }
                    }
                    cipevalue.ValueDictionary["IDArray"] = list;
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Sets pages per sheet from a CurrentID that holds the count itself, such as 2 for two
        /// pages per side.
        /// </summary>
        public static int SetLayoutNUp(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            bool flag = printTicket == null;
            int result2;
            if (flag)
            {
                result2 = -4;
            }
            else
            {
                object obj = null;
                bool flag2 = !dictionary.TryGetValue("CurrentID", out obj);
                if (flag2)
                {
                    result2 = -2;
                }
                else
                {
                    // A boxed int passes through as-is. Any other type, or a missing value, turns
                    // into null, which is written to the ticket before Commit.
                    printTicket.PagesPerSheet = (obj as int?);
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// Lists the orders in which pages are placed on a sheet, using the standard base-offset
        /// IDs, and marks the ticket's current direction.
        /// </summary>
        public static CIPEValue GetLayoutOrder(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(4U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.PagesPerSheetDirection == null
                    || printCapabilities.PagesPerSheetDirectionCapability == null)
                {
                    hresult = -11;
                }
                else
                {
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    PagesPerSheetDirection[] pagesPerSheetDirectionCapability = printCapabilities.PagesPerSheetDirectionCapability.ToArray();
                    for (int i = 0; i < pagesPerSheetDirectionCapability.Length; i++)
                    {
                        PagesPerSheetDirection option = pagesPerSheetDirectionCapability[i];
                        uint num = StandardPrinterProperty.ConvertLayoutOrder(deviceData, option);
                        Dictionary<string, object> dictionary = new Dictionary<string, object>();
                        dictionary["ItemID"] = num;
                        dictionary["ItemName"] = option.ToString();
                        list.Add(dictionary);
                        if (option == printTicket.PagesPerSheetDirection)
                        {
                            cipevalue.ValueDictionary["CurrentID"] = num;
                        }
                    }
                    cipevalue.ValueDictionary["IDArray"] = list;
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Applies a page-placement ID through ConvertBackLayoutOrder. The key is checked before
        /// the ticket is fetched.
        /// </summary>
        public static int SetLayoutOrder(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            object obj = null;
            bool flag = !dictionary.TryGetValue("CurrentID", out obj);
            int result2;
            if (flag)
            {
                result2 = -2;
            }
            else
            {
                PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
                bool flag2 = printTicket == null;
                if (flag2)
                {
                    result2 = -4;
                }
                else
                {
                    printTicket.PagesPerSheetDirection = new PagesPerSheetDirection?(StandardPrinterProperty.ConvertBackLayoutOrder(deviceData, (uint)obj));
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// A direction with value 3 becomes ID 260.
        /// </summary>
        private static uint ConvertLayoutOrder(DeviceData deviceData, PagesPerSheetDirection option)
        {
            return CIPEDefs.kCIPEDeviceDependBaseID + (uint)option;
        }

        /// <summary>
        /// ID 260 gives back the direction with value 3.
        /// </summary>
        private static PagesPerSheetDirection ConvertBackLayoutOrder(DeviceData deviceData, uint optionId)
        {
            return (PagesPerSheetDirection)(optionId - CIPEDefs.kCIPEDeviceDependBaseID);
        }

        /// <summary>
        /// Reports reverse page order as a flag: 1 when the ticket has Reverse, 0 when it has
        /// Standard. It needs both choices in the capabilities and a ticket value other than the
        /// zero member, Unknown.
        /// </summary>
        public static CIPEValue GetReversePageOrder(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(1U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.PageOrder == null
                    || printCapabilities.PageOrderCapability == null)
                {
                    hresult = -11;
                }
                else if (printCapabilities.PageOrderCapability.Where((item) => item == PageOrder.Reverse || item == PageOrder.Standard).Count() < 2)
                {
                    hresult = -11;
                }
                else
                {
                    PageOrder? pageOrder = printTicket.PageOrder;
                    // The zero member means the order is undetermined, so it is reported as
                    // unsupported.
                    if ((pageOrder.GetValueOrDefault() == 0) && (pageOrder != null))
                    {
                        hresult = -11;
                    }
                    else
                    {
                        cipevalue.ValueDictionary["CurrentFlag"] = ((pageOrder.GetValueOrDefault() == PageOrder.Reverse && pageOrder != null) ? 1U : 0U);
                    }
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Sets the page order from CurrentFlag: a boxed uint of 1 selects Reverse, and any other
        /// number selects Standard.
        /// </summary>
        public static int SetReversePageOrder(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            bool flag = printTicket == null;
            int result2;
            if (flag)
            {
                result2 = -4;
            }
            else
            {
                object obj = null;
                bool flag2 = !dictionary.TryGetValue("CurrentFlag", out obj);
                if (flag2)
                {
                    result2 = -2;
                }
                else
                {
                    printTicket.PageOrder = new PageOrder?(((uint)obj == 1U) ? PageOrder.Reverse : PageOrder.Standard);
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }

        /// <summary>
        /// Reports page scaling as a range: minimum and maximum from PageScalingFactorRange,
        /// current value from the ticket's scaling factor, all cast to uint.
        /// </summary>
        public static CIPEValue GetPageScale(DeviceData deviceData, out int result)
        {
            int hresult = 1;
            CIPEValue cipevalue = new CIPEValue(2U);
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                hresult = -4;
            }
            else
            {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null)
                {
                    hresult = -4;
                }
                else if (printTicket.PageScalingFactor == null
                    || printCapabilities.PageScalingFactorRange == null)
                {
                    hresult = -11;
                }
                else
                {
                    cipevalue.ValueDictionary["ValueRangeMin"] = (uint)printCapabilities.PageScalingFactorRange.MinimumScale;
                    cipevalue.ValueDictionary["ValueRangeMax"] = (uint)printCapabilities.PageScalingFactorRange.MaximumScale;
                    cipevalue.ValueDictionary["CurrentValue"] = (uint)printTicket.PageScalingFactor.Value;
                }
            }
            if (cipevalue != null)
            {
                cipevalue.SetStatusFromResult(hresult);
            }
            result = hresult;

            return cipevalue;
        }

        /// <summary>
        /// Sets the scaling factor from CurrentValue. The ticket is checked before the key.
        /// </summary>
        public static int SetPageScale(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = -11;
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            bool flag = printTicket == null;
            int result2;
            if (flag)
            {
                result2 = -4;
            }
            else
            {
                object obj = null;
                bool flag2 = !dictionary.TryGetValue("CurrentValue", out obj);
                if (flag2)
                {
                    result2 = -2;
                }
                else
                {
                    // Only a boxed uint, as GetPageScale stores, or a boxed int is kept. Any other
                    // type gives null, which is assigned and committed. The value is not checked
                    // against the range GetPageScale reports.
                    printTicket.PageScalingFactor = (obj is uint) ? (int?)(int)(uint)obj : (obj as int?);
                    result2 = deviceData.Commit(printTicket);
                }
            }
            return result2;
        }
    }
}
