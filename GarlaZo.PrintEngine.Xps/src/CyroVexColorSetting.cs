/*
 * Each colour setting is read by a Get method that fetches the current print ticket and print
 * capabilities from DeviceData and packs them into a CIPEValue. Writable settings also have a Set
 * method that takes a dictionary with the same keys as that CIPEValue's ValueDictionary, writes
 * into the ticket and returns the status of DeviceData.Commit. List settings give every option a
 * numeric ID. Extended options get theirs from AppendExtentedOption on the returned CIPEValue, and
 * fixed options get theirs from a private Convert method whose ConvertBack twin undoes it, so the
 * list Set methods take that CIPEValue back to resolve extended IDs. Boolean settings use a
 * CurrentFlag of 1 or 0, and numeric settings send current values with the Min and Max of the
 * capability's ParameterDef. Every Get reports one status both through its out parameter and
 * through SetStatusFromResult on the returned CIPEValue, and nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CyroVex;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// CyroVex Color Setting API
    /// </summary>
    internal static class CyroVexColorSetting
    {
        /// <summary>
        /// Status used instead of a CyroVex.Result value when the setting is present but nothing in
        /// it can be chosen. For list settings this means every capability entry is constrained,
        /// and for boolean settings it means fewer than two entries are unconstrained. Callers see
        /// it both in the out parameter and in the status set on the CIPEValue.
        /// </summary>
        private const int ResultNoAvailableOption = -12;

        #region Halftone
        /// <summary>
        /// Builds an EXTFLD_LIST of the halftone options that are not constrained, each as an
        /// ItemID and ItemName pair, and puts the ID of the ticket's current option under
        /// CurrentID. The status stays SUCCEED unless the ticket or capabilities are missing
        /// (CLIENT_ERROR), either lacks halftone data (DEVICE_RESPONSE_ERROR), or no option is
        /// unconstrained (ResultNoAvailableOption). In the first two cases IDArray is never
        /// written.
        /// </summary>
        public static CIPEValue GetHalftone(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            // Created before any check so that a failed call still returns an object that carries
            // its status; extended option names are appended to this same object while the list is
            // built.
            CIPEValue value = new CIPEValue((int)CIPEValueType.EXTFLD_LIST);
            // Both sources are needed: the capabilities supply the list of options and the ticket
            // says which of them is current.
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // A halftone entry missing on either side counts as a device response error, not a
            // client error, and ends the call without a list.
            if (ticket.PageHalftone == null ||
                capabilities.PageHalftoneCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            // Entries are walked in the order the capabilities give them, and that is the order in
            // which they appear in IDArray.
            foreach (IPageHalftone item in capabilities.PageHalftoneCapability)
            {
                uint offset = 0;

                // Extended options have no fixed enum member, so their ID is issued by the
                // CIPEValue itself. This happens before the Constrained test, so a constrained
                // extended option is still appended to value even though it never reaches IDArray.
                if (item.Option == HalftoneOption.Unknown)
                {
                    offset = value.AppendExtentedOption(item.OptionName);
                }
                else
                {
                    // Fixed options take their ID from ConvertHalftone; for example Dither
                    // becomes 2, and an option with no case keeps its own enum number.
                    offset = ConvertHalftone(deviceData, item.Option);
                }
                // Constrained entries are left out of IDArray, and so they can never become
                // CurrentID either.
                if (item.Constrained == false)
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict["ItemID"] = offset;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);
                    // The current option is found by comparing OptionName, not the enum value,
                    // which lets extended options be matched too. If no listed item matches,
                    // CurrentID is never set; if several match, the last one wins.
                    if (item.OptionName == ticket.PageHalftone.OptionName)
                    {
                        value.ValueDictionary["CurrentID"] = offset;
                    }
                }
            }

            // An empty list is still stored under IDArray below; only the status changes.
            if (idArray.Count() == 0)
            {
                resultStatus = ResultNoAvailableOption;
            }
            value.ValueDictionary["IDArray"] = idArray;

        // Both the success path and every early failure end here, so the status is recorded on
        // value and copied to the out parameter in one place.
        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Takes a CurrentID that GetHalftone issued and the CIPEValue that call returned, turns
        /// the ID back into a halftone option, writes it into the ticket and returns the Commit
        /// status. A missing CurrentID gives PARAMETER_ERROR and a missing ticket gives
        /// CLIENT_ERROR, both before the ticket is changed.
        /// </summary>
        public static int SetHalftone(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentID") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // Unboxing needs the entry to be a boxed uint, as GetHalftone stores it; a boxed int
            // or long here throws InvalidCastException.
            uint value = (uint)dictionary["CurrentID"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // An ID that the given CIPEValue issued through AppendExtentedOption is written back
            // by its option name. Any other ID is read as a ConvertHalftone result and goes
            // through ConvertBackHalftone.
            if (currentValue.IsExtentedOptionId(value) == true)
            {
                ticket.PageHalftone.OptionName = currentValue.GetExtentedOptionName(value);
            }
            else
            {
                ticket.PageHalftone.Option = ConvertBackHalftone(deviceData, value);
            }

            // The change reaches the device through Commit, and Commit's status becomes the
            // method's result unchanged.
            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }

        /// <summary>
        /// Maps a fixed halftone option to its ID: Automatic gives 0, Dither gives 2,
        /// ErrorDiffusion gives 3, and any other option gives its enum number cast to uint.
        /// ConvertBackHalftone has to stay its exact inverse, or an ID read by GetHalftone would
        /// select a different option in SetHalftone.
        /// </summary>
        private static uint ConvertHalftone(DeviceData deviceData, HalftoneOption option)
        {
            switch (option)
            {
                case HalftoneOption.Automatic:
                    return 0;
                case HalftoneOption.Dither:
                    return 2;
                case HalftoneOption.ErrorDiffusion:
                    return 3;
                default:
                    return (uint)option;
            }
        }
        /// <summary>
        /// Inverse of ConvertHalftone: 0, 2 and 3 give the three named options, and any other ID is
        /// cast straight to HalftoneOption. An ID of 7, for example, becomes (HalftoneOption)7
        /// whether or not the enum names that value.
        /// </summary>
        private static HalftoneOption ConvertBackHalftone(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
                case 0:
                    return HalftoneOption.Automatic;
                case 2:
                    return HalftoneOption.Dither;
                case 3:
                    return HalftoneOption.ErrorDiffusion;
                default:
                    return (HalftoneOption)optionId;
            }
        }
        #endregion

        #region ICCProfileType
        /// <summary>
        /// Follows the same path as GetHalftone for the ticket's ICC profile type. Unknown
        /// entries get IDs from AppendExtentedOption and the others get IDs from
        /// ConvertICCProfileType. Unconstrained entries fill IDArray, and the entry whose
        /// OptionName equals the ticket's sets CurrentID.
        /// </summary>
        public static CIPEValue GetICCProfileType(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.EXTFLD_LIST);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // Profile type data missing on either side ends the call with DEVICE_RESPONSE_ERROR
            // and no IDArray.
            if (ticket.PageOperationOfICCProfileType == null ||
                capabilities.PageOperationOfICCProfileTypeCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            foreach (IPageOperationOfICCProfileType item in capabilities.PageOperationOfICCProfileTypeCapability)
            {
                uint offset = 0;

                // An extended entry is appended to value whether or not it is constrained; only
                // the check below decides whether it is listed.
                if (item.Option == OperationOfICCProfileTypeOption.Unknown)
                {
                    offset = value.AppendExtentedOption(item.OptionName);
                }
                else
                {
                    offset = ConvertICCProfileType(deviceData, item.Option);
                }
                if (item.Constrained == false)
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict["ItemID"] = offset;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);
                    // Matching by OptionName lets an extended profile type be reported as current
                    // just like a fixed one.
                    if (item.OptionName == ticket.PageOperationOfICCProfileType.OptionName)
                    {
                        value.ValueDictionary["CurrentID"] = offset;
                    }
                }
            }
            // With no unconstrained entry the status becomes ResultNoAvailableOption, and the
            // empty list is still stored.
            if (idArray.Count() == 0)
            {
                resultStatus = ResultNoAvailableOption;
            }
            value.ValueDictionary["IDArray"] = idArray;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Writes the profile type chosen by CurrentID into the ticket and commits it. currentValue
        /// is the CIPEValue from GetICCProfileType, which lets extended IDs be turned back into
        /// their option names. A missing key or ticket returns before anything is written.
        /// </summary>
        public static int SetICCProfileType(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentID") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }
            
            // The entry must be a boxed uint; any other boxed type throws InvalidCastException on
            // unboxing.
            uint value = (uint)dictionary["CurrentID"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // Extended IDs set OptionName and all other IDs set Option, so only one of the two
            // members is assigned on each call.
            if (currentValue.IsExtentedOptionId(value) == true)
            {
                ticket.PageOperationOfICCProfileType.OptionName = currentValue.GetExtentedOptionName(value);
            }
            else
            {
                ticket.PageOperationOfICCProfileType.Option = ConvertBackICCProfileType(deviceData, value);
            }

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }

        /// <summary>
        /// OPTION_optimization maps to 0, OPTION_photolab to 1 and OPTION_mono to 999; any other
        /// option keeps its enum number. As an example, ID 999 picked by a caller comes back as
        /// OPTION_mono through ConvertBackICCProfileType.
        /// </summary>
        private static uint ConvertICCProfileType(DeviceData deviceData, OperationOfICCProfileTypeOption option)
        {
            switch (option)
            {
                case OperationOfICCProfileTypeOption.OPTION_optimization:
                    return 0;
                case OperationOfICCProfileTypeOption.OPTION_photolab:
                    return 1;
                case OperationOfICCProfileTypeOption.OPTION_mono:
                    return 999;
                default:
                    return (uint)option;
            }
        }
        /// <summary>
        /// Inverse of ConvertICCProfileType; an ID other than 0, 1 or 999 is cast directly to
        /// OperationOfICCProfileTypeOption.
        /// </summary>
        private static OperationOfICCProfileTypeOption ConvertBackICCProfileType(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
                case 0:
                    return OperationOfICCProfileTypeOption.OPTION_optimization;
                case 1:
                    return OperationOfICCProfileTypeOption.OPTION_photolab;
                case 999:
                    return OperationOfICCProfileTypeOption.OPTION_mono;
                default:
                    return (OperationOfICCProfileTypeOption)optionId;
            }
        }
        #endregion

        #region ICC Profile Name
        /// <summary>
        /// Reads the profile name from the capabilities' ICCProfileName property only, not from the
        /// ticket, and returns it in a PATH_STRING CIPEValue under ProfilePath. A null property
        /// gives DEVICE_RESPONSE_ERROR and no ProfilePath entry.
        /// </summary>
        public static CIPEValue GetICCProfileName(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.PATH_STRING);
            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // GetProperty is asked for a string, and only a null result is treated as missing.
            string currentValue = capabilities.GetProperty<string>("ICCProfileName");
            if (currentValue == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }
            
            value.ValueDictionary["ProfilePath"] = currentValue;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }
        #endregion

        #region Vivid
        /// <summary>
        /// Reports vivid mode as a BOOLEAN CIPEValue whose CurrentFlag is 1 for On and 0
        /// otherwise. The checks run in order: ticket and capabilities present, vivid data on both,
        /// ON and OFF offered, at least two entries unconstrained, and a ticket option other than
        /// OPTION_notSetVivid. The first check that fails sets the status, and CurrentFlag is then
        /// never written.
        /// </summary>
        public static CIPEValue GetVivid(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.BOOLEAN);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            if (ticket.PageVivid == null ||
                capabilities.PageVividCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            // Counts capability entries that are ON or OFF. Fewer than two, for example a list
            // offering only ON, is reported as DEVICE_RESPONSE_ERROR.
            if (capabilities.PageVividCapability.Where(item => item.Option == VividOption.On || item.Option == VividOption.Off).Count() < 2)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            // Counts unconstrained entries of any option. With ON and OFF both offered but one of
            // them constrained the count is 1, which gives ResultNoAvailableOption instead of a
            // flag.
            if (capabilities.PageVividCapability.Where(item => item.Constrained == false).Count() < 2)
            {
                resultStatus = ResultNoAvailableOption;
                goto FINAL;
            }

            IPageVivid pageVivid = ticket.PageVivid;
            // A ticket whose vivid option is OPTION_notSetVivid has no on or off value to report,
            // so it is treated as a device response error.
            if (pageVivid.Option == VividOption.OPTION_notSetVivid)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }
            // Every option except On becomes 0. The flag is boxed as a uint, the type
            // SetVivid unboxes.
            value.ValueDictionary["CurrentFlag"] = pageVivid.Option == VividOption.On ? 1u : 0u;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Reads CurrentFlag, sets the ticket's vivid option and commits it. Only 1 turns vivid on;
        /// 0, 2 or any other uint turns it off. No CIPEValue is needed because a boolean setting
        /// has no extended IDs.
        /// </summary>
        public static int SetVivid(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentFlag") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }
            // Unboxing requires a boxed uint such as the 1u or 0u that GetVivid stores; a boxed
            // int throws InvalidCastException.
            uint value = (uint)dictionary["CurrentFlag"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // The option is written without consulting the capabilities, so constraint checks are
            // left to the device side of Commit.
            ticket.PageVivid.Option = value == 1 ? VividOption.On : VividOption.Off;
            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }
        #endregion

        #region Grayscale
        /// <summary>
        /// Lists the output colour options with Color as ID 0 and Grayscale as ID 1,
        /// following the GetHalftone steps. Extended options take IDs from value, unconstrained
        /// entries are listed, and the entry matching the ticket's OptionName becomes CurrentID.
        /// </summary>
        public static CIPEValue GetGrayscale(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.EXTFLD_LIST);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // The ticket member is PageOuputColor while the capability member is
            // PageOutputColorCapability; both must be present or the call ends with
            // DEVICE_RESPONSE_ERROR.
            if (ticket.PageOuputColor == null ||
                capabilities.PageOutputColorCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            foreach (IPageOutputColor item in capabilities.PageOutputColorCapability)
            {
                uint offset = 0;

                if (item.Option == OutputColorOption.Unknown)
                {
                    offset = value.AppendExtentedOption(item.OptionName);
                }
                else
                {
                    offset = ConvertGrayscale(deviceData, item.Option);
                }

                if (item.Constrained == false)
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict["ItemID"] = offset;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);

                    // If the ticket holds a constrained option it is not in the list, so no
                    // CurrentID is written.
                    if (item.OptionName == ticket.PageOuputColor.OptionName)
                    {
                        value.ValueDictionary["CurrentID"] = offset;
                    }
                }
            }
            if (idArray.Count() == 0)
            {
                resultStatus = ResultNoAvailableOption;
            }
            value.ValueDictionary["IDArray"] = idArray;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Sets the output colour from CurrentID and commits. Extended IDs are looked up in
        /// currentValue, which has to be the object GetGrayscale returned. Other IDs go through
        /// ConvertBackGrayscale, so 1 becomes Grayscale.
        /// </summary>
        public static int SetGrayscale(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentID") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // The entry must be a boxed uint; other boxed numeric types throw
            // InvalidCastException.
            uint value = (uint)dictionary["CurrentID"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            if (currentValue.IsExtentedOptionId(value) == true)
            {
                ticket.PageOuputColor.OptionName = currentValue.GetExtentedOptionName(value);
            }
            else
            {
                ticket.PageOuputColor.Option = ConvertBackGrayscale(deviceData, value);
            }

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }

        /// <summary>
        /// Color maps to 0 and Grayscale to 1; any other option is cast to uint unchanged.
        /// </summary>
        private static uint ConvertGrayscale(DeviceData deviceData, OutputColorOption option)
        {
            switch (option)
            {
                case OutputColorOption.Color:
                    return 0;
                case OutputColorOption.Grayscale:
                    return 1;
                default:
                    return (uint)option;
            }
        }
        /// <summary>
        /// Inverse of ConvertGrayscale; an ID other than 0 or 1 is cast straight to
        /// OutputColorOption.
        /// </summary>
        private static OutputColorOption ConvertBackGrayscale(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
                case 0:
                    return OutputColorOption.Color;
                case 1:
                    return OutputColorOption.Grayscale;
                default:
                    return (OutputColorOption)optionId;
            }
        }
        #endregion

        #region DirectGrayscale
        /// <summary>
        /// Works like GetVivid for the direct grayscale mode. It needs ON and OFF among the
        /// capability entries, at least two unconstrained entries, and a ticket option other than
        /// OPTION_notSetGrayscaleMode. It then returns CurrentFlag 1 for ON and 0 for every other
        /// option.
        /// </summary>
        public static CIPEValue GetDirectGrayscale(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.BOOLEAN);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            if (ticket.PageDirectGrayscaleMode == null ||
                capabilities.PageDirectGrayscaleModeCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            // Fewer than two ON or OFF entries gives DEVICE_RESPONSE_ERROR, checked before the
            // constrained count so that a missing option is not reported as
            // ResultNoAvailableOption.
            if (capabilities.PageDirectGrayscaleModeCapability.Where(item => item.Option == DirectGrayscaleModeOption.ON || item.Option == DirectGrayscaleModeOption.OFF).Count() < 2)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            // Two or more unconstrained entries are needed; with one of ON or OFF constrained the
            // status becomes ResultNoAvailableOption.
            if (capabilities.PageDirectGrayscaleModeCapability.Where(item => item.Constrained == false).Count() < 2)
            {
                resultStatus = ResultNoAvailableOption;
                goto FINAL;
            }

            IPageDirectGrayscaleMode pageDirectGrayscaleMode = ticket.PageDirectGrayscaleMode;
            if (pageDirectGrayscaleMode.Option == DirectGrayscaleModeOption.OPTION_notSetGrayscaleMode)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }
            value.ValueDictionary["CurrentFlag"] = pageDirectGrayscaleMode.Option == DirectGrayscaleModeOption.ON ? 1u : 0u;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Sets direct grayscale mode from CurrentFlag and returns the Commit status: 1 gives
        /// ON and any other value gives OFF.
        /// </summary>
        public static int SetDirectGrayscale(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.SUCCEED;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentFlag") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }
            // The flag must be a boxed uint, matching what GetDirectGrayscale stores.
            uint value = (uint)dictionary["CurrentFlag"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            ticket.PageDirectGrayscaleMode.Option = value == 1 ? DirectGrayscaleModeOption.ON : DirectGrayscaleModeOption.OFF;
            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }
        #endregion

        #region ColorCorrection
        /// <summary>
        /// Lists colour correction options with IDs 0 for Driver, 1 for Icm
        /// and 2 for None, or an extended ID from value. Only unconstrained entries are
        /// listed, and the entry whose OptionName equals the ticket's becomes CurrentID.
        /// </summary>
        public static CIPEValue GetColorCorrection(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.EXTFLD_LIST);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // Colour correction data missing in the ticket or the capabilities stops the call
            // before IDArray is created.
            if (ticket.PageColorCorrection == null ||
                capabilities.PageColorCorrectionCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            foreach (IPageColorCorrection item in capabilities.PageColorCorrectionCapability)
            {
                uint offset = 0;

                if (item.Option == ColorCorrectionOption.Unknown)
                {
                    offset = value.AppendExtentedOption(item.OptionName);
                }
                else
                {
                    offset = ConvertColorCorrection(deviceData, item.Option);
                }

                if (item.Constrained == false)
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict["ItemID"] = offset;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);

                    // The match is by name, so the current option is reported by the ID it was
                    // given just above.
                    if (item.OptionName == ticket.PageColorCorrection.OptionName)
                    {
                        value.ValueDictionary["CurrentID"] = offset;
                    }
                }
            }

            if (idArray.Count() == 0)
            {
                resultStatus = ResultNoAvailableOption;
            }
            value.ValueDictionary["IDArray"] = idArray;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Sets colour correction from CurrentID and commits. currentValue is the CIPEValue from
        /// GetColorCorrection and resolves extended IDs back to names; all other IDs pass through
        /// ConvertBackColorCorrection.
        /// </summary>
        public static int SetColorCorrection(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentID") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // A boxed uint is required; a boxed int or long throws InvalidCastException.
            uint value = (uint)dictionary["CurrentID"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            if (currentValue.IsExtentedOptionId(value) == true)
            {
                ticket.PageColorCorrection.OptionName = currentValue.GetExtentedOptionName(value);
            }
            else
            {
                ticket.PageColorCorrection.Option = ConvertBackColorCorrection(deviceData, value);
            }

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }


        /// <summary>
        /// Driver maps to 0, Icm to 1 and None to 2; other options
        /// keep their enum number.
        /// </summary>
        private static uint ConvertColorCorrection(DeviceData deviceData, ColorCorrectionOption option)
        {
            switch (option)
            {
                case ColorCorrectionOption.Driver:
                    return 0;
                case ColorCorrectionOption.Icm:
                    return 1;
                case ColorCorrectionOption.None:
                    return 2;
                default:
                    return (uint)option;
            }
        }
        /// <summary>
        /// Inverse of ConvertColorCorrection; for example ID 2 gives None, and an ID other
        /// than 0, 1 or 2 is cast directly.
        /// </summary>
        private static ColorCorrectionOption ConvertBackColorCorrection(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
                case 0:
                    return ColorCorrectionOption.Driver;
                case 1:
                    return ColorCorrectionOption.Icm;
                case 2:
                    return ColorCorrectionOption.None;
                default:
                    return (ColorCorrectionOption)optionId;
            }
        }
        #endregion

        #region ColorMode
        /// <summary>
        /// Reports the colour mode held in the ticket's PageDriverMatchingMode as an EXTFLD_LIST.
        /// IDs come from ConvertColorMode or, for extended entries, from value. Only unconstrained
        /// entries are listed, and the entry whose OptionName matches the ticket becomes CurrentID.
        /// </summary>
        public static CIPEValue GetColorMode(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.EXTFLD_LIST);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // Driver matching mode data missing on either side ends the call with
            // DEVICE_RESPONSE_ERROR.
            if (ticket.PageDriverMatchingMode == null ||
                capabilities.PageDriverMatchingModeCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            foreach (IPageDriverMatchingMode item in capabilities.PageDriverMatchingModeCapability)
            {
                uint offset = 0;

                if (item.Option == DriverMatchingModeOption.Unknown)
                {
                    offset = value.AppendExtentedOption(item.OptionName);
                }
                else
                {
                    offset = ConvertColorMode(deviceData, item.Option);
                }

                if (item.Constrained == false)
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict["ItemID"] = offset;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);

                    if (item.OptionName == ticket.PageDriverMatchingMode.OptionName)
                    {
                        value.ValueDictionary["CurrentID"] = offset;
                    }
                }
            }

            if (idArray.Count() == 0)
            {
                resultStatus = ResultNoAvailableOption;
            }
            value.ValueDictionary["IDArray"] = idArray;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Sets the colour mode from CurrentID and commits. currentValue, from GetColorMode,
        /// resolves extended IDs, and the other IDs go through ConvertBackColorMode.
        /// </summary>
        public static int SetColorMode(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentID") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // The entry must be a boxed uint, as GetColorMode stores it.
            uint value = (uint)dictionary["CurrentID"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            if (currentValue.IsExtentedOptionId(value) == true)
            {
                ticket.PageDriverMatchingMode.OptionName = currentValue.GetExtentedOptionName(value);
            }
            else
            {
                ticket.PageDriverMatchingMode.Option = ConvertBackColorMode(deviceData, value);
            }

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }

        /// <summary>
        /// Gives the eight named options the IDs 0, 2, 3, 5, 1, 6, 7 and 8 in case order;
        /// Photo is 1 although it is listed fifth. Options without a case keep
        /// their enum number. Any change here must be mirrored in ConvertBackColorMode.
        /// </summary>
        private static uint ConvertColorMode(DeviceData deviceData, DriverMatchingModeOption option)
        {
            switch (option)
            {
                case DriverMatchingModeOption.Automatic:
                    return 0;
                case DriverMatchingModeOption.Graphics:
                    return 2;
                case DriverMatchingModeOption.LinearTone:
                    return 3;
                case DriverMatchingModeOption.None:
                    return 5;
                case DriverMatchingModeOption.Photo:
                    return 1;
                case DriverMatchingModeOption.ProMode:
                    return 6;
                case DriverMatchingModeOption.PerceptualPhoto:
                    return 7;
                case DriverMatchingModeOption.SaturationPoster:
                    return 8;
                default:
                    return (uint)option;
            }
        }
        /// <summary>
        /// Inverse of ConvertColorMode. An ID such as 4, which no case names, is cast straight to
        /// DriverMatchingModeOption.
        /// </summary>
        private static DriverMatchingModeOption ConvertBackColorMode(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
                case 0:
                    return DriverMatchingModeOption.Automatic;
                case 2:
                    return DriverMatchingModeOption.Graphics;
                case 3:
                    return DriverMatchingModeOption.LinearTone;
                case 5:
                    return DriverMatchingModeOption.None;
                case 1:
                    return DriverMatchingModeOption.Photo;
                case 6:
                    return DriverMatchingModeOption.ProMode;
                case 7:
                    return DriverMatchingModeOption.PerceptualPhoto;
                case 8:
                    return DriverMatchingModeOption.SaturationPoster;
                default:
                    return (DriverMatchingModeOption)optionId;
            }
        }
        #endregion

        #region GrayBalance
        /// <summary>
        /// Returns a VALUE_RANGE with three current values and their limits: index 1 is cyan, 2
        /// magenta and 3 yellow, each range taken from the matching ParameterDef. Any missing
        /// ParameterDef stops the call with DEVICE_RESPONSE_ERROR before any key is written, so a
        /// caller gets all nine keys or none.
        /// </summary>
        public static CIPEValue GetGrayBalance(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.VALUE_RANGE);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // The three ranges are looked up in the fixed order cyan, magenta, yellow, and the
            // first one missing decides the failure.
            ParameterDef cyanRange = capabilities.GetParameterDef("PageGrayBalanceCyan");
            if (cyanRange == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            ParameterDef magentaRange = capabilities.GetParameterDef("PageGrayBalanceMagenta");
            if (magentaRange == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            ParameterDef yellowRange = capabilities.GetParameterDef("PageGrayBalanceYellow");
            if (yellowRange == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            // The numbering by colour matches the CurrentValue keys that SetGrayBalance reads, so
            // the same dictionary shape works in both directions.
            value.ValueDictionary["CurrentValue1"] = ticket.PageGrayBalanceCyan;
            value.ValueDictionary["CurrentValue2"] = ticket.PageGrayBalanceMagenta;
            value.ValueDictionary["CurrentValue3"] = ticket.PageGrayBalanceYellow;
            value.ValueDictionary["ValueRange1Min"] = cyanRange.Min;
            value.ValueDictionary["ValueRange1Max"] = cyanRange.Max;
            value.ValueDictionary["ValueRange2Min"] = magentaRange.Min;
            value.ValueDictionary["ValueRange2Max"] = magentaRange.Max;
            value.ValueDictionary["ValueRange3Min"] = yellowRange.Min;
            value.ValueDictionary["ValueRange3Max"] = yellowRange.Max;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Needs CurrentValue1, CurrentValue2 and CurrentValue3. The ticket is fetched first, so a
        /// missing ticket reports CLIENT_ERROR even when keys are missing too. All three keys are
        /// checked before any is written, so a dictionary without CurrentValue3 also leaves cyan
        /// and magenta unchanged.
        /// </summary>
        public static int SetGrayBalance(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentValue1") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }
            if (dictionary.ContainsKey("CurrentValue2") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }
            if (dictionary.ContainsKey("CurrentValue3") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // Each entry must be a boxed int; a boxed uint or long throws InvalidCastException on
            // unboxing.
            ticket.PageGrayBalanceCyan = (int)dictionary["CurrentValue1"];
            ticket.PageGrayBalanceMagenta = (int)dictionary["CurrentValue2"];
            ticket.PageGrayBalanceYellow = (int)dictionary["CurrentValue3"];

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }
        #endregion

        #region Intensity
        /// <summary>
        /// Returns the ticket's intensity as CurrentValue1, with ValueRange1Min and ValueRange1Max
        /// taken from the PageIntensity ParameterDef. A missing definition gives
        /// DEVICE_RESPONSE_ERROR and no keys.
        /// </summary>
        public static CIPEValue GetIntensity(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.VALUE_RANGE);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            ParameterDef intensityRange = capabilities.GetParameterDef("PageIntensity");
            if (intensityRange == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            value.ValueDictionary["CurrentValue1"] = ticket.PageIntensity;
            value.ValueDictionary["ValueRange1Min"] = intensityRange.Min;
            value.ValueDictionary["ValueRange1Max"] = intensityRange.Max;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Writes CurrentValue1 to the ticket's intensity and commits. The ticket is checked before
        /// the key, so a missing ticket returns CLIENT_ERROR first.
        /// </summary>
        public static int SetIntensity(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentValue1") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // Unboxing needs a boxed int.
            ticket.PageIntensity = (int)dictionary["CurrentValue1"];

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }
        #endregion

        #region Contrast
        /// <summary>
        /// Returns the ticket's contrast as CurrentValue1, with the range of the PageContrast
        /// ParameterDef; the same single-value layout as GetIntensity.
        /// </summary>
        public static CIPEValue GetContrast(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.VALUE_RANGE);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            ParameterDef contrastRange = capabilities.GetParameterDef("PageContrast");
            if (contrastRange == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            value.ValueDictionary["CurrentValue1"] = ticket.PageContrast;
            value.ValueDictionary["ValueRange1Min"] = contrastRange.Min;
            value.ValueDictionary["ValueRange1Max"] = contrastRange.Max;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Writes CurrentValue1 to the ticket's contrast and returns the Commit status. A missing
        /// ticket gives CLIENT_ERROR and a missing key gives PARAMETER_ERROR, in that order.
        /// </summary>
        public static int SetContrast(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentValue1") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // The value must be a boxed int, or unboxing throws InvalidCastException.
            ticket.PageContrast = (int)dictionary["CurrentValue1"];

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }
        #endregion

        #region GrayBalance2D
        /// <summary>
        /// Reports the two tone coordinates PageToneX and PageToneY as CurrentValue1 and
        /// CurrentValue2 with their ranges, but only when the capabilities offer
        /// ToneXY as an unconstrained tone type; otherwise the status is
        /// DEVICE_RESPONSE_ERROR. Whether the ticket has selected that tone type is not checked,
        /// only that it is available.
        /// </summary>
        public static CIPEValue GetGrayBalance2D(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.VALUE_RANGE);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            if (capabilities.PageToneTypeCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            bool selectableTonedEnabled = false;
            // Stops at the first unconstrained ToneXY entry. A constrained one is
            // passed over, so a list that holds it only as constrained leaves the flag false.
            foreach (IPageToneType item in capabilities.PageToneTypeCapability)
            {
                if (item.Option == ToneTypeOption.ToneXY && item.Constrained == false)
                {
                    selectableTonedEnabled = true;
                    break;
                }
            }
            if (selectableTonedEnabled == false)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            // Both tone ranges must be defined; X is checked before Y, and either missing ends the
            // call without any value keys.
            ParameterDef xRange = capabilities.GetParameterDef("PageToneX");
            if (xRange == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            ParameterDef yRange = capabilities.GetParameterDef("PageToneY");
            if (yRange == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            value.ValueDictionary["CurrentValue1"] = ticket.PageToneX;
            value.ValueDictionary["CurrentValue2"] = ticket.PageToneY;
            value.ValueDictionary["ValueRange1Min"] = xRange.Min;
            value.ValueDictionary["ValueRange1Max"] = xRange.Max;
            value.ValueDictionary["ValueRange2Min"] = yRange.Min;
            value.ValueDictionary["ValueRange2Max"] = yRange.Max;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Writes CurrentValue1 to PageToneX and CurrentValue2 to PageToneY and commits. Unlike
        /// GetGrayBalance2D it looks only at the ticket, not at the capabilities. Both keys are
        /// checked before either is written.
        /// </summary>
        public static int SetGrayBalance2D(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentValue1") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }
            if (dictionary.ContainsKey("CurrentValue2") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // Each entry is unboxed as int, so a boxed uint or long throws InvalidCastException.
            ticket.PageToneX = (int)dictionary["CurrentValue1"];
            ticket.PageToneY = (int)dictionary["CurrentValue2"];

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }
        #endregion

        #region ColorManagement
        /// <summary>
        /// Lists the colour management options with IDs 0 for None, 1 for System and 3
        /// for Driver, or extended IDs from value. It also returns the ticket's destination
        /// profile URI under ProfilePath, which lets SetColorManagement receive both keys in one
        /// dictionary.
        /// </summary>
        public static CIPEValue GetColorManagement(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.EXTFLD_LIST);
            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // Colour management data missing on either side gives DEVICE_RESPONSE_ERROR.
            if (ticket.PageColorManagement == null ||
                capabilities.PageColorManagementCapability == null)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }

            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            foreach (IPageColorManagement item in capabilities.PageColorManagementCapability)
            {
                uint offset = 0;

                if (item.Option == ColorManagementOption.Unknown)
                {
                    offset = value.AppendExtentedOption(item.OptionName);
                }
                else
                {
                    offset = ConvertColorManagement(deviceData, item.Option);
                }

                if (item.Constrained == false)
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict["ItemID"] = offset;
                    dict["ItemName"] = item.DisplayName;
                    idArray.Add(dict);

                    if (item.OptionName == ticket.PageColorManagement.OptionName)
                    {
                        value.ValueDictionary["CurrentID"] = offset;
                    }
                }
            }

            if (idArray.Count() == 0)
            {
                resultStatus = ResultNoAvailableOption;
            }
            value.ValueDictionary["IDArray"] = idArray;
            // Written after the list, so early failures that jump to FINAL return no ProfilePath,
            // while ResultNoAvailableOption still does.
            value.ValueDictionary["ProfilePath"] = ticket.PageDestinationColorProfileURI;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }

        /// <summary>
        /// Sets the colour management option from CurrentID and, for some options, the destination
        /// colour profile as well. It then applies an optional ProfilePath and commits everything
        /// at once. currentValue, from GetColorManagement, resolves extended IDs.
        /// </summary>
        public static int SetColorManagement(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("CurrentID") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            // The entry must be a boxed uint, the type GetColorManagement stores.
            uint value = (uint)dictionary["CurrentID"];

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            if (currentValue.IsExtentedOptionId(value) == true)
            {
                // An extended option is written by name and leaves the destination colour profile
                // as it was.
                ticket.PageColorManagement.OptionName = currentValue.GetExtentedOptionName(value);
            }
            else
            {
                ColorManagementOption option = ConvertBackColorManagement(deviceData, value);
                ticket.PageColorManagement.Option = option;

                // Choosing None also sets the destination colour profile to Application, and
                // choosing Driver sets it to DriverConfiguration. System and every other
                // fixed option leave the destination profile unchanged.
                switch (option)
                {
                    case ColorManagementOption.None:
                        ticket.PageDestinationColorProfile.Option = DestinationColorProfileOption.Application;
                        break;
                    case ColorManagementOption.Driver:
                        ticket.PageDestinationColorProfile.Option = DestinationColorProfileOption.DriverConfiguration;
                        break;
                    default:
                        break;
                }
            }

            // ProfilePath is optional here and is applied whichever branch ran above. Its entry
            // must be a string or null, because the cast throws InvalidCastException for any other
            // type.
            if (dictionary.ContainsKey("ProfilePath"))
            {
                ticket.PageDestinationColorProfileURI = (string)dictionary["ProfilePath"];
            }

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }

        /// <summary>
        /// None maps to 0, System to 1 and Driver to 3; any other option keeps its
        /// enum number.
        /// </summary>
        private static uint ConvertColorManagement(DeviceData deviceData, ColorManagementOption option)
        {
            switch (option)
            {
                case ColorManagementOption.None:
                    return 0;
                case ColorManagementOption.System:
                    return 1;
                case ColorManagementOption.Driver:
                    return 3;
                default:
                    return (uint)option;
            }
        }
        /// <summary>
        /// Inverse of ConvertColorManagement. ID 3 gives Driver, which in SetColorManagement
        /// also selects the calibrated destination profile.
        /// </summary>
        private static ColorManagementOption ConvertBackColorManagement(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
                case 0:
                    return ColorManagementOption.None;
                case 1:
                    return ColorManagementOption.System;
                case 3:
                    return ColorManagementOption.Driver;
                default:
                    return (ColorManagementOption)optionId;
            }
        }
        #endregion

        #region ColorManagementProfile
        /// <summary>
        /// Sets only the destination profile URI and leaves the colour management option as it is.
        /// Here ProfilePath is required, unlike in SetColorManagement, and it is checked before the
        /// ticket is fetched.
        /// </summary>
        public static int SetColorManagementProfile(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;

            // get value from dictionary
            if (dictionary.ContainsKey("ProfilePath") == false)
            {
                return (int)CyroVex.Result.PARAMETER_ERROR;
            }

            PrintTicket ticket = deviceData.GetPrintTicket<PrintTicket>();
            if (ticket == null)
            {
                return (int)CyroVex.Result.CLIENT_ERROR;
            }

            // The entry is cast to string, so it must be a string or null.
            ticket.PageDestinationColorProfileURI = (string)dictionary["ProfilePath"];

            result = deviceData.Commit<PrintTicket>(ticket);
            return result;
        }
        #endregion

        #region FilterID
        /// <summary>
        /// Reads the capabilities' AppFilterID property as a string and returns it, parsed as uint,
        /// under CurrentID in an EXTFLD_LIST CIPEValue that has no IDArray. The ticket is not
        /// consulted.
        /// </summary>
        public static CIPEValue GetFilterID(DeviceData deviceData, out int result)
        {
            int resultStatus = (int)CyroVex.Result.SUCCEED;
            CIPEValue value = new CIPEValue((int)CIPEValueType.EXTFLD_LIST);
            PrintCapabilities capabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (capabilities == null)
            {
                resultStatus = (int)CyroVex.Result.CLIENT_ERROR;
                goto FINAL;
            }

            // Set only by the TryParse call below and written out only when parsing succeeds.
            uint currentFilterID = 0;

            string currentFilterIDString = capabilities.GetProperty<string>("AppFilterID");
            // uint.TryParse uses its default integer style with the current culture. "42" gives
            // 42, while "-1", "4294967296" or "abc" fail, which gives DEVICE_RESPONSE_ERROR and no
            // CurrentID.
            if (currentFilterIDString == null ||
                uint.TryParse(currentFilterIDString, out currentFilterID) == false)
            {
                resultStatus = (int)CyroVex.Result.DEVICE_RESPONSE_ERROR;
                goto FINAL;
            }
            value.ValueDictionary["CurrentID"] = currentFilterID;

        FINAL:
            if (value != null)
            {
                value.SetStatusFromResult(resultStatus);
            }
            result = resultStatus;
            return value;
        }
        #endregion
    }
}
