/*
 * Maps the print ticket's page scaling feature onto item values: roll-paper-width fitting as an ID
 * value, fit-to-page as an on/off flag, and the numeric scale as a current value with a range. The
 * ID and flag items go through the shared StrategyCommon helpers by naming the PageScaling
 * property, while the numeric scale reads the ticket and capabilities directly. Setters save
 * through DeviceData.Commit, so saving is deferred while a transaction is open.
 */
using System.Collections.Generic;
namespace GarlaZo.PrintEngine.Xps
{
using System.Printing;
using Ipc = CyroVex;

#region Page Scaling Specific and functions
internal class CyroVexPageScaling
{
    /// <summary>
    /// SetFitRollPaperWidth Convert List
    /// </summary>
    public static readonly Dictionary<Ipc.ScalingOption, uint> ConvertListPageScaling = new Dictionary<Ipc.ScalingOption, uint>()
    {
        { Ipc.ScalingOption.Off, 1 },
        { Ipc.ScalingOption.FitRollPaperWidth, 2 }
    };

    /// <summary>
    /// SetFitRollPaperWidth Reverse conversion table
    /// </summary>
    public static readonly Dictionary<uint, Ipc.ScalingOption> RConvertListPageScaling = new Dictionary<uint, Ipc.ScalingOption>()
    {
        { 1, Ipc.ScalingOption.Off },
        { 2, Ipc.ScalingOption.FitRollPaperWidth }
    };

    /// <summary>Get IDs that value indicates true/false of Item of "FitRollPaperWidth"</summary>
    /// <param name="deviceData">pre-acquired device data</param>
    /// <param name="result">ejecution result</param>
    /// <returns>length CIPEValue dictionary</returns>
    public static CIPEValue GetFitRollPaperWidth(DeviceData deviceData, out int result)
    {
        return StrategyCommon.GetIDProperty<Ipc.IPageScaling, Ipc.ScalingOption>(deviceData, out result, "PageScaling", ConvertListPageScaling, true, true);
    }

