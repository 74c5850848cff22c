/*
 * Translates between the print ticket and capabilities held by a DeviceData and flat, numbered
 * option lists for a settings UI, with one Get/Set pair per print setting. Each Get reads the
 * current ticket and capabilities and turns every unconstrained capability option into a
 * dictionary holding ItemID and ItemName, plus extras for some settings. It records the ticket's
 * current choice as CurrentID, CurrentFlag or CurrentValue, and stamps a status on the returned
 * CIPEValue; the same status also comes back through the out parameter. Each Set reads the chosen
 * number from the caller's dictionary, converts it back to a ticket option with the matching
 * Convert/ConvertBack pair, and commits the ticket. GetPrinterSpecs should run first, because the
 * duplex, binding and edge-over methods read the support flags and print-info values it stores.
 * Options the converters cannot name get extended IDs held inside the returned CIPEValue, so that
 * value must be handed back to the matching Set.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using CyroVex;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// Holds no state of its own apart from the field below. Everything it reads or changes lives
    /// in the DeviceData passed to each call: its ticket, capabilities, print-info values and
    /// support flags. Calls on different DeviceData objects therefore do not interact, but calls on
    /// the same one must follow the Get-then-Set order described above.
    /// </summary>
    internal static class CyroVexPrinterProperty
    {
        /// <summary>
        /// Media-type capability entries whose int Option equals this value are treated as extended
        /// options keyed by OptionName, the way other settings treat 0xff. Only GetMedia compares
        /// against it.
        /// </summary>
        private static int PageMediaTypeUnknownOptionValue = 30;
        #region Print
        /// <summary>
        /// Re-initializes the DeviceData to the driver-default ticket, then derives device-wide
        /// facts from that ticket and from the capabilities. Every support flag it touches is reset
        /// before it can be set, so a second call does not keep bits from the first. It returns the
        /// InitializePTPC result on success, or the first error it meets. The print-info values it
        /// stores are read later by GetDuplex, SetDuplex, GetBindDirect, SetBindDirect,
        /// GetBindMargin, SetBindMargin and SetEdgeOver.
        /// </summary>
        public static int GetPrinterSpecs(DeviceData deviceData)
        {
            int result = -1;
            // Must run before the ticket and capabilities are read below, because both are taken
            // from the state this call sets up. Any error it reports is returned unchanged, and in
            // that case no flags are reset.
            result = deviceData.InitializePTPC(InitMode.DriverDefault);
            if (CIPEXPSResult.IsError(result)) return result;
            PrintTicket ptOrg = deviceData.GetPrintTicket<PrintTicket>();
            // A missing ticket or capabilities object ends the method with PE_RES_ILLEGAL_POINTER
            // before any support flag is reset or set.
            if (ptOrg == null) return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            PrintCapabilities pcDev = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (pcDev == null) return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            //  CDR Printer
            deviceData.ResetSupportStatus(SupportStatus.TrayGuide);
            // The CDR flag is a custom capability property read as text. Only the exact string
            // "True" counts, so "true" or a missing property (read with a null default) leaves
            // TrayGuide cleared.
            string cdrStr = pcDev.GetProperty<string>("CDRPrinter", null);
            if (cdrStr == "True")
            {
                deviceData.SetSupportStatus(SupportStatus.TrayGuide);

                // The tray details are stored twice: once as the media size ID under CDRTrayItemId
                // and once as the whole object under CDRInfo. When the property object is absent,
                // TrayGuide stays set but neither value is written by this call.
                CDRTrayInfo cdrTrayInfo = pcDev.GetPropertyObject<CDRTrayInfo>(CDRTrayInfo.Name, CDRTrayInfo.NamespaceUri);
                if (cdrTrayInfo != null)
                {
                    deviceData.SetPrintInfo("CDRTrayItemId", cdrTrayInfo.MediaSizeId);
                    deviceData.SetPrintInfo("CDRInfo", cdrTrayInfo);
                }
            }

            //  Edge Over
            if (ptOrg.PageBorderless != null && ptOrg.PageBorderless.ExpandLevel != null)
            {
                // Stores the default expand level under the same number GetEdgeOver lists for it
                // (Level_0 0, Level_1 1, Level_2 2, Level_3 3). SetEdgeOver uses it in place of the extra
                // 9999 item. When the ticket has no borderless feature or no expand level,
                // EdgeOverDefaultId is not written here.
                uint edgeOverDefaultId = ConvertEdgeOver(deviceData, ptOrg.PageBorderless.ExpandLevel.Option);
                deviceData.SetPrintInfo("EdgeOverDefaultId", edgeOverDefaultId);
            }

            //  Borderless
            deviceData.ResetSupportStatus(SupportStatus.BorderLess);
            // Borderless support needs only one capability entry whose option is Borderless.
            // Whether that entry is constrained is not checked, so a device whose borderless
            // option is currently constrained still gets the flag.
            if (pcDev.PageBorderlessCapability != null)
            {
                if (pcDev.PageBorderlessCapability.Any(item => item.Option == BorderlessOption.Borderless))
                {
                    deviceData.SetSupportStatus(SupportStatus.BorderLess);
                }
            }

            //  Vivid
            deviceData.ResetSupportStatus(SupportStatus.Vivid);
            // Same rule as borderless: any entry with VividOption.On sets the Vivid flag,
            // constrained or not.
            if (pcDev.PageVividCapability != null)
            {
                if (pcDev.PageVividCapability.Any(item => item.Option == VividOption.On))
                {
                    deviceData.SetSupportStatus(SupportStatus.Vivid);
                }
            }

            #region Duplex

            // All three duplex flags are cleared here, but only the two edge flags can be set
            // again below.
            deviceData.ResetSupportStatus(SupportStatus.Duplex);
            deviceData.ResetSupportStatus(SupportStatus.Duplex_ShortEdge);
            deviceData.ResetSupportStatus(SupportStatus.Duplex_LongEdge);
            if (pcDev.JobDuplexAllDocumentsContiguouslyCapability != null)
            {
                bool canDuplex = false;
                // IsDuplexTwoWay records whether long-edge two-sided output is offered. Long edge
                // wins when both edges are listed. A device offering only short edge stores false.
                // A device offering neither leaves IsDuplexTwoWay unwritten by this call and skips
                // the edge checks.
                if (pcDev.JobDuplexAllDocumentsContiguouslyCapability.Any(item => item.Option == DuplexingOption.TwoSidedLongEdge))
                {
                    canDuplex = true;
                    deviceData.SetPrintInfo("IsDuplexTwoWay", true);
                }
                else if (pcDev.JobDuplexAllDocumentsContiguouslyCapability.Any(item => item.Option == DuplexingOption.TwoSidedShortEdge))
                {
                    canDuplex = true;
                    deviceData.SetPrintInfo("IsDuplexTwoWay", false);
                }
                // The edge flags come from JobDuplexModeCapability, which is a separate feature
                // from the duplex list. They are evaluated only after some two-sided option was
                // found above, and only when the device has that list.
                if (canDuplex && pcDev.JobDuplexModeCapability != null)
                {
                    if (pcDev.JobDuplexModeCapability.Any(item => item.Option == DuplexModeOption.Manual))
                    {
                        deviceData.SetSupportStatus(SupportStatus.Duplex_ShortEdge);
                    }
                    if (pcDev.JobDuplexModeCapability.Any(item => item.Option == DuplexModeOption.Automatic))
                    {
                        deviceData.SetSupportStatus(SupportStatus.Duplex_LongEdge);
                    }
                }
            }

            #endregion 

            //  Banned Bind Margin 0
            if (pcDev.JobBindAllDocumentsCapability != null)
            {
                // IsBannedBindMargin0Key is true when the binding capability contains the
                // HasBindingState entry. With it set, GetBindMargin lowers the reported minimum to
                // 0, and SetBindMargin turns a margin below the device minimum into selecting that
                // entry instead of writing a width.
                deviceData.SetPrintInfo("IsBannedBindMargin0Key", pcDev.JobBindAllDocumentsCapability.Any(item => item.Option == BindingOption.HasBindingState));
            }

            //  16 BPC
            deviceData.ResetSupportStatus(SupportStatus.SupportBinding);
            // SupportBinding and SupportLCPM are both cleared; of the two, only SupportLCPM can be
            // set again in this method.
            deviceData.ResetSupportStatus(SupportStatus.SupportLCPM);
            if (pcDev.JobLCPrintModeCapability != null)
            {
                // LC print mode support needs any entry with LCPrintModeOption.On, constrained or
                // not.
                if (pcDev.JobLCPrintModeCapability.Any(item => item.Option == LCPrintModeOption.On))
                {
                    deviceData.SetSupportStatus(SupportStatus.SupportLCPM);
                }
            }

            //  RIP FIFO 16bpc
            deviceData.ResetSupportStatus(SupportStatus.SupportRIP16BPC);
            // Same exact-string rule as the CDR property: only "True" sets SupportRIP16BPC, and a
            // missing property leaves it cleared.
            string rip16Str = pcDev.GetProperty<string>("16bpcSupport", null);
            if (rip16Str == "True")
            {
                deviceData.SetSupportStatus(SupportStatus.SupportRIP16BPC);
            }

            // result still holds the InitializePTPC value here. Error values already returned
            // above, so whatever reaches this line is a non-error code.
            return result;
        }
        #endregion

        #region Cartridge

        /// <summary>
        /// Lists cartridge choices as ItemID/ItemName dictionaries under IDArray, with the ticket's
        /// current cartridge as CurrentID. Status precedence is: missing ticket or capabilities
        /// gives ILLEGAL_POINTER, then a missing cartridge feature gives UNSUPPORTED_FEATURE, then
        /// a list with no unconstrained entries gives NO_AVAILABLE_FEATURE with an empty IDArray
        /// still attached. The returned CIPEValue also carries the extended-option table that
        /// SetCartridge needs.
        /// </summary>
        public static CIPEValue GetCartridge(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            // On any of the early failures the value is still returned, with no IDArray and no
            // CurrentID; only its status tells the caller what went wrong.
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }else{
            // 2. get capability
            
            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (pc == null)
            {
                stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
            // The feature must exist both in the ticket and in the capabilities; either one
            // missing counts as unsupported, not as an error.
            if (pt.PageCartridge == null || pc.PageCartridgeCapability == null)
            {
                stat = (int)(CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE);
            }else{

            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            // Every entry is given an ID, constrained ones included, so extended IDs are also
            // allocated for entries that are never shown. Only unconstrained entries reach
            // IDArray.
            foreach(var item in pc.PageCartridgeCapability){
                // change to uint
                uint optionCode = 0;
                // Entries whose option casts to 0xff have no enum meaning here. Their OptionName
                // is registered with the CIPEValue, and the number it hands back stands for that
                // name. All other entries go through ConvertCartridge.
                if ((int)item.Option == 0xff) {
                    optionCode = ret.AppendExtentedOption(item.OptionName);
                } else {
                    optionCode = ConvertCartridge(deviceData, item.Option);
                }

                // Constrained entries are left out of the list entirely, so they can be neither
                // shown nor marked as current.
                if (!item.Constrained) {
                    var dict = new Dictionary<string, object>();
                    dict["ItemID"] = optionCode;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);

                    // The current choice is matched by OptionName rather than by enum value, which
                    // also works for extended entries. When the ticket's cartridge is constrained
                    // or missing from the capability, CurrentID is never set and the caller sees a
                    // list without a selection.
                    if (item.OptionName == pt.PageCartridge.OptionName) {
                        ret.ValueDictionary["CurrentID"] = optionCode;
                    }
                }
			}

            // An empty list is reported as NO_AVAILABLE_FEATURE rather than unsupported: the
            // feature exists, but every option in it is constrained.
            if (idArray.Count () == 0) {
                stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
            }

            // IDArray is attached even when it is empty, so callers can always read the key once
            // the feature itself is supported.
            ret.ValueDictionary["IDArray"] = idArray;

            }
            }
            }
            if (ret != null)
            {
                // The status is stored in the value and also returned through result, so callers
                // can read it either way.
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the cartridge chosen under CurrentID into the ticket and commits it, returning
        /// the commit result. currentValue must be the CIPEValue returned by GetCartridge, because
        /// only that value can tell extended IDs apart from converter IDs. A missing CurrentID
        /// gives INVALID_PARAM before the ticket is even read.
        /// </summary>
        public static int SetCartridge(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            // Unboxing with (uint) requires the boxed value to be exactly a uint. An int or long
            // stored under CurrentID throws InvalidCastException instead of producing a status
            // code; the same holds for every setter below.
            uint cartridgeId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Extended IDs are written back by OptionName, so the exact capability option is
            // restored. Known IDs go through ConvertBackCartridge to the enum value.
            if (currentValue.IsExtentedOptionId(cartridgeId)) {
                pt.PageCartridge.OptionName = currentValue.GetExtentedOptionName(cartridgeId);
            } else {
                pt.PageCartridge.Option = ConvertBackCartridge(deviceData, cartridgeId);
            }

            // Nothing is written to the device until this commit. The ticket object was changed in
            // place above, and its result is returned unchanged.
            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Maps cartridge options to the UI numbering: Color 1, Black 2, Photo 3,
        /// BlackAndColor 4, BlackAndPhoto 5, PhotoAndColor 6. Any other option passes through as its
        /// numeric enum value. ConvertBackCartridge reverses each pair, so for example Black
        /// becomes 2 here and 2 returns Black.
        /// </summary>
        private static uint ConvertCartridge(DeviceData deviceData, CartridgeOption option)
        {
            switch (option)
            {
            case CartridgeOption.Black:
                return 2;
            case CartridgeOption.BlackAndColor:
                return 4;
            case CartridgeOption.BlackAndPhoto:
                return 5;
            case CartridgeOption.Color:
                return 1;
            case CartridgeOption.Photo:
                return 3;
            case CartridgeOption.PhotoAndColor:
                return 6;
            default:
				return (uint)option;
            }
        }

        /// <summary>
        /// Inverse of ConvertCartridge. Unlisted IDs are cast straight to the enum, so an ID that
        /// passed through unchanged round-trips to the same option value.
        /// </summary>
        private static CartridgeOption ConvertBackCartridge(DeviceData deviceData, uint optionId)
        {
            switch (optionId) {
			case 2:
				return CartridgeOption.Black;
			case 4:
				return CartridgeOption.BlackAndColor;
			case 5:
				return CartridgeOption.BlackAndPhoto;
			case 1:
				return CartridgeOption.Color;
			case 3:
				return CartridgeOption.Photo;
			case 6:
				return CartridgeOption.PhotoAndColor;
			default:
				return (CartridgeOption)optionId;
			}
        }

        #endregion
        
        #region Media

        /// <summary>
        /// Builds the media-type list with the same scheme as GetCartridge, adding per-item fields.
        /// ItemE2EAvailable and ItemCDRAvailable are 1 or 0, taken from the entry's borderless and
        /// CDR flags. ItemMarginType is added when the engine parameter asks for it.
        /// </summary>
        public static CIPEValue GetMedia(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(12);

            // Margin Type support
            bool should_fill_media_margin_type = false;
            // Margin types are added only when the engine parameter request_media_margin_type is
            // exactly YES. The flag is read once per call, before the ticket, so it applies to
            // every item or to none.
            if (CIPEManager.GetStringParameter("request_media_margin_type") == "YES")
            {
                should_fill_media_margin_type = true;
            }

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    // Media needs both the ticket's media type and the capability list; either one
                    // missing makes the feature unsupported.
                    if (pt.PageMediaType == null || pc.PageMediaTypeCapability == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {

                        List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();

                        foreach(var item in pc.PageMediaTypeCapability){
                            // change to uint
                            uint optionCode = 0;
                            // Media options are plain ints, so the extended marker here is
                            // PageMediaTypeUnknownOptionValue rather than 0xff. Such entries get
                            // an extended ID keyed by OptionName.
                            if (item.Option == PageMediaTypeUnknownOptionValue)
                            {
                                optionCode = ret.AppendExtentedOption(item.OptionName);
                            }
                            else
                            {
                                optionCode = ConvertMedia(deviceData, item.Option);
                            }

                            // As elsewhere, IDs are allocated before this filter, so constrained
                            // extended entries also occupy extended IDs without being listed.
                            if (!item.Constrained) {
                                var dict = new Dictionary<string, object>();
                                dict["ItemID"] = optionCode;
                                dict["ItemName"] = item.DisplayName;
                                // The two availability fields are stored as uint 1 or 0 rather
                                // than bool, the same numeric form used by the flag settings.
                                dict["ItemE2EAvailable"] = (item.HasBorderlessPrinting)?(uint)1:(uint)0;
                                dict["ItemCDRAvailable"] = (item.HasCDRPrinting)?(uint)1:(uint)0;

                                // Margin Type support
                                if (should_fill_media_margin_type)
                                {
                                    // A null or empty HasMarginType is stored as an empty string.
                                    // Once margin types are requested, the key is therefore
                                    // present on every item and always holds a string.
                                    dict["ItemMarginType"] = (string.IsNullOrEmpty(item.HasMarginType) ? "" : item.HasMarginType);
                                }

                                idArray.Add(dict);

                                // Matched by OptionName, so an extended media type can also be
                                // marked as current.
                                if (item.OptionName == pt.PageMediaType.OptionName) {
                                    ret.ValueDictionary["CurrentID"] = optionCode;
                                }
                            }
                        }

                        if (idArray.Count () == 0) {
                            stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                        }

                        ret.ValueDictionary["IDArray"] = idArray;

                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen media type and commits it. Media IDs are the raw int option values,
        /// because ConvertMedia and ConvertBackMedia only cast, so a non-extended ID is written
        /// straight back as that option number. Extended IDs need the CIPEValue from GetMedia.
        /// </summary>
        public static int SetMedia(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            // Same unboxing rule as the other setters: CurrentID must hold a boxed uint.
            uint mediaId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Extended IDs are written back by name so the exact media entry is restored; all
            // other IDs are cast back to the int option.
            if (currentValue.IsExtentedOptionId(mediaId)) {
                pt.PageMediaType.OptionName = currentValue.GetExtentedOptionName(mediaId);
            } else {
                pt.PageMediaType.Option = ConvertBackMedia(deviceData, mediaId);
            }

            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Identity mapping: the UI ID equals the capability's int option value.
        /// </summary>
        private static uint ConvertMedia(DeviceData deviceData, int option)
        {
            return (uint)option;
        }

        /// <summary>
        /// Identity mapping back to the int option; kept as a pair with ConvertMedia so SetMedia
        /// matches the other setters.
        /// </summary>
        private static int ConvertBackMedia(DeviceData deviceData, uint optionId)
        {
            return (int)optionId;
        }

        #endregion
        
        #region E2E

        /// <summary>
        /// Reports borderless as a 0/1 CurrentFlag rather than as a list. The feature counts as
        /// supported only when the capability has at least two entries that are Borderless or
        /// None. It counts as available only when at least two entries are unconstrained.
        /// Otherwise UNSUPPORTED_FEATURE or NO_AVAILABLE_FEATURE is returned without a flag.
        /// </summary>
        public static CIPEValue GetE2E(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(1);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }else{
            // 2. get capability
            
            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (pc == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
            // Missing ticket feature or capability list means unsupported, checked before any
            // counting.
            if (pt.PageBorderless == null || pc.PageBorderlessCapability == null)
            {
                stat  = (int)(CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE);
            }            
            else if (pc.PageBorderlessCapability.Where(item => item.Option == BorderlessOption.Borderless || item.Option == BorderlessOption.None).Count() < 2)
            {
                // A device offering only one of the two states has nothing to toggle, so it is
                // reported as unsupported.
                stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
            }
            else if (pc.PageBorderlessCapability.Where(item => item.Constrained == false).Count() < 2)
            {
                // With fewer than two unconstrained entries the state cannot currently be changed,
                // which is reported as not available rather than unsupported.
                stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
            }
            else
            {
                PageBorderless current = pt.PageBorderless;
                // A ticket option outside the enum (0xff) cannot be expressed as a flag, so it is
                // reported as unsupported and CurrentFlag is left out.
                if ((int)current.Option == 0xff) {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                } else {
                    // Any option other than Borderless maps to 0, so None and any other
                    // enum value both read as off.
                    ret.ValueDictionary["CurrentFlag"] = (current.Option == BorderlessOption.Borderless)?((uint)1):((uint)0);
                }
            }
            }
            }
            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the borderless flag and commits it. Only a flag of exactly 1 selects Borderless;
        /// 0 and any other number select None. No CIPEValue is needed because a flag has
        /// no extended options.
        /// </summary>
        public static int SetE2E(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            // CurrentFlag must be a boxed uint, the same form GetE2E stores.
            uint flag = (uint)dictionary["CurrentFlag"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Writes into the borderless feature object already held by the ticket; the ticket is
            // committed next.
            pt.PageBorderless.Option = (flag==1)?(BorderlessOption.Borderless):(BorderlessOption.None);

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region Paper Source - Input Bin

        /// <summary>
        /// Lists input bins with the same scheme as GetCartridge, taking IDs from
        /// ConvertPaperSource. The returned value must be passed to SetPaperSource so extended bins
        /// can be resolved by name.
        /// </summary>
        public static CIPEValue GetPaperSource(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }else{
            // 2. get capability
            
            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (pc == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
            if (pt.JobInputBin == null || pc.JobInputBinCapability == null)
            {
                stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
            }else{
            
            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            // Each bin gets an ID before the constrained check, so extended IDs also exist for
            // constrained bins that never appear in IDArray.
            foreach(var item in pc.JobInputBinCapability){
                // change to uint
                uint optionCode = 0;
                // Bins whose option casts to 0xff are registered by OptionName; all others use the
                // fixed numbering from ConvertPaperSource.
                if ((int)item.Option == 0xff) {
                    optionCode = ret.AppendExtentedOption(item.OptionName);
                } else {
                    optionCode = ConvertPaperSource(deviceData, item.Option);
                }

                if (!item.Constrained) {
                    var dict = new Dictionary<string, object>();
                    dict["ItemID"] = optionCode;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);

                    if (item.OptionName == pt.JobInputBin.OptionName) {
                        ret.ValueDictionary["CurrentID"] = optionCode;
                    }
                }
            }

            if (idArray.Count () == 0) {
                stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
            }

            ret.ValueDictionary["IDArray"] = idArray;

            }
            }
            }
            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen input bin and commits it. When the bin ends up as UseFormSetting, it
        /// also copies the form-tray assignments. For each unconstrained tray assignment it commits
        /// that assignment on a user-default ticket, reads the media types and output sizes for
        /// assignments 1 to 3, and carries them onto the working ticket. The return value is the
        /// input-bin commit result, replaced only by ILLEGAL_POINTER or UNSUPPORTED_FEATURE from
        /// the form-setting checks; the tray-assignment commits only decide whether each later step
        /// runs.
        /// </summary>
        public static int SetPaperSource(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            // Holds the result of each tray-assignment commit. It gates the copy and restore steps
            // below and is never returned.
            int resultAFPTMediaType = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            // CurrentID must be a boxed uint, as in the other setters.
            uint inputBinId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
	
            // Extended bins are written by name, known IDs through ConvertBackPaperSource.
            if (currentValue.IsExtentedOptionId(inputBinId)) {
                pt.JobInputBin.OptionName = currentValue.GetExtentedOptionName(inputBinId);
            } else {
                pt.JobInputBin.Option = ConvertBackPaperSource(deviceData, inputBinId);
            }

            // The input bin is committed before the form-setting work, so it stays applied even
            // when the steps below fail or are skipped.
            result = deviceData.Commit(pt);

            // Choosing ID 62 from the list converts back to UseFormSetting and takes this path;
            // every other bin returns the commit result right after it.
            if (pt.JobInputBin.Option == InputBinOption.UseFormSetting)
            {
                // The capabilities are read only on this path; a missing object overwrites the
                // successful commit result with ILLEGAL_POINTER.
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    result = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }else{
                // The form-tray assignment feature must exist in both the ticket and the
                // capabilities; otherwise the result becomes UNSUPPORTED_FEATURE even though the
                // input bin was already committed.
                if (pt.PageFormTrayAssign_InputBin == null || pc.PageFormTrayAssign_InputBinCapability == null)
                {
                    result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }else{
                    //  Get exist item numbers
                    int availableItemNum = 0;
                    // Counts unconstrained input bins. With none, the whole form-setting copy is
                    // skipped and the commit result is returned.
                    foreach (IJobInputBin jobInputBinItem in pc.JobInputBinCapability)
                    {
                        JobInputBin item = (JobInputBin)jobInputBinItem;
                        if (!item.Constrained)
                        {
                            ++availableItemNum;
                        }
                    }
                    if (availableItemNum != 0)
                    {
                        // A fresh user-default ticket serves as the scratch ticket. The copy runs
                        // only when it can be created.
                        PrintTicket ptOrg = deviceData.CreatePrintTicket<PrintTicket>(InitMode.UserDefault);
                        if (ptOrg != null)
                        {
                            // SelectPrintTicket makes the scratch ticket current and hands back a
                            // ticket that is kept as ptOld; that ticket is selected again after
                            // each assignment is read and once more at the end.
                            PrintTicket ptOld = deviceData.SelectPrintTicket<PrintTicket>(ptOrg);
                            // Capabilities are fetched after selecting the user-default ticket, so
                            // the tray-assignment list and its constraints reflect that ticket
                            // rather than the working one.
                            PrintCapabilities pcCur = deviceData.GetPrintCapabilities<PrintCapabilities>();
                            if (pcCur != null)
                            {
                                // Each unconstrained tray assignment is processed in turn. The
                                // working ticket ends up holding the values from the last
                                // assignment whose commits succeeded.
                                foreach (IPageFormTrayAssign_InputBin item in pcCur.PageFormTrayAssign_InputBinCapability)
                                {
                                    if (!item.Constrained)
                                    {
                                        // The ticket is fetched again on every pass because the
                                        // selected ticket changes during the loop.
                                        pt = deviceData.GetPrintTicket<PrintTicket>();
                                        if (pt != null)
                                        {
                                            pt.PageFormTrayAssign_InputBin.Option = item.Option;

                                            // Committing the assignment on the scratch ticket lets
                                            // the media types and output sizes for assignments 1
                                            // to 3 be read back from it. They are captured before
                                            // switching back to the working ticket.
                                            resultAFPTMediaType = deviceData.Commit(pt);

                                            // If this commit fails, nothing is copied for this
                                            // assignment and the loop moves on without switching
                                            // tickets.
                                            if (!CIPEXPSResult.IsError(resultAFPTMediaType))
                                            {
												PageMediaTypeOfFormTrayAssign_1 mediaTypeAssign1 = pt.PageMediaTypeOfFormTrayAssign_1;
                                                PageMediaTypeOfFormTrayAssign_2 mediaTypeAssign2 = pt.PageMediaTypeOfFormTrayAssign_2;
                                                PageMediaTypeOfFormTrayAssign_3 mediaTypeAssign3 = pt.PageMediaTypeOfFormTrayAssign_3;

                                                FormTrayAssignFeatureOption outputMediaAssign1 = pt.PageOutputMediaSizeOfFormTrayAssign_1;
                                                FormTrayAssignFeatureOption outputMediaAssign2 = pt.PageOutputMediaSizeOfFormTrayAssign_2;
                                                FormTrayAssignFeatureOption outputMediaAssign3 = pt.PageOutputMediaSizeOfFormTrayAssign_3;

                                                // Switches back to the working ticket. The captured
                                                // objects are only read for their Option values
                                                // below.
                                                deviceData.SelectPrintTicket<PrintTicket>(ptOld);

                                                pt = deviceData.GetPrintTicket<PrintTicket>();
                                                if (pt != null)
                                                {
                                                    // The same tray assignment is set on the working
                                                    // ticket, so the copied media types and sizes belong
                                                    // to it.
                                                    pt.PageFormTrayAssign_InputBin.Option = item.Option;

                                                    // Each value is copied only when both the working
                                                    // ticket and the captured ticket have that
                                                    // assignment; a missing one leaves the working
                                                    // ticket's value as it was.
                                                    if (pt.PageMediaTypeOfFormTrayAssign_1 != null && mediaTypeAssign1 != null)
                                                    {
                                                        pt.PageMediaTypeOfFormTrayAssign_1.Option = mediaTypeAssign1.Option;
                                                    }
                                                    if (pt.PageMediaTypeOfFormTrayAssign_2 != null && mediaTypeAssign2 != null)
                                                    {
                                                        pt.PageMediaTypeOfFormTrayAssign_2.Option = mediaTypeAssign2.Option;
                                                    }
                                                    if (pt.PageMediaTypeOfFormTrayAssign_3 != null && mediaTypeAssign3 != null)
                                                    {
                                                        pt.PageMediaTypeOfFormTrayAssign_3.Option = mediaTypeAssign3.Option;
                                                    }

                                                    // Output sizes follow the same rule as the media
                                                    // types: copied only when both sides hold the
                                                    // assignment.
                                                    if (pt.PageOutputMediaSizeOfFormTrayAssign_1 != null && outputMediaAssign1 != null)
                                                    {
                                                        pt.PageOutputMediaSizeOfFormTrayAssign_1.Option = outputMediaAssign1.Option;
                                                    }
                                                    if (pt.PageOutputMediaSizeOfFormTrayAssign_2 != null && outputMediaAssign2 != null)
                                                    {
                                                        pt.PageOutputMediaSizeOfFormTrayAssign_2.Option = outputMediaAssign2.Option;
                                                    }
                                                    if (pt.PageOutputMediaSizeOfFormTrayAssign_3 != null && outputMediaAssign3 != null)
                                                    {
                                                        pt.PageOutputMediaSizeOfFormTrayAssign_3.Option = outputMediaAssign3.Option;
                                                    }

                                                    // Commits the working ticket with the tray
                                                    // assignment and the copied media types and sizes in
                                                    // one step.
                                                    resultAFPTMediaType = deviceData.Commit(pt);

                                                    // After a successful commit the user-default ticket
                                                    // is selected again, so the next pass of the loop
                                                    // sets its assignment on that ticket.
                                                    if (!CIPEXPSResult.IsError(resultAFPTMediaType))
                                                    {
                                                        //  Restore Option
                                                        deviceData.SelectPrintTicket<PrintTicket>(ptOrg);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Whatever happened in the loop, the working ticket is selected again
                            // at the end, so later Get and Set calls act on it rather than on the
                            // scratch ticket.
                            if (ptOld != null)
                            {
                                deviceData.SelectPrintTicket<PrintTicket>(ptOld);
                            }
                        }
                    }
                }
                }
            }

            // Only result is returned; resultAFPTMediaType never reaches the caller.
            return result;
        }

        /// <summary>
        /// Maps input bins to fixed UI numbers, for example AutoFeed 4, MPTray 7 and UseFormSetting
        /// 62. Tray2_360_120 and Tray_360_120 share 72, and ConvertBackPaperSource turns 72 into
        /// Tray2_360_120, so choosing Tray_360_120 from the list writes Tray2_360_120. Unlisted
        /// options pass through as their numeric value.
        /// </summary>
        private static uint ConvertPaperSource(DeviceData deviceData, InputBinOption option)
        {
			switch (option) {
			case InputBinOption.AutoFeed:
				return 4;
			case InputBinOption.MPTray:
				return 7;
			case InputBinOption.Vertical1:
				return 8;
			case InputBinOption.Vertical2:
				return 15;
			case InputBinOption.Tray2:
				return 20;
			case InputBinOption.Tray3:
				return 26;
			case InputBinOption.LargeCapacity2Tray:
				return 60;
			case InputBinOption.LargeCapacity3Tray:
				return 61;
			case InputBinOption.Lower1stCassette:
				return 35;
			case InputBinOption.Lower2ndCassette:
				return 29;
			case InputBinOption.Cardboard:
				return 31;
			case InputBinOption.UseFormSetting:
				return 62;
			case InputBinOption.MPTray_Large:
				return 32;
			case InputBinOption.MPTray_Small:
				return 33;
			case InputBinOption.SideFeed:
				return 63;
			case InputBinOption.TransparentFilm:
				return 36;
			case InputBinOption.Glossy:
				return 38;
			case InputBinOption.Upper1stCassette:
				return 27;
			case InputBinOption.Upper2ndCassette:
				return 28;
			case InputBinOption.LargeCapacityTray:
				return 46;
			case InputBinOption.Tray1_360_120:
				return 71;
			case InputBinOption.Tray2_360_120:
			case InputBinOption.Tray_360_120:
				return 72;
			case InputBinOption.LastUsed360_120:
				return 73;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// Inverse of ConvertPaperSource with extra inputs: 34 and 39 also select MPTray_Large, and
        /// 70 also selects AutoFeed, though no forward mapping produces these numbers. Any other
        /// number is cast straight to InputBinOption.
        /// </summary>
        private static InputBinOption ConvertBackPaperSource(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 4:
				return InputBinOption.AutoFeed;
			case 7:
				return InputBinOption.MPTray;
			case 8:
				return InputBinOption.Vertical1;
			case 15:
				return InputBinOption.Vertical2;
			case 20:
				return InputBinOption.Tray2;
			case 26:
				return InputBinOption.Tray3;
			case 60:
				return InputBinOption.LargeCapacity2Tray;
			case 61:
				return InputBinOption.LargeCapacity3Tray;
			case 35:
				return InputBinOption.Lower1stCassette;
			case 29:
				return InputBinOption.Lower2ndCassette;
			case 31:
				return InputBinOption.Cardboard;
			case 62:
				return InputBinOption.UseFormSetting;
			case 32:
            case 34:
            case 39:
				return InputBinOption.MPTray_Large;
			case 33:
				return InputBinOption.MPTray_Small;
			case 63:
				return InputBinOption.SideFeed;
			case 36:
				return InputBinOption.TransparentFilm;
			case 38:
				return InputBinOption.Glossy;
			case 27:
				return InputBinOption.Upper1stCassette;
			case 28:
				return InputBinOption.Upper2ndCassette;
			case 46:
				return InputBinOption.LargeCapacityTray;
			case 70:
				return InputBinOption.AutoFeed;
			case 71:
				return InputBinOption.Tray1_360_120;
			case 72:
				return InputBinOption.Tray2_360_120;
			case 73:
				return InputBinOption.LastUsed360_120;
			default:
				return (InputBinOption)optionId;
			}
        }

        #endregion

        #region Duplex

        /// <summary>
        /// Presents duplex as at most two choices: one-sided as ID 0 and two-sided as ID 1. The
        /// two-sided entry is the single edge that fits the device and the current binding. Entries
        /// with option 0xff are skipped rather than given extended IDs, so SetDuplex takes no
        /// CIPEValue.
        /// </summary>
        public static CIPEValue GetDuplex(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

        	// 1. get current
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
            // 2. get capability
            
            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (pc == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
            // Needs both the ticket's duplex feature and the capability list; either missing makes
            // the feature unsupported.
            if (pt.JobDuplexAllDocumentsContiguously == null || pc.JobDuplexAllDocumentsContiguouslyCapability == null)
            {
                stat = (int)(CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE);
            }
            else
            {           
                // The default edge is short edge. It stays so when IsDuplexTwoWay is false,
                // meaning only short edge is offered, and when the binding is not one of the four
                // sides handled below.
                DuplexingOption twowayType = DuplexingOption.TwoSidedShortEdge;
                if (deviceData.GetPrintInfoValue<bool>("IsDuplexTwoWay") == false)
                {
                    twowayType = DuplexingOption.TwoSidedShortEdge;
                }
                else
                {
                    // Binding decides the edge only when both the ticket and the capabilities
                    // carry the binding feature; otherwise the short-edge default stands.
                    if (pt.JobBindAllDocuments != null && pc.JobBindAllDocumentsCapability != null)
                    {
                        BindingOption bindingStatus = pt.JobBindAllDocuments.Option;

                        // HasBindingState is a ticket state rather than a side, so the side is
                        // taken from the HasBindingState property of the matching capability
                        // entry. Example: a ticket on HasBindingState whose entry reports
                        // a Shortside binding gives long edge.
                        if(bindingStatus == BindingOption.HasBindingState)
                        {
                            IJobBindAllDocuments item  = pc.JobBindAllDocumentsCapability.First(item2 => item2.Option == BindingOption.HasBindingState);
                            if(item != null)
                            {
                                bindingStatus = item.HasBindingState;
                            }
                        }

                        // Longside bindings select short edge, Shortside bindings select
                        // long edge, and any other binding keeps the default. SetDuplex and
                        // SetBindDirect apply the same rule, so all three agree.
                        switch (bindingStatus)
                        {
                            case BindingOption.Longside_Right_or_Bottom:
                            case BindingOption.Longside_Left_or_Top:
                                twowayType = DuplexingOption.TwoSidedShortEdge;
                                break;
                            case BindingOption.Shortside_Right_or_Bottom:
                            case BindingOption.Shortside_Left_or_Top:
                                twowayType = DuplexingOption.TwoSidedLongEdge;
                                break;
                        }
                    }
                }

                // Items are added in capability order, so OneSided and the chosen edge appear in
                // whatever order the device lists them.
                List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                foreach (IJobDuplexAllDocumentsContiguously item in pc.JobDuplexAllDocumentsContiguouslyCapability)
                {
                    // 0xff entries are skipped, not registered, so no extended IDs exist for
                    // duplex.
                    if ((int)item.Option != 0xff)
                    {
                        uint optionCode = ConvertDuplex(deviceData, item.Option);

                        // Constrained entries are dropped even when they match the chosen edge,
                        // which can leave only the one-sided entry.
                        if (!item.Constrained)
                        {
                            var dict = new Dictionary<string, object>();
                            // Only OneSided and the chosen edge are listed; the other edge is
                            // dropped even when the device supports it. Example: capability
                            // OneSided, TwoSidedShortEdge, TwoSidedLongEdge with a Shortside binding gives
                            // OneSided as ID 0 and TwoSidedLongEdge as ID 1.
                            if (item.Option == DuplexingOption.OneSided || item.Option == twowayType)
                            {
                                dict["ItemID"] = optionCode;
                                dict["ItemName"] = item.DisplayName;
                                idArray.Add(dict);

                                // Matched by OptionName, so when the ticket holds the edge that
                                // was dropped, CurrentID is not set.
                                if (item.OptionName == pt.JobDuplexAllDocumentsContiguously.OptionName)
                                {
                                    ret.ValueDictionary["CurrentID"] = optionCode;
                                }
                            }
                        }
                    }
                }

                // An empty list means neither one-sided nor the chosen edge is available.
                if (idArray.Count() == 0)
                {
                    stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                }
                else
                {
                    // A single remaining item with ID 0 means only one-sided printing can be
                    // chosen. That is reported as NO_AVAILABLE_FEATURE even though IDArray holds
                    // the item.
                    if ((idArray.Count() == 1) && (idArray[0].ContainsKey("ItemID")))
                    {
                        uint optionCode = (uint)idArray[0]["ItemID"];
                        if (optionCode == 0)
                        {
                            stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                        }
                    }
                }

                // IDArray is attached in all of the above cases, including the
                // NO_AVAILABLE_FEATURE ones.
                ret.ValueDictionary["IDArray"] = idArray;
            }
            }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Turns ID 0 into OneSided and any two-sided choice into the edge GetDuplex would have
        /// listed. It re-derives that edge from IsDuplexTwoWay and the ticket's binding, so the UI
        /// never picks the edge itself. Returns INVALID_PARAM without CurrentID, and the commit
        /// result otherwise.
        /// </summary>
        public static int SetDuplex(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_SUCCEED;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            // CurrentID must be a boxed uint; GetDuplex only produces 0 and 1 for the listed
            // items.
            uint duplexId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // ID 1 converts to TwoSidedShortEdge here; the steps below may replace it with long
            // edge.
            DuplexingOption option = ConvertBackDuplex(deviceData, duplexId);

            // The edge logic runs only for two-sided choices; OneSided is written as it is.
            if (option != DuplexingOption.OneSided)
            {
                // Without two-way duplex only short edge exists, so every two-sided choice becomes
                // short edge regardless of binding.
                if (deviceData.GetPrintInfoValue<bool>("IsDuplexTwoWay") == false)
                {
                    option = DuplexingOption.TwoSidedShortEdge;
                }
                else
                {
                    // Unlike GetDuplex, only the ticket's binding is required here. The
                    // capabilities are read only when the ticket holds HasBindingState, and a
                    // missing capabilities object then returns ILLEGAL_POINTER without committing.
                    if (pt.JobBindAllDocuments != null)
                    {
                        BindingOption bindingStatus = pt.JobBindAllDocuments.Option;

                        // As in GetDuplex, HasBindingState is replaced by the side stored on its
                        // capability entry before choosing the edge.
                        if (bindingStatus == BindingOption.HasBindingState)
                        {
                            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                            if (pc == null)
                            {
                                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                            }
                            IJobBindAllDocuments item = pc.JobBindAllDocumentsCapability.First(item2 => item2.Option == BindingOption.HasBindingState);
                            if (item != null)
                            {
                                bindingStatus = item.HasBindingState;
                            }
                        }

                        switch (bindingStatus)
                        {
                            case BindingOption.Longside_Right_or_Bottom:
                            case BindingOption.Longside_Left_or_Top:
                                option = DuplexingOption.TwoSidedShortEdge;
                                break;
                            case BindingOption.Shortside_Right_or_Bottom:
                            case BindingOption.Shortside_Left_or_Top:
                                option = DuplexingOption.TwoSidedLongEdge;
                                break;
                        }
                    }
                }
            }

            // Writes the chosen option into the ticket's duplex feature; the edge selected
            // separately by SetDuplexUnit lives in its DuplexModeOption and is not touched here.
            pt.JobDuplexAllDocumentsContiguously.Option = option;

            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Both edges map to ID 1 because GetDuplex lists at most one of them. OneSided is 0 and
        /// anything else passes through.
        /// </summary>
        private static uint ConvertDuplex(DeviceData deviceData, DuplexingOption option)
        {
            switch (option)
            {
            case DuplexingOption.OneSided:
                return 0;
            case DuplexingOption.TwoSidedShortEdge:
                return 1;
            case DuplexingOption.TwoSidedLongEdge:
                return 1;
            default:
                return (uint)option;
            }
        }

        /// <summary>
        /// ID 1 always returns short edge; SetDuplex decides the actual edge afterwards.
        /// </summary>
        private static DuplexingOption ConvertBackDuplex(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
            case 0:
                return DuplexingOption.OneSided;
            case 1:
                return DuplexingOption.TwoSidedShortEdge;
            default:
                return (DuplexingOption)optionId;
            }
        }

        #endregion

        #region Print Quality
        /// <summary>
        /// Lists quality levels with the same scheme as GetCartridge, with IDs from
        /// ConvertPrintQuality. Extended levels get IDs from the returned CIPEValue.
        /// </summary>
        public static CIPEValue GetPrintQuality(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    if (pt.PageOutputQuality == null || pc.PageOutputQualityCapability == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }else{

                        List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                        foreach(var item in pc.PageOutputQualityCapability){
                            // change to uint
                            uint optionCode = 0;
                            // Levels whose option casts to 0xff are registered by name; others use
                            // the fixed numbering.
                            if ((int)item.Option == 0xff)
                            {
                                optionCode = ret.AppendExtentedOption(item.OptionName);
                            }else{
                                optionCode = ConvertPrintQuality(deviceData, item.Option);
                            }
                            if (!item.Constrained) {
                                var dict = new Dictionary<string, object>();
                                dict["ItemID"] = optionCode;
                                dict["ItemName"] = item.DisplayName;
                                idArray.Add(dict);

                                if (item.OptionName == pt.PageOutputQuality.OptionName) {
                                    ret.ValueDictionary["CurrentID"] = optionCode;
                                }
                            }
                        }

                        if (idArray.Count () == 0) {
                            stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                        }

                        ret.ValueDictionary["IDArray"] = idArray;
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen quality level and commits it. currentValue must come from
        /// GetPrintQuality so extended IDs resolve to their option names.
        /// </summary>
        public static int SetPrintQuality(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint printQualityId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Extended IDs are written by name, the rest through ConvertBackPrintQuality.
            if (currentValue.IsExtentedOptionId(printQualityId)) {
                pt.PageOutputQuality.OptionName = currentValue.GetExtentedOptionName(printQualityId);
            } else {
                pt.PageOutputQuality.Option = ConvertBackPrintQuality(deviceData, printQualityId);
            }
            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Fixed UI numbering: Photo 0, Premium 1, Fine1 2, Draft 3, Standard 4, Fine2 5, Fine3 6,
        /// GPreview1 7, GPreview2 8; unlisted options pass through. GetPrintQualityInfo uses the
        /// same numbers, so both lists agree.
        /// </summary>
        private static uint ConvertPrintQuality(DeviceData deviceData, OutputQualityOption option)
        {
			switch (option)
			{
			case OutputQualityOption.Photo:
				return 0U;
			case OutputQualityOption.Premium:
				return 1U;
			case OutputQualityOption.Standard:
				return 4U;
			case OutputQualityOption.Fine2:
				return 5U;
			case OutputQualityOption.Fine3:
				return 6U;
			case OutputQualityOption.GPreview1:
				return 7U;
			case OutputQualityOption.GPreview2:
				return 8U;
			case OutputQualityOption.Draft:
				return 3U;
			case OutputQualityOption.Fine1:
				return 2U;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// Inverse of ConvertPrintQuality; for example 3 returns Draft and 4 returns Standard.
        /// </summary>
        private static OutputQualityOption ConvertBackPrintQuality(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 0U:
				return OutputQualityOption.Photo;
			case 1U:
				return OutputQualityOption.Premium;
			case 4U:
				return OutputQualityOption.Standard;
			case 5U:
				return OutputQualityOption.Fine2;
			case 6U:
				return OutputQualityOption.Fine3;
			case 7U:
				return OutputQualityOption.GPreview1;
			case 8U:
				return OutputQualityOption.GPreview2;
			case 3U:
				return OutputQualityOption.Draft;
			case 2U:
				return OutputQualityOption.Fine1;
			default:
				return (OutputQualityOption)optionId;
			}
        }

        #endregion

        #region Orientation

        /// <summary>
        /// Lists the base orientations (Portrait 1, Landscape 2, plus extended entries). When
        /// directional orientation is enabled it also appends the directional landscape variants as
        /// IDs 5 and 6.
        /// </summary>
        public static CIPEValue GetOrientation(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    if (pt.PageOrientation == null || pc.PageOrientationCapability == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {

                        List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                        // The base list is built first with the usual scheme; extended base
                        // orientations are registered by name.
                        foreach(var item in pc.PageOrientationCapability){
                            // change to uint
                            uint optionCode = 0;
                            if ((int)item.Option == 0xff) {
                                optionCode = ret.AppendExtentedOption(item.OptionName);
                            } else {
                                optionCode = ConvertOrientation(deviceData, item.Option);
                            }

                            if (!item.Constrained)
                            {
                                var dict = new Dictionary<string, object>();
                                dict["ItemID"] = optionCode;
                                dict["ItemName"] = item.DisplayName;
                                idArray.Add(dict);

                                if (item.OptionName == pt.PageOrientation.OptionName) {
                                    ret.ValueDictionary["CurrentID"] = optionCode;
                                }
                            }
                        }
                        // Runs only when the engine parameter enable_directional_orientation is
                        // exactly YES and the device reports the extended orientation feature.
                        // Portrait and Landscape are skipped because the base list already holds
                        // them, and 0xff entries are skipped without extended IDs.
                        if ((CIPEManager.GetStringParameter("enable_directional_orientation") == "YES")
                        && (null != pc.PageOrientationExCapability)) {
                            foreach (var item in pc.PageOrientationExCapability)
                            {
                                uint optionCode = 0;
                                if (((int)item.Option != 0xff) 
                                 && (item.Option != OrientationExOption.Portrait) 
                                 && (item.Option != OrientationExOption.LandscapeNotSpecified)) {
                                    optionCode = ConvertOrientationEx(deviceData, item.Option);
                                    if (!item.Constrained)
                                    {
                                        var dict = new Dictionary<string, object>();
                                        dict["ItemID"] = optionCode;
                                        dict["ItemName"] = item.DisplayName;
                                        idArray.Add(dict);

                                        // This match runs after the base loop, so a directional
                                        // current value overrides a base match. Example: ticket
                                        // orientation Landscape (ID 2) with PageOrientationEx
                                        // LandscapeR90 ends with CurrentID 5.
                                        if (item.Option == pt.PageOrientationEx) {
                                            ret.ValueDictionary["CurrentID"] = optionCode;
                                        }
                                    }
                                }
                            }
                        }
                        // The empty check covers both loops, so directional entries alone are
                        // enough to avoid NO_AVAILABLE_FEATURE.
                        if (idArray.Count () == 0) {
                            stat = (int)(CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE);
                        }

                        ret.ValueDictionary["IDArray"] = idArray;
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;

        }

        /// <summary>
        /// Picks which ticket field to write from the ID and the directional setting. IDs 5 and 6,
        /// or any ID while enable_directional_orientation is YES, go to PageOrientationEx.
        /// Otherwise extended IDs are written by name and the rest go through
        /// ConvertBackOrientation.
        /// </summary>
        public static int SetOrientation(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint orientationId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // The parameter check comes first, so with the setting on even ID 1 or 2 is written to
            // PageOrientationEx; ConvertBackOrientationEx then decides which landscape variant 2
            // means.
            if ((CIPEManager.GetStringParameter("enable_directional_orientation") == "YES")
             || (5 == orientationId) || (6 == orientationId)) {
                pt.PageOrientationEx = ConvertBackOrientationEx (deviceData, orientationId);
            } else if (currentValue.IsExtentedOptionId(orientationId)) {
                pt.PageOrientation.OptionName = currentValue.GetExtentedOptionName(orientationId);
            } else {
                // Only reached with the directional setting off and an ID that is neither 5, 6 nor
                // extended.
                pt.PageOrientation.Option = ConvertBackOrientation(deviceData, orientationId);
            }

            result = deviceData.Commit(pt);

            return result;
        }

        private static uint ConvertOrientation(DeviceData deviceData, OrientationOption option)
        {
			switch (option)
			{
			case OrientationOption.Landscape:
				return 2U;
			case OrientationOption.Portrait:
				return 1U;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// 1, 5 and 6 all give Portrait; 2 gives Landscape, and other numbers are cast through.
        /// </summary>
        private static OrientationOption ConvertBackOrientation(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 2U:
				return OrientationOption.Landscape;
			case 1U:
			case 5U:
			case 6U:
				return OrientationOption.Portrait;
			default:
				return (OrientationOption)optionId;
			}
        }

        /// <summary>
        /// Directional variants get 5 (clockwise) and 6 (counter-clockwise); Portrait and Landscape
        /// keep 1 and 2, as in ConvertOrientation.
        /// </summary>
        private static uint ConvertOrientationEx(DeviceData deviceData, OrientationExOption option)
        {
			switch (option)
			{
			case OrientationExOption.Portrait:
				return 1u;
			case OrientationExOption.LandscapeNotSpecified:
				return 2u;
			case OrientationExOption.LandscapeL90:
				return 6u;
			case OrientationExOption.LandscapeR90:
				return 5u;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// For ID 2 the capability decides. A plain Landscape entry is returned at once. Otherwise
        /// the last LandscapeR90 or LandscapeL90 entry in the list is used, and LandscapeL90 when
        /// there is none or no capabilities. Example: a list of Portrait and
        /// LandscapeR90 gives LandscapeR90.
        /// </summary>
        private static OrientationExOption ConvertBackOrientationEx(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 1u:
				return OrientationExOption.Portrait;
			case 2u:
				OrientationExOption orientation = OrientationExOption.LandscapeL90;
				PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();

				if ((null != pc) && (null != pc.PageOrientationExCapability))
				{
					foreach (var item in pc.PageOrientationExCapability)
					{
						// The loop does not stop on a LandscapeR90 or LandscapeL90 entry, so a later plain
						// Landscape entry still wins.
						switch (item.Option) {
						case OrientationExOption.LandscapeNotSpecified:
							return item.Option;
						case OrientationExOption.LandscapeL90:
						case OrientationExOption.LandscapeR90:
							orientation = item.Option;
							break;
						}
					}
				}
				return orientation;
			case 6u:
				return OrientationExOption.LandscapeL90;
			case 5u:
				return OrientationExOption.LandscapeR90;
			default:
				return (OrientationExOption)optionId;
			}
        }

        #endregion
        
        #region Copies

        /// <summary>
        /// Reports the copy count with its allowed range rather than as a list. The range comes
        /// from the psk:JobCopiesAllDocuments parameter definition; without it the feature is
        /// UNSUPPORTED_FEATURE and no values are set.
        /// </summary>
        public static CIPEValue GetCopies(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(2);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }else{
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    // The parameter is looked up by its print schema keyword with a null namespace
                    // argument; only its Min and Max are used.
                    ParameterDef param = pc.GetParameterDef("psk:JobCopiesAllDocuments", null);
                    if(param == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }else{
                        // All three values are stored as uint, the type SetCopies expects back
                        // under CurrentValue.
                        ret.ValueDictionary["CurrentValue"] = (uint)pt.CopyCount;
                        ret.ValueDictionary["ValueRangeMin"] = (uint)param.Min;
                        ret.ValueDictionary["ValueRangeMax"] = (uint)param.Max;
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes CurrentValue as the copy count and commits it. The value is not compared with
        /// ValueRangeMin or ValueRangeMax in this method.
        /// </summary>
        public static int SetCopies(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            // The ticket is checked before the parameter here, so a missing ticket yields
            // ILLEGAL_POINTER even when CurrentValue is absent; most other setters check the key
            // first.
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            if (!dictionary.ContainsKey("CurrentValue"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            // The boxed value must be a uint; it is then cast to int for CopyCount.
            pt.CopyCount = (int)((uint)dictionary["CurrentValue"]);

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region Bind Direct
        
        /// <summary>
        /// Lists the binding sides as IDs 0 to 3 from ConvertBindDirect. The HasBindingState entry
        /// is never listed. When the ticket holds it, CurrentID becomes the side that entry
        /// reports, so the UI shows an ordinary side.
        /// </summary>
        public static CIPEValue GetBindDirect(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    if (pt.JobBindAllDocuments == null || pc.JobBindAllDocumentsCapability == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        // Read once before the loop; it widens which entries are shown, as
                        // described below.
                        bool isDuplexTwoWay = deviceData.GetPrintInfoValue<bool>("IsDuplexTwoWay");
                        
                        List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                        foreach(var item in pc.JobBindAllDocumentsCapability){
                            // 0xff entries are skipped, not given extended IDs, which is why
                            // SetBindDirect takes no CIPEValue.
                            if ((int)item.Option != 0xff)
                            {
                                if (item.Option == BindingOption.HasBindingState)
                                {
                                    if (item.OptionName == pt.JobBindAllDocuments.OptionName)
                                    {
                                        // The stored side is converted with the same table as the
                                        // listed sides, so it matches one of the listed IDs when
                                        // that side is listed.
                                        ret.ValueDictionary["CurrentID"] = ConvertBindDirect(deviceData, item.HasBindingState);
                                    }
                                }
                                else
                                {
                                    uint optionCode = ConvertBindDirect(deviceData, item.Option);

                                    // Constrained sides are still listed when IsDuplexTwoWay is
                                    // true, so on such devices every side is offered;
                                    // SetBindDirect then adjusts the duplex edge to match.
                                    if (!item.Constrained || isDuplexTwoWay)
                                    {
                                        var dict = new Dictionary<string, object>();
                                        dict["ItemID"] = optionCode;
                                        dict["ItemName"] = item.DisplayName;
                                        idArray.Add(dict);

                                        if (item.OptionName == pt.JobBindAllDocuments.OptionName)
                                        {
                                            ret.ValueDictionary["CurrentID"] = optionCode;
                                        }
                                    }
                                }
                            }
                        }

                        if (idArray.Count() == 0)
                        {
                            stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                        }

                        ret.ValueDictionary["IDArray"] = idArray;
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen binding side. On devices with two-way duplex, while duplex is on, it
        /// first switches the duplex edge to follow the side, so binding and duplex go out in a
        /// single commit.
        /// </summary>
        public static int SetBindDirect(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_SUCCEED;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint binDirectId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // IDs 0 to 3 become the four sides; other numbers are cast through to BindingOption.
            BindingOption option = ConvertBackBindDirect(deviceData, binDirectId);

            // The duplex edge is adjusted only when two-way duplex was recorded by GetPrinterSpecs
            // and the ticket has the duplex feature.
            if (deviceData.GetPrintInfoValue<bool>("IsDuplexTwoWay") && pt.JobDuplexAllDocumentsContiguously != null)
            {
                DuplexingOption dupOption = pt.JobDuplexAllDocumentsContiguously.Option;
                if (dupOption != DuplexingOption.OneSided)
                {
                    // Same side-to-edge rule as GetDuplex: Longside bindings give short edge, Shortside
                    // and TopLeft give long edge, and any other side keeps the current duplex
                    // option.
                    switch (option)
                    {
                        case BindingOption.Longside_Right_or_Bottom:
                        case BindingOption.Longside_Left_or_Top:
                            dupOption = DuplexingOption.TwoSidedShortEdge;
                            break;
                        case BindingOption.Shortside_Right_or_Bottom:
                        case BindingOption.Shortside_Left_or_Top:
                            dupOption = DuplexingOption.TwoSidedLongEdge;
                            break;
                    }

                    pt.JobDuplexAllDocumentsContiguously.Option = dupOption;
                    // Invalidates the cached entry for item ID 5, because the duplex option was
                    // changed here as a side effect of the binding change.
                    deviceData.InvalidateCacheAtItemID(5);
                }
            }
            // The binding is set after the duplex adjustment, and both are sent by the same commit
            // below.
            pt.JobBindAllDocuments.Option = option;

            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Longside_Left_or_Top 0, Longside_Right_or_Bottom 1, Shortside_Left_or_Top 2, Shortside_Right_or_Bottom 3; other options, HasBindingState included, pass
        /// through as their numeric value.
        /// </summary>
        private static uint ConvertBindDirect(DeviceData deviceData, BindingOption option)
        {
			switch (option)
			{
			case BindingOption.Longside_Left_or_Top:
				return 0u;
			case BindingOption.Longside_Right_or_Bottom:
				return 1u;
			case BindingOption.Shortside_Left_or_Top:
				return 2u;
			case BindingOption.Shortside_Right_or_Bottom:
				return 3u;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// Inverse of ConvertBindDirect for 0 to 3; other numbers are cast straight to
        /// BindingOption.
        /// </summary>
        private static BindingOption ConvertBackBindDirect(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 0u:
				return BindingOption.Longside_Left_or_Top;
			case 1u:
				return BindingOption.Longside_Right_or_Bottom;
			case 2u:
				return BindingOption.Shortside_Left_or_Top;
			case 3u:
				return BindingOption.Shortside_Right_or_Bottom;
			default:
				return (BindingOption)optionId;
			}
        }
        
        #endregion

        #region Bind Margin

        /// <summary>
        /// Reports the gutter width as CurrentValue with a range from the
        /// psk:JobBindAllDocumentsGutter parameter definition. The reported minimum and current
        /// value are adjusted to show the HasBindingState case as a width of 0.
        /// </summary>
        public static CIPEValue GetBindMargin(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(2);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }else{
                //  2. get capability
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    ParameterDef param = pc.GetParameterDef("psk:JobBindAllDocumentsGutter", null);
                    if(param == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }else{
                        // The width is read from the binding feature of the ticket; it is the
                        // value SetBindMargin writes in its normal branch.
                        int currentValue = pt.JobBindAllDocuments.BindingMargin;
                        // When the ticket holds HasBindingState, a stored positive margin is
                        // reported as 0, matching what SetBindMargin does when a margin below the
                        // minimum is chosen.
                        if(currentValue > 0 && pt.JobBindAllDocuments != null && pt.JobBindAllDocuments.Option == BindingOption.HasBindingState)
                        {
                            currentValue = 0;
                        }
                        
                        int minValue = param.Min;
                        // With IsBannedBindMargin0Key set, the minimum is shown as 0 so the user
                        // can pick a value below the device minimum. Example: Min 3, Max 30 and
                        // the flag set give a range of 0 to 30.
                        if(minValue > 0 && deviceData.GetPrintInfoValue<bool>("IsBannedBindMargin0Key"))
                        {
                            minValue = 0;
                        }
                        
                        ret.ValueDictionary["CurrentValue"] = (uint)currentValue;
                        ret.ValueDictionary["ValueRangeMin"] = (uint)minValue;
                        ret.ValueDictionary["ValueRangeMax"] = (uint)param.Max;
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen gutter width. On devices with IsBannedBindMargin0Key, a width below
        /// the device minimum selects the HasBindingState binding instead. The parameter definition
        /// is read first so its minimum can be compared; a missing definition returns
        /// UNSUPPORTED_FEATURE without committing.
        /// </summary>
        public static int SetBindMargin(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if(pc == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Same parameter lookup as GetBindMargin, so the minimum compared here is the
            // unadjusted device minimum.
            ParameterDef param = pc.GetParameterDef("psk:JobBindAllDocumentsGutter", null);
            if(param == null)
            {
                return CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
            }
            
            if (!dictionary.ContainsKey("CurrentValue"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            // The boxed value must be a uint; it is cast to int for the comparison and the ticket.
            int margin = (int)((uint)dictionary["CurrentValue"]);

            //  If binding margin is banned (minimum margin is more than 1), change binding do not possess
            //  and store margin value.
            if(deviceData.GetPrintInfoValue<bool>("IsBannedBindMargin0Key") && margin < param.Min)
            {
                // BindingMargin is not written in this branch. Example: Min 3, value 0 and the
                // flag set select HasBindingState and leave the stored margin as it was;
                // GetBindMargin then reports 0.
                pt.JobBindAllDocuments.Option = BindingOption.HasBindingState;
                // Invalidates the cached entry for item ID 18, because the binding option changed
                // as a side effect of setting the margin.
                deviceData.InvalidateCacheAtItemID(18);
            }
            else
            {
                // Otherwise the width is written as given and the binding option is left
                // unchanged.
                pt.JobBindAllDocuments.BindingMargin = margin;
            }

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region Rotate 180

        /// <summary>
        /// Same two-option flag pattern as GetE2E, for Rotate180 and NotRotate180. CurrentFlag is 1
        /// for Rotate180 and 0 otherwise.
        /// </summary>
        public static CIPEValue GetRotate180(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(1);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }else{
            // 2. get capability
            
            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (pc == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
            // Missing ticket feature or capability list makes the feature unsupported before any
            // counting.
            if (pt.PageRotate180 == null || pc.PageRotate180Capability == null)
            {
                stat = (int)(CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE);
            }            
            else if (pc.PageRotate180Capability.Where(item => item.Option == Rotate180Option.Rotate180 || item.Option == Rotate180Option.NotRotate180).Count() < 2)
            {
                stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
            }
            else if (pc.PageRotate180Capability.Where(item => item.Constrained == false).Count() < 2)
            {
                stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
            }
            else
            {
                PageRotate180 current = pt.PageRotate180;
                // A ticket option that casts to 0xff cannot be shown as a flag and is reported as
                // unsupported.
                if ((int)current.Option == 0xff) {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                } else {
                    ret.ValueDictionary["CurrentFlag"] = (current.Option == Rotate180Option.Rotate180)?((uint)1):((uint)0);
                }
            }
            }
            }
            
            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the rotation flag and commits it; no CIPEValue is needed.
        /// </summary>
        public static int SetRotate180(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint flag = (uint)dictionary["CurrentFlag"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Flag 1 selects Rotate180; every other number selects NotRotate180.
            pt.PageRotate180.Option = (flag==1)?(Rotate180Option.Rotate180):(Rotate180Option.NotRotate180);

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region Edge Over

        /// <summary>
        /// Lists the borderless expand levels (Level_0 0, Level_1 1, Level_2 2, Level_3 3, plus extended
        /// entries), then appends one extra item with ItemID 9999 and an empty name. currentValue
        /// is the caller's previous result; it is used only to keep 9999 selected across refreshes
        /// and may be null.
        /// </summary>
        public static CIPEValue GetEdgeOver(DeviceData deviceData, CIPEValue currentValue, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.PageBorderless == null)
                {
                    // The borderless feature and its expand level are checked separately, and both
                    // failures end in UNSUPPORTED_FEATURE.
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pt.PageBorderless.ExpandLevel == null || pc.PageBorderlessExpandLevelCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else
                {
                    List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();

                    // Expand levels are listed with the usual scheme, so extended levels are
                    // registered with the new CIPEValue.
                    foreach (var item in pc.PageBorderlessExpandLevelCapability)
                    {
                        // change to uint
                        uint optionCode = 0;
                        if ((int)item.Option == 0xff) {
                            optionCode = ret.AppendExtentedOption(item.OptionName);
                        } else {
                            optionCode = ConvertEdgeOver(deviceData, item.Option);
                        }

                        if (!item.Constrained)
                        {
                            var dict = new Dictionary<string, object>();
                            dict["ItemID"] = optionCode;
                            dict["ItemName"] = item.DisplayName;
                            idArray.Add(dict);

                            // The expand level lives inside the ticket's borderless feature, so
                            // the current level is matched by its OptionName there.
                            if (item.OptionName == pt.PageBorderless.ExpandLevel.OptionName)
                            {
                                ret.ValueDictionary["CurrentID"] = optionCode;
                            }
                        }
                    }

                    if (idArray.Count() == 0)
                    {
                        stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                    }
                    else
                    {
                        // The extra item is added only when at least one real level is listed. An
                        // empty list stays empty, with NO_AVAILABLE_FEATURE and no IDArray at all.
                        Dictionary<string, object> dict = new Dictionary<string, object>();
                        dict["ItemID"] = (uint)9999;
                        dict["ItemName"] = "";
                        idArray.Add(dict);
                        // If the previous value had 9999 selected, it replaces the CurrentID
                        // matched from the ticket; otherwise the ticket's level stands. Because
                        // SetEdgeOver turns 9999 into the stored default level, the ticket alone
                        // cannot tell the two apart.
                        if (currentValue != null && currentValue.ValueDictionary.ContainsKey("CurrentID"))
                        {
                            uint optionCode = (uint)currentValue.ValueDictionary["CurrentID"];
                            if (optionCode == 9999)
                            {
                                ret.ValueDictionary["CurrentID"] = optionCode;
                            }
                        }
                        ret.ValueDictionary["IDArray"] = idArray;
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen expand level and commits it. 9999 is first replaced by
        /// EdgeOverDefaultId, the level GetPrinterSpecs converted from the driver-default ticket.
        /// Example: when the default was Middle, stored as 2, choosing 9999 writes Middle.
        /// </summary>
        public static int SetEdgeOver(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint edgeOverId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            if (edgeOverId == 9999)
            {
                // The stored default is a ConvertEdgeOver number, so it continues through the same
                // path as an ID picked from the list.
                edgeOverId = deviceData.GetPrintInfoValue<uint>("EdgeOverDefaultId");
            }

            // Extended IDs resolve through the CIPEValue from GetEdgeOver; the rest go through
            // ConvertBackEdgeOver.
            if (currentValue.IsExtentedOptionId(edgeOverId)) {
                pt.PageBorderless.ExpandLevel.OptionName = currentValue.GetExtentedOptionName(edgeOverId);
            } else {
                pt.PageBorderless.ExpandLevel.Option = ConvertBackEdgeOver(deviceData, edgeOverId);
            }

            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Level_0 0, Level_1 1, Level_2 2, Level_3 3. The same numbers are stored as EdgeOverDefaultId, so
        /// the default matches a listed ID.
        /// </summary>
        private static uint ConvertEdgeOver(DeviceData deviceData, BorderlessExpandLevelOption option)
        {
			switch (option)
			{
			case BorderlessExpandLevelOption.Level_0:
				return 0;
			case BorderlessExpandLevelOption.Level_1:
				return 1;
			case BorderlessExpandLevelOption.Level_2:
				return 2;
			case BorderlessExpandLevelOption.Level_3:
				return 3;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// Inverse of ConvertEdgeOver; other numbers are cast straight to the enum.
        /// </summary>
        private static BorderlessExpandLevelOption ConvertBackEdgeOver(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 0:
				return BorderlessExpandLevelOption.Level_0;
			case 1:
				return BorderlessExpandLevelOption.Level_1;
			case 2:
				return BorderlessExpandLevelOption.Level_2;
			case 3:
				return BorderlessExpandLevelOption.Level_3;
			default:
				return (BorderlessExpandLevelOption)optionId;
			}
        }

        #endregion

        #region Pattern Print

        /// <summary>
        /// Two-option flag for calibration pattern printing (On/Off) that also reports the Version
        /// of the CalibrationPatternPrint property object from the capabilities. Without that
        /// object the feature is UNSUPPORTED_FEATURE even when the On and Off options exist.
        /// </summary>
        public static CIPEValue GetCalPatternPrint(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(15);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.PageCalibrationPatternPrint == null || pc.PageCalibrationPatternPrintCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.PageCalibrationPatternPrintCapability.Where(item => item.Option == PatternPrintOption.Off || item.Option == PatternPrintOption.On).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.PageCalibrationPatternPrintCapability.Where(item => item.Constrained == false).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                }
                else
                {
                    PageCalibrationPatternPrint current = pt.PageCalibrationPatternPrint;
                    if ((int)current.Option == 0xff)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        // Checked only after the ticket's own option passed, so a device with the
                        // option but without the property object gets no flag and no version.
                        CalibrationPatternPrint p = pc.GetPropertyObject<CalibrationPatternPrint>(CalibrationPatternPrint.Name, CalibrationPatternPrint.NamespaceUri);
                        if (p == null)
                        {
                            stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                        }
                        else
                        {
                            ret.ValueDictionary["CurrentFlag"] = (uint)((current.Option == PatternPrintOption.On) ? 1 : 0);
                            // CurrentFlag and Version are set together; neither appears without
                            // the other.
                            ret.ValueDictionary["Version"] = (uint)(p.Version);
                        }
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the pattern-print flag and commits it.
        /// </summary>
        public static int SetCalPatternPrint(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint flag = (uint)dictionary["CurrentFlag"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Flag 1 selects On; any other number selects Off.
            pt.PageCalibrationPatternPrint.Option = (flag == 1) ? (PatternPrintOption.On) : (PatternPrintOption.Off);

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region LCPM
        
        /// <summary>
        /// Same flag pattern for LC print mode. It needs both On and Off entries and at least two
        /// unconstrained ones; CurrentFlag is 1 only for On.
        /// </summary>
        public static CIPEValue GetLCPM(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(1);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.JobLCPrintMode == null || pc.JobLCPrintModeCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.JobLCPrintModeCapability.Where(item => item.Option == LCPrintModeOption.Off || item.Option == LCPrintModeOption.On).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.JobLCPrintModeCapability.Where(item => item.Constrained == false).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                }
                else
                {
                    JobLCPrintMode current = pt.JobLCPrintMode;
                    if ((int)current.Option == 0xff)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        ret.ValueDictionary["CurrentFlag"] = (uint)((current.Option == LCPrintModeOption.On) ? 1 : 0);
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the LC print mode flag and commits it; the separate mode type and info string are
        /// handled by SetLCPMInfo.
        /// </summary>
        public static int SetLCPM(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint flag = (uint)dictionary["CurrentFlag"];
            
            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // 1 selects On; anything else selects Off.
            pt.JobLCPrintMode.Option = (flag==1)?(LCPrintModeOption.On):(LCPrintModeOption.Off);

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region Duplex Unit

        /// <summary>
        /// Lists the duplex unit choices (Manual 0, Automatic 1) from JobDuplexModeCapability,
        /// but only while the ticket has duplex turned on. CurrentID is matched on the ticket's
        /// DuplexModeOption rather than by name.
        /// </summary>
        public static CIPEValue GetDuplexUnit(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.JobDuplexAllDocumentsContiguously == null || pc.JobDuplexAllDocumentsContiguouslyCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.JobDuplexModeCapability == null)
                {
                    // The edge list comes from its own capability feature, which must exist in
                    // addition to the duplex list.
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pt.JobDuplexAllDocumentsContiguously.Option == DuplexingOption.OneSided)
                {
                    // With duplex off the edge choice has no effect. The result is
                    // NO_AVAILABLE_FEATURE when the device offers any duplex options, and
                    // UNSUPPORTED_FEATURE when the duplex list is empty.
                    if (pc.JobDuplexAllDocumentsContiguouslyCapability.Count > 0)
                    {
                        stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                    }
                    else
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                }
                else
                {
                    List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                    foreach (var item in pc.JobDuplexModeCapability)
                    {
                        // 0xff entries are skipped, so SetDuplexUnit needs no CIPEValue.
                        if ((int)item.Option != 0xff)
                        {
                            uint optionCode = ConvertDuplexUnit(deviceData, item.Option);

                            if (!item.Constrained)
                            {
                                var dict = new Dictionary<string, object>();
                                dict["ItemID"] = optionCode;
                                dict["ItemName"] = item.DisplayName;
                                idArray.Add(dict);

                                // Compared by enum value against the option stored on the ticket's
                                // duplex feature.
                                if (item.Option == pt.JobDuplexAllDocumentsContiguously.DuplexModeOption)
                                {
                                    ret.ValueDictionary["CurrentID"] = optionCode;
                                }
                            }
                        }
                    }

                    if (idArray.Count() == 0)
                    {
                        stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                    }

                    ret.ValueDictionary["IDArray"] = idArray;
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the unit choice into the duplex feature's DuplexModeOption: 0 is manual, 1 is
        /// automatic, and other numbers are cast through. No CIPEValue is needed because
        /// GetDuplexUnit skips 0xff entries.
        /// </summary>
        public static int SetDuplexUnit(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint duplexUnitId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Only the mode is changed; the one-sided or two-sided option chosen through SetDuplex
            // stays as it is.
            pt.JobDuplexAllDocumentsContiguously.DuplexModeOption = ConvertBackDuplexUnit(deviceData, duplexUnitId);

            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Manual 0, Automatic 1; other options pass through.
        /// </summary>
        private static uint ConvertDuplexUnit(DeviceData deviceData, DuplexModeOption option)
        {
			switch (option)
			{
			case DuplexModeOption.Manual:
				return 0u;
			case DuplexModeOption.Automatic:
				return 1u;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// Inverse of ConvertDuplexUnit.
        /// </summary>
        private static DuplexModeOption ConvertBackDuplexUnit(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 0u:
				return DuplexModeOption.Manual;
			case 1u:
				return DuplexModeOption.Automatic;
			default:
				return (DuplexModeOption)optionId;
			}
        }

        #endregion

        #region Separation
       
        /// <summary>
        /// Flag pattern for collation. It needs Collated and Uncollated entries and at least two
        /// unconstrained ones; CurrentFlag is 1 for Collated.
        /// </summary>
        public static CIPEValue GetCollated(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(1);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.DocumentCollate == null || pc.DocumentCollateCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.DocumentCollateCapability.Where(item => item.Option == CollateOption.Collated || item.Option == CollateOption.Uncollated).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.DocumentCollateCapability.Where(item => item.Constrained == false).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                }
                else
                {
                    DocumentCollate current = pt.DocumentCollate;
                    if ((int)current.Option == 0xff)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        ret.ValueDictionary["CurrentFlag"] = (uint)((current.Option == CollateOption.Collated) ? 1 : 0);
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the collation flag and commits it.
        /// </summary>
        public static int SetCollated(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint flag = (uint)dictionary["CurrentFlag"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // 1 selects Collated; anything else selects Uncollated.
            pt.DocumentCollate.Option = (flag==1)?(CollateOption.Collated):(CollateOption.Uncollated);

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region Clear Coating
       
        /// <summary>
        /// Lists clear-coat modes with the same scheme as GetCartridge, taking IDs from
        /// ConvertClearCoating.
        /// </summary>
        public static CIPEValue GetClearCoating(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.PageClearCoat == null || pc.PageClearCoatCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else
                {
                    List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                    foreach (var item in pc.PageClearCoatCapability)
                    {
                        uint optionCode = 0;
                        if ((int)item.Option == 0xff)
                        {
                            optionCode = ret.AppendExtentedOption(item.OptionName);
                        }
                        else
                        {
                            optionCode = ConvertClearCoating(deviceData, item.Option);
                        }

                        if (!item.Constrained)
                        {
                            var dict = new Dictionary<string, object>();
                            dict["ItemID"] = optionCode;
                            dict["ItemName"] = item.DisplayName;
                            idArray.Add(dict);

                            if (item.OptionName == pt.PageClearCoat.OptionName)
                            {
                                ret.ValueDictionary["CurrentID"] = optionCode;
                            }
                        }
                    }

                    if (idArray.Count() == 0)
                    {
                        stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                    }

                    ret.ValueDictionary["IDArray"] = idArray;
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen clear-coat mode and commits it; extended IDs need the CIPEValue from
        /// GetClearCoating.
        /// </summary>
        public static int SetClearCoating(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint clearCoatingId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Extended IDs are written by name, the rest through ConvertBackClearCoating.
            if (currentValue.IsExtentedOptionId(clearCoatingId)) {
                pt.PageClearCoat.OptionName = currentValue.GetExtentedOptionName(clearCoatingId);
            } else {
                pt.PageClearCoat.Option = ConvertBackClearCoating(deviceData, clearCoatingId);
            }

            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Auto 0, All 1, MakeForm 2, Composite 3; other options pass through, and
        /// ConvertBackClearCoating reverses each.
        /// </summary>
        private static uint ConvertClearCoating(DeviceData deviceData, ClearCoatOption option)
        {
			switch (option)
			{
			case ClearCoatOption.Auto:
				return 0U;
			case ClearCoatOption.All:
				return 1U;
			case ClearCoatOption.Composite:
				return 3U;
			case ClearCoatOption.MakeForm:
				return 2U;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// Inverse of ConvertClearCoating.
        /// </summary>
        private static ClearCoatOption ConvertBackClearCoating(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 0U:
				return ClearCoatOption.Auto;
			case 1U:
				return ClearCoatOption.All;
			case 3U:
				return ClearCoatOption.Composite;
			case 2U:
				return ClearCoatOption.MakeForm;
			default:
				return (ClearCoatOption)optionId;
			}
        }
        
        #endregion
        
        #region Reduce Spool Size

        /// <summary>
        /// Lists spool-size modes with the same list scheme, taking IDs from
        /// ConvertReduceSpoolSize.
        /// </summary>
        public static CIPEValue GetReduceSpoolSize(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.PageReduceSpoolSize == null || pc.PageReduceSpoolSizeCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else
                {
                    List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                    foreach (var item in pc.PageReduceSpoolSizeCapability)
                    {
                        uint optionCode = 0;
                        if ((int)item.Option == 0xff)
                        {
                            optionCode = ret.AppendExtentedOption(item.OptionName);
                        }
                        else
                        {
                            optionCode = ConvertReduceSpoolSize(deviceData, item.Option);
                        }
                        if (!item.Constrained)
                        {
                            var dict = new Dictionary<string, object>();
                            dict["ItemID"] = optionCode;
                            dict["ItemName"] = item.DisplayName;
                            idArray.Add(dict);

                            if (item.OptionName == pt.PageReduceSpoolSize.OptionName)
                            {
                                ret.ValueDictionary["CurrentID"] = optionCode;
                            }
                        }
                    }

                    if (idArray.Count() == 0)
                    {
                        stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                    }

                    ret.ValueDictionary["IDArray"] = idArray;
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen spool-size mode and commits it; extended IDs need the CIPEValue from
        /// GetReduceSpoolSize.
        /// </summary>
        public static int SetReduceSpoolSize(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint reduceSpoolSizeId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            if (currentValue.IsExtentedOptionId(reduceSpoolSizeId)) {
                pt.PageReduceSpoolSize.OptionName = currentValue.GetExtentedOptionName(reduceSpoolSizeId);
            } else {
                pt.PageReduceSpoolSize.Option = ConvertBackReduceSpoolSize(deviceData, reduceSpoolSizeId);
            }
            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// PriorityImageQuality 0, PrioritySpoolSize 1, Off 2, On 3; other options pass through and
        /// ConvertBackReduceSpoolSize reverses each.
        /// </summary>
        private static uint ConvertReduceSpoolSize(DeviceData deviceData, ReduceSpoolSizeOption option)
        {
			switch (option)
			{
			case ReduceSpoolSizeOption.PriorityImageQuality:
				return 0U;
			case ReduceSpoolSizeOption.PrioritySpoolSize:
				return 1U;
			case ReduceSpoolSizeOption.On:
				return 3U;
			case ReduceSpoolSizeOption.Off:
				return 2U;
			default:
				return (uint)option;
			}
        }

        /// <summary>
        /// Inverse of ConvertReduceSpoolSize.
        /// </summary>
        private static ReduceSpoolSizeOption ConvertBackReduceSpoolSize(DeviceData deviceData, uint optionId)
        {
			switch (optionId)
			{
			case 0U:
				return ReduceSpoolSizeOption.PriorityImageQuality;
			case 1U:
				return ReduceSpoolSizeOption.PrioritySpoolSize;
			case 3U:
				return ReduceSpoolSizeOption.On;
			case 2U:
				return ReduceSpoolSizeOption.Off;
			default:
				return (ReduceSpoolSizeOption)optionId;
			}
        }

        #endregion

        #region Layout

        /// <summary>
        /// Lists pages-per-sheet choices. The IDs are the raw JobNUpOption values, so no mapping
        /// table is involved.
        /// </summary>
        public static CIPEValue GetLayoutNUp(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.JobNUpAllDocumentsContiguously == null || pc.JobNUpAllDocumentsContiguouslyCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else
                {
                    List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                    foreach (var item in pc.JobNUpAllDocumentsContiguouslyCapability)
                    {
                        uint optionCode = 0;
                        if ((int)item.Option == 0xff)
                        {
                            optionCode = ret.AppendExtentedOption(item.OptionName);
                        }
                        else
                        {
                            optionCode = ConvertLayoutNUp(deviceData, item.Option);
                        }

                        if (!item.Constrained)
                        {
                            var dict = new Dictionary<string, object>();
                            dict["ItemID"] = optionCode;
                            dict["ItemName"] = item.DisplayName;
                            idArray.Add(dict);

                            if (item.OptionName == pt.JobNUpAllDocumentsContiguously.OptionName)
                            {
                                ret.ValueDictionary["CurrentID"] = optionCode;
                            }
                        }
                    }

                    if (idArray.Count() == 0)
                    {
                        stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                    }

                    ret.ValueDictionary["IDArray"] = idArray;
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen pages-per-sheet option and commits it.
        /// </summary>
        public static int SetLayoutNUp(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint layoutNUpId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // Non-extended IDs are cast straight back to JobNUpOption; extended ones need the
            // CIPEValue from GetLayoutNUp.
            if (currentValue.IsExtentedOptionId(layoutNUpId)) {
                pt.JobNUpAllDocumentsContiguously.OptionName = currentValue.GetExtentedOptionName(layoutNUpId);
            } else {
                pt.JobNUpAllDocumentsContiguously.Option = ConvertBackLayoutNUp(deviceData, layoutNUpId);
            }

            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Identity mapping: the UI ID equals the enum value.
        /// </summary>
        private static uint ConvertLayoutNUp(DeviceData deviceData, JobNUpOption option)
        {
            return (uint)option;
        }

        /// <summary>
        /// Identity mapping back to the enum.
        /// </summary>
        private static JobNUpOption ConvertBackLayoutNUp(DeviceData deviceData, uint optionId)
        {
            return (JobNUpOption)optionId;
        }

        /// <summary>
        /// Lists page-order directions read from the PresentationDirection feature through a
        /// generic GetFeature lookup, with IDs equal to the raw PresentationDirectionOption values.
        /// The current choice is the PresentationDirectionOption held by the ticket's N-up feature.
        /// </summary>
        public static CIPEValue GetLayoutOrder(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(4);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.JobNUpAllDocumentsContiguously == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else
                {
                    // Starts null so that the failure and null-result cases below can be told
                    // apart.
                    CapabilityCollection<IPresentationDirection> capability = null;
                    bool capabilityFailed = false;
                    // A NullReferenceException from the lookup is caught. The status is then -1
                    // and no IDArray or CurrentID is added, while a null result gives
                    // UNSUPPORTED_FEATURE instead.
                    try
                    {
                        capability = pc.GetFeature<IPresentationDirection, PresentationDirection>(PresentationDirection.xPath, PresentationDirection.FeatureName, PresentationDirection.FeatureNamespace);
                    }
                    catch (NullReferenceException)
                    {
                        //  There are printers that we cannot get an exact capability.
                        stat = -1;
                        capabilityFailed = true;
                    }
                    
                    if (!capabilityFailed)
                    {
                    if (capability == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();

                        foreach (var item in capability)
                        {
                            // 0xff entries are skipped, so SetLayoutOrder needs no CIPEValue.
                            if ((int)item.Option != 0xff)
                            {
                                uint optionCode = ConvertLayoutOrder(deviceData, item.Option);
                                if (!item.Constrained)
                                {
                                    var dict = new Dictionary<string, object>();
                                    dict["ItemID"] = optionCode;
                                    dict["ItemName"] = item.DisplayName;
                                    idArray.Add(dict);

                                    // Compared by enum value against the direction stored on the
                                    // ticket's N-up feature.
                                    if (item.Option == pt.JobNUpAllDocumentsContiguously.PresentationDirectionOption)
                                    {
                                        ret.ValueDictionary["CurrentID"] = optionCode;
                                    }
                                }
                            }
                        }

                        if (idArray.Count() == 0)
                        {
                            stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                        }

                        ret.ValueDictionary["IDArray"] = idArray;
                    }
                    }
                }
            }
            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the page-order direction and commits it.
        /// </summary>
        public static int SetLayoutOrder(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint layoutOrderId = (uint)dictionary["CurrentID"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // The ID is cast straight to PresentationDirectionOption and written into the N-up
            // feature, so the pages-per-sheet option is kept.
            pt.JobNUpAllDocumentsContiguously.PresentationDirectionOption = ConvertBackLayoutOrder(deviceData, layoutOrderId);
            result = deviceData.Commit(pt);

            return result;
        }

        private static uint ConvertLayoutOrder(DeviceData deviceData, PresentationDirectionOption option)
        {
            return (uint)option;
        }

        private static PresentationDirectionOption ConvertBackLayoutOrder(DeviceData deviceData, uint optionId)
        {
            return (PresentationDirectionOption)optionId;
        }

        /// <summary>
        /// Flag for printing borders between N-up pages. Support is judged from
        /// JobNUpBorderCapability, while the current value is read from the BorderOption of the
        /// ticket's N-up feature; CurrentFlag is 1 only for Printing.
        /// </summary>
        public static CIPEValue GetLayoutBorderLine(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(1);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pc.JobNUpBorderCapability == null)
                {
                    // Unlike the other flag getters, only the capability list is checked here; the
                    // ticket side is read from the N-up feature further down.
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.JobNUpBorderCapability.Where(item => item.Option == NUpBorderOption.Printing || item.Option == NUpBorderOption.NotPrinting).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else if (pc.JobNUpBorderCapability.Where(item => item.Constrained == false).Count() < 2)
                {
                    stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                }
                else
                {
                    // The border state is a property of the N-up feature rather than a feature of
                    // its own.
                    NUpBorderOption current = pt.JobNUpAllDocumentsContiguously.BorderOption;
                    if ((int)current == 0xff)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        ret.ValueDictionary["CurrentFlag"] = (uint)((current == NUpBorderOption.Printing) ? 1 : 0);
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the border flag onto the N-up feature and commits it.
        /// </summary>
        public static int SetLayoutBorderLine(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint flag = (uint)dictionary["CurrentFlag"];

            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // 1 selects Printing; anything else selects NotPrinting.
            pt.JobNUpAllDocumentsContiguously.BorderOption = (flag == 1)?(NUpBorderOption.Printing):(NUpBorderOption.NotPrinting);

            result = deviceData.Commit(pt);

            return result;
        }

        #endregion

        #region Print Quality Info
        
        /// <summary>
        /// Lists LC print mode types (Off 0, On 1, Storage 2, plus extended entries). When the
        /// ticket has it, it also returns the JobLCPrintModeInfo string as UTF-16 little-endian
        /// bytes under Data. Unlike the other lists, an empty IDArray is not turned into
        /// NO_AVAILABLE_FEATURE, so the status stays SUCCEED.
        /// </summary>
        public static CIPEValue GetLCPMInfo(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(16);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else if (pt.JobLCPrintModeType == null || pc.JobLCPrintModeTypeCapability == null)
                {
                    stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                }
                else
                {
                    List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                    // Types are listed with the usual scheme, and extended types are registered
                    // with the returned CIPEValue.
                    foreach(var item in pc.JobLCPrintModeTypeCapability){
                        uint optionCode = 0;
                        if ((int)item.Option == 0xff)
                        {
                            optionCode = ret.AppendExtentedOption(item.OptionName);
                        }
                        else
                        {
                            optionCode = ConvertLCPMInfoType(deviceData, item.Option);
                        }
                        
                        if (!item.Constrained) {
                            var dict = new Dictionary<string, object>();
                            dict["ItemID"] = optionCode;
                            dict["ItemName"] = item.DisplayName;
                            idArray.Add(dict);

                            if (item.OptionName == pt.JobLCPrintModeType.OptionName) {
                                ret.ValueDictionary["CurrentID"] = optionCode;
                            }
                        }
                    }

                    // Attached even when empty, since no empty check precedes it.
                    ret.ValueDictionary["IDArray"] = idArray;

                    // Encoding.Unicode is UTF-16 little-endian, and GetBytes adds no byte-order
                    // mark, so the bytes match the decode in SetLCPMInfo.
                    if (pt.JobLCPrintModeInfo != null) {
                        ret.ValueDictionary["Data"] = Encoding.Unicode.GetBytes(pt.JobLCPrintModeInfo);
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the chosen type and, when Data is present, replaces JobLCPrintModeInfo with the
        /// decoded string; both go out in one commit. Without Data the stored string is kept.
        /// </summary>
        public static int SetLCPMInfo(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            uint lcpmId = (uint)dictionary["CurrentID"];
            
            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            if (currentValue.IsExtentedOptionId(lcpmId)) {
                pt.JobLCPrintModeType.OptionName = currentValue.GetExtentedOptionName(lcpmId);
            } else {
                pt.JobLCPrintModeType.Option = ConvertBackLCPMInfoType(deviceData, lcpmId);
            }
            // Data is optional; only CurrentID is required.
            if(dictionary.ContainsKey("Data")){
                // Data must be a byte array in the same UTF-16 little-endian form that GetLCPMInfo
                // produces.
                pt.JobLCPrintModeInfo = Encoding.Unicode.GetString((byte[])dictionary["Data"]);
            }
            result = deviceData.Commit(pt);

            return result;
        }

        /// <summary>
        /// Off 0, On 1, Storage 2; other options pass through.
        /// </summary>
        private static uint ConvertLCPMInfoType(DeviceData deviceData, LCPrintModeTypeOption option)
        {
            switch (option)
            {
            case LCPrintModeTypeOption.Off:
                return 0;
            case LCPrintModeTypeOption.On:
                return 1;
            case LCPrintModeTypeOption.Storage:
                return 2;
            default:
                return (uint)option;
            }
        }

        /// <summary>
        /// Inverse of ConvertLCPMInfoType.
        /// </summary>
        private static LCPrintModeTypeOption ConvertBackLCPMInfoType(DeviceData deviceData, uint optionId)
        {
            switch (optionId) {
            case 0:
                return LCPrintModeTypeOption.Off;
            case 1:
                return LCPrintModeTypeOption.On;
            case 2:
                return LCPrintModeTypeOption.Storage;
            default:
                return (LCPrintModeTypeOption)optionId;
            }
        }

        /// <summary>
        /// Builds a mapping table rather than a choice list. Each unconstrained Standard, Fine2,
        /// Fine3, GPreview1 or GPreview2 entry that has a quality mapping adds ItemID (the mapped
        /// level's ID) and ItemCustomID (its own ID). CurrentID is the mapped ID for Photo and
        /// those five levels, and the entry's own ID for Premium, Draft and Fine1. An empty table
        /// gives UNSUPPORTED_FEATURE rather than NO_AVAILABLE_FEATURE.
        /// </summary>
        public static CIPEValue GetPrintQualityInfo(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(17);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }else{
                // 2. get capability
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    if (pt.PageOutputQuality == null || pc.PageOutputQualityCapability == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                        foreach (var item in pc.PageOutputQualityCapability)
                        {
                            // Entries with option 0xff are dropped before conversion. The continue
                            // statements inside the switch below likewise move on to the next
                            // capability entry.
                            if ((int)item.Option == 0xff) continue;

                            // The entry's own ID, using the same table as GetPrintQuality, so
                            // ItemCustomID matches IDs from that list.
                            uint optionCode = ConvertPrintQuality(deviceData, item.Option);
                            
                            // Constrained entries contribute neither a table row nor a CurrentID.
                            if (!item.Constrained)
                            {
                                switch (item.Option)
                                {
                                    // Photo is never listed, but when it is current its mapped
                                    // level becomes CurrentID. An unmapped (0xff) Photo entry
                                    // leaves CurrentID unset.
                                    case OutputQualityOption.Photo:
                                        //  Photo
                                        if ((int)item.HasQualityMapping == 0xff) continue;

                                        // The mapped level uses the same ConvertPrintQuality
                                        // numbering.
                                        uint optionCode2 = ConvertPrintQuality(deviceData, item.HasQualityMapping);

                                        if (item.OptionName == pt.PageOutputQuality.OptionName)
                                        {
                                            ret.ValueDictionary["CurrentID"] = optionCode2;
                                        }
                                        break;
                                    case OutputQualityOption.Standard:
                                    case OutputQualityOption.Fine2:
                                    case OutputQualityOption.Fine3:
                                    case OutputQualityOption.GPreview1:
                                    case OutputQualityOption.GPreview2:
                                        if ((int)item.HasQualityMapping == 0xff) continue;

                                        // Example: a Fine2 entry (own ID 5) mapped to Premium (ID
                                        // 1) adds ItemID 1 with ItemCustomID 5, and when the
                                        // ticket is on Fine2, CurrentID is 1.
                                        uint optionCode3 = ConvertPrintQuality(deviceData, item.HasQualityMapping);

                                        Dictionary<string, object> dict = new Dictionary<string, object>();
                                        dict["ItemID"] = optionCode3;
                                        dict["ItemCustomID"] = optionCode;
                                        idArray.Add(dict);
                                        if (item.OptionName == pt.PageOutputQuality.OptionName)
                                        {
                                            ret.ValueDictionary["CurrentID"] = optionCode3;
                                        }
                                        break;
                                    // These levels get no table row; they only set CurrentID to
                                    // their own ID when current.
                                    case OutputQualityOption.Premium:
                                    case OutputQualityOption.Draft:
                                    case OutputQualityOption.Fine1:
                                        if (item.OptionName == pt.PageOutputQuality.OptionName)
                                        {
                                            ret.ValueDictionary["CurrentID"] = optionCode;
                                        }
                                        break;
                                    default:
                                        continue;
                                }
                            }
                        }

                        // An empty table means no level has a usable mapping, reported as
                        // unsupported.
                        if (idArray.Count() == 0)
                        {
                            stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                        }

                        ret.ValueDictionary["IDArray"] = idArray;
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }
        #endregion
        
        #region Cancel Safety Paper Margin

        /// <summary>
        /// Flag for cancelling the safety paper margin. Unlike the other flags it does not require
        /// On and Off entries, only at least two unconstrained entries; CurrentFlag is 1 only for
        /// On.
        /// </summary>
        public static CIPEValue GetCancelSafetyPaperMargin(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_SUCCEED;
            CIPEValue ret = new CIPEValue(1);

            // 1. get current 
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                stat = CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }
            else
            {
                // 2. get capability
                
                PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (pc == null)
                {
                    stat =CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
                }
                else
                {
                    PageCancelSafetyPaperMargin current = pt.PageCancelSafetyPaperMargin;
                    // Read into locals once, so the checks below work on the same objects.
                    CapabilityCollection<IPageCancelSafetyPaperMargin> capability = pc.PageCancelSafetyPaperMarginCapability;
                    
                    if (current == null || capability == null)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else if (capability.Where(item => item.Constrained == false).Count() < 2)
                    {
                        // The unconstrained count is checked before the ticket's option, so a
                        // constrained feature reports not available even when the ticket holds
                        // 0xff.
                        stat = CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE;
                    }
                    else if ((int)current.Option == 0xff)
                    {
                        stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
                    }
                    else
                    {
                        ret.ValueDictionary["CurrentFlag"] = (uint)((current.Option == CancelSafetyPaperMarginOption.ON) ? 1 : 0);
                    }
                }
            }

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Writes the margin flag and commits it. currentValue is not used.
        /// </summary>
        public static int SetCancelSafetyPaperMargin(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.PE_RES_INVALID_PARAM;
            }
            
            // 1. set option
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null)
            {
                return CIPEXPSResult.PE_RES_ILLEGAL_POINTER;
            }

            // 1 selects On; anything else selects Off. There is no result variable; the commit
            // result is returned directly.
            pt.PageCancelSafetyPaperMargin.Option = ((uint)dictionary["CurrentFlag"] == 1) ? (CancelSafetyPaperMarginOption.ON) : (CancelSafetyPaperMarginOption.OFF);
            return deviceData.Commit(pt);
        }

        #endregion

		#region No Support Functions

        /// <summary>
        /// Not supported: returns null with result -31 rather than a CIPEValue, so callers must
        /// check for null before reading a status from the value. GetUsePrinterMedia and
        /// GetICMProcessMode behave the same way.
        /// </summary>
        public static CIPEValue GetColorMatching(DeviceData deviceData, out int result)
        {
			result = -31;
			return null;
        }

        /// <summary>
        /// Returns -31 without reading the dictionary or touching the ticket.
        /// </summary>
        public static int SetColorMatching(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            return -31;
        }

        /// <summary>
        /// Unlike GetColorMatching, this returns a real CIPEValue carrying UNSUPPORTED_FEATURE,
        /// with the same code in result; nothing is read from the device.
        /// </summary>
        public static CIPEValue GetGammaTable(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
            CIPEValue ret = new CIPEValue(4);

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }


        /// <summary>
        /// Always returns UNSUPPORTED_FEATURE; the dictionary is ignored and nothing is committed.
        /// </summary>
        public static int SetGammaTable(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            return result;
        }

        /// <summary>
        /// Same as GetGammaTable: a CIPEValue with UNSUPPORTED_FEATURE and no device access.
        /// </summary>
        public static CIPEValue GetDNR(DeviceData deviceData, out int result)
        {
            int stat = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;
            CIPEValue ret = new CIPEValue(4);

            if (ret != null)
            {
                ret.SetStatusFromResult(stat);
            }
            result = stat;
            return ret;
        }

        /// <summary>
        /// Always returns UNSUPPORTED_FEATURE without committing.
        /// </summary>
        public static int SetDNR(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.PE_RES_UNSUPPORTED_FEATURE;

            return result;
        }
        
        /// <summary>
        /// Returns null with result -31, like GetColorMatching.
        /// </summary>
        public static CIPEValue GetUsePrinterMedia(DeviceData deviceData, out int result)
        {
			result = -31;
			return null;
        }

        /// <summary>
        /// Returns -31 without touching the ticket.
        /// </summary>
        public static int SetUsePrinterMedia(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            return -31;
        }

        /// <summary>
        /// Returns null with result -31, like GetColorMatching.
        /// </summary>
        public static CIPEValue GetICMProcessMode(DeviceData deviceData, out int result)
        {
			result = -31;
			return null;
        }

        /// <summary>
        /// Returns -31 without touching the ticket.
        /// </summary>
        public static int SetICMProcessMode(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            return -31;
        }

        #endregion
    }
}