    /// <summary>Set dirty flag of print ticket in cache such process of Print Ticket result is not imprported.At committing CIPEValue of DevData, calls this func</summary>
    /// <param name="deviceData">pre-acquired device data</param>
    /// <param name="currentValue">cipe value to set</param>
    /// <param name="dictionary">cipe dictionary to set</param>
    /// <returns>execution result</returns>
    public static int SetFitRollPaperWidth(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
    {
        // This overload passes the caller's current value through to SetIDProperty, while the one
        // below passes null.
        return StrategyCommon.SetIDProperty<Ipc.PageScaling, Ipc.ScalingOption>(deviceData, dictionary, "PageScaling", RConvertListPageScaling, currentValue);
    }

    /// <summary>Set dirty flag of print ticket in cache such process of Print Ticket result is not imprported.</summary>
    /// <param name="deviceData">pre-acquired device data</param>
    /// <param name="dictionary">cipe dictionary to set</param>
    /// <returns>execution result</returns>
    public static int SetFitRollPaperWidth(DeviceData deviceData, Dictionary<string, object> dictionary)
    {
        return StrategyCommon.SetIDProperty<Ipc.PageScaling, Ipc.ScalingOption>(deviceData, dictionary, "PageScaling", RConvertListPageScaling, null);
    }

    /// <summary>Get IDs that value indicates true/false of Item of "FitToPage"</summary>
    /// <param name="deviceData">pre-acquired device data</param>
    /// <param name="result">ejecution result</param>
    /// <returns>length CIPEValue dictionary</returns>
    public static CIPEValue GetFitToPage(DeviceData deviceData, out int result)
    {
        // Through GetFlagProperty, CurrentFlag is 1 when the ticket's option is FitToPage and 0
        // when it is Off; any other option, or either option missing or constrained in the
        // capabilities, is reported through the result code.
        return StrategyCommon.GetFlagProperty<Ipc.IPageScaling, Ipc.ScalingOption>(deviceData, out result, "PageScaling", Ipc.ScalingOption.FitToPage, Ipc.ScalingOption.Off);
    }

    /// <summary>Set dirty flag of print ticket in cache such process of Print Ticket result is not imprported</summary>
    /// <param name="deviceData">pre-acquired device data</param>
    /// <param name="dictionary">cipe dictionary to set</param>
    /// <returns>execution result</returns>
    public static int SetFitToPage(DeviceData deviceData, Dictionary<string, object> dictionary)
    {
        // Only the FitToPage and Off options are involved, matching the pair used by GetFitToPage.
        return StrategyCommon.SetFlagProperty<Ipc.PageScaling, Ipc.ScalingOption>(deviceData, dictionary, "PageScaling", Ipc.ScalingOption.FitToPage, Ipc.ScalingOption.Off);
    }

    /// <summary>
    /// Fills CurrentValue from the ticket's scaling factor and ValueRangeMin and ValueRangeMax from
    /// the capabilities' PageScalingScale parameter definition. Each failure returns the partly
    /// empty value with its status already set: a missing ticket or capabilities gives CERR_ERROR,
    /// a missing parameter definition gives CERR_NOT_SUPPORT.
    /// </summary>
    public static CIPEValue GetPageScale(DeviceData deviceData, out int result)
    {
        int retCode = CIPEXPSResult.COK;
        var itemValue = new CIPEValue(2u);
        var pt = deviceData.GetPrintTicket<Ipc.PrintTicket>();
        if (pt == null)
        {
            retCode = CIPEXPSResult.CERR_ERROR;
            itemValue.SetStatusFromResult(retCode);
            result = retCode;
            return itemValue;
        }

        var pc = deviceData.GetPrintCapabilities<Ipc.PrintCapabilities>();
        if (pc == null)
        {
            retCode = CIPEXPSResult.CERR_ERROR;
            itemValue.SetStatusFromResult(retCode);
            result = retCode;
            return itemValue;
        }

        var scalingFactor = pc.GetParameterDef("psk:PageScalingScale", null);
        if (scalingFactor == null)
        {
            retCode = CIPEXPSResult.CERR_NOT_SUPPORT;
            itemValue.SetStatusFromResult(retCode);
            result = retCode;
            return itemValue;
        }
        // All three entries are stored as uint, so readers of the dictionary must unbox them as
        // uint.
        itemValue.ValueDictionary["CurrentValue"] = (uint)pt.PageScaling.ScalingFactor;
        itemValue.ValueDictionary["ValueRangeMin"] = (uint)scalingFactor.Min;
        itemValue.ValueDictionary["ValueRangeMax"] = (uint)scalingFactor.Max;

        itemValue.SetStatusFromResult(retCode);
        result = retCode;
        return itemValue;
    }

    /// <summary>Dirty flag of print ticket in cache such process of Print Ticket result is not imprported</summary>
    /// <param name="deviceData">pre-acquired device data</param>
    /// <param name="dictionary">cipe dictionary to set</param>
    /// <returns>execution result</returns>
    public static int SetPageScale(DeviceData deviceData, Dictionary<string, object> dictionary)
    {
        int retCode = CIPEXPSResult.CERR_NOT_SUPPORT;
        var pt = deviceData.GetPrintTicket<Ipc.PrintTicket>();
        if (pt == null)
        {
            return CIPEXPSResult.CERR_ERROR;
        }

        // Without CurrentValue nothing is written and INVALID_PARAM is returned.
        if (!dictionary.ContainsKey("CurrentValue"))
        {
            return CIPEXPSResult.CERR_INVALID_PARAM;
        }
        // CurrentValue must be a boxed uint, matching what GetPageScale stores; it is unboxed as
        // uint and then converted to the ticket's int factor.
        pt.PageScaling.ScalingFactor = (int)(uint)dictionary["CurrentValue"];
        // DeviceData.Commit reports success without saving while a transaction is open.
        retCode = deviceData.Commit<Ipc.PrintTicket>(pt);
        return retCode;
    }
}
#endregion
}
