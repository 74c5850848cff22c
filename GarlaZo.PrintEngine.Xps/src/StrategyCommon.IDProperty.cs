/*
 * The rest of the shared helpers: an ID list read from a ticket feature and its capability list
 * through a conversion table, and the setters that write an ID or an on/off flag back into the
 * ticket feature and commit it. Like the flag reader, each finds the ticket property by name, the
 * capability collection named with a Capability suffix and the Option property of the option type
 * by reflection.
 */
namespace GarlaZo.PrintEngine.Xps
{

using System.Collections.Generic;
using System.Reflection;
using Ipc = CyroVex;

/// <summary>Strategy common class</summary>
internal static partial class StrategyCommon
{
    #region helper for ID and flag items
    /// <summary>
    /// Lists each unconstrained capability option as ItemID/ItemName under IDArray and the
    /// ticket's option as CurrentID. An option missing from convertList gets an extended ID,
    /// or is left out when withoutExtension is true. With switchAvailable, fewer than two listed
    /// options give -12, since the item cannot be switched.
    /// </summary>
    private static int GetIDPropertyPart<T, TEnum>(DeviceData deviceData, out CIPEValue cipeValue,
        string name, Dictionary<TEnum, uint> convertList, bool withoutExtension, bool switchAvailable)
        where T : class, Ipc.IFeatureOption
        where TEnum : struct
    {
        cipeValue = new CIPEValue(CIPEParam.kCIPEValueTypeID);

        var pt = deviceData.GetPrintTicket<Ipc.PrintTicket>();
        var pc = deviceData.GetPrintCapabilities<Ipc.PrintCapabilities>();
        if (pt == null || pc == null)
        {
            return CIPEXPSResult.CERR_ERROR;
        }
        if (name == null || convertList == null)
        {
            return CIPEXPSResult.CERR_INVALID_PARAM;
        }

        var ptProperty = typeof(Ipc.PrintTicket).GetProperty(name);
        var pcProperty = typeof(Ipc.PrintCapabilities).GetProperty(name + "Capability");
        var getOption = typeof(T).GetProperty("Option");
        if (ptProperty == null || !ptProperty.CanRead || !typeof(T).IsAssignableFrom(ptProperty.PropertyType) ||
            pcProperty == null || !pcProperty.CanRead ||
            !typeof(Ipc.CapabilityCollection<T>).IsAssignableFrom(pcProperty.PropertyType) ||
            getOption == null || !getOption.CanRead || !typeof(TEnum).IsAssignableFrom(getOption.PropertyType))
        {
            return -1;
        }

        var current = ptProperty.GetValue(pt, null) as T;
        var capabilities = pcProperty.GetValue(pc, null) as Ipc.CapabilityCollection<T>;
        if (current == null || capabilities == null)
        {
            return CIPEXPSResult.CERR_NOT_SUPPORT;
        }

        var idArray = new List<Dictionary<string, object>>();
        foreach (T item in capabilities)
        {
            if (item.Constrained)
            {
                continue;
            }
            uint id;
            if (!convertList.TryGetValue((TEnum)getOption.GetValue(item, null), out id))
            {
                if (withoutExtension)
                {
                    continue;
                }
                id = cipeValue.AppendExtentedOption(item.OptionName);
            }
            var dict = new Dictionary<string, object>();
            dict["ItemID"] = id;
            dict["ItemName"] = item.DisplayName;
            idArray.Add(dict);
            if (item.OptionName == current.OptionName)
            {
                cipeValue.ValueDictionary["CurrentID"] = id;
            }
        }
        cipeValue.ValueDictionary["IDArray"] = idArray;

        if (idArray.Count == 0 || (switchAvailable && idArray.Count < 2))
        {
            return -12;
        }
        return CIPEXPSResult.COK;
    }

    /// <summary>
    /// Writes the option that convertList gives for CurrentID, or the extended option of
    /// currentValue that CurrentID names, into the ticket feature and commits the ticket.
    /// </summary>
    public static int SetIDProperty<T, TEnum>(DeviceData deviceData, Dictionary<string, object> dictionary,
        string name, Dictionary<uint, TEnum> convertList, CIPEValue currentValue)
        where T : class, Ipc.IFeatureOption
        where TEnum : struct
    {
        if (dictionary == null || convertList == null || !dictionary.ContainsKey("CurrentID"))
        {
            return CIPEXPSResult.CERR_INVALID_PARAM;
        }
        uint id = (uint)dictionary["CurrentID"];

        PropertyInfo setOption;
        Ipc.PrintTicket pt;
        T current;
        int result = GetTicketFeature<T, TEnum>(deviceData, name, out pt, out current, out setOption);
        if (CIPEXPSResult.IsError(result))
        {
            return result;
        }

        if (currentValue != null && currentValue.IsExtentedOptionId(id))
        {
            typeof(T).GetProperty("OptionName").SetValue(current, currentValue.GetExtentedOptionName(id), null);
        }
        else
        {
            TEnum option;
            if (!convertList.TryGetValue(id, out option))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
            }
            setOption.SetValue(current, option, null);
        }
        return deviceData.Commit<Ipc.PrintTicket>(pt);
    }

    /// <summary>
    /// Writes enumTrue for CurrentFlag 1 and enumFalse for 0 into the ticket feature and commits
    /// the ticket.
    /// </summary>
    public static int SetFlagProperty<T, TEnum>(DeviceData deviceData, Dictionary<string, object> dictionary,
        string name, TEnum enumTrue, TEnum enumFalse)
        where T : class, Ipc.IFeatureOption
        where TEnum : struct
    {
        if (dictionary == null || !dictionary.ContainsKey("CurrentFlag"))
        {
            return CIPEXPSResult.CERR_INVALID_PARAM;
        }
        uint flag = (uint)dictionary["CurrentFlag"];
        if (flag > 1u)
        {
            return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
        }

        PropertyInfo setOption;
        Ipc.PrintTicket pt;
        T current;
        int result = GetTicketFeature<T, TEnum>(deviceData, name, out pt, out current, out setOption);
        if (CIPEXPSResult.IsError(result))
        {
            return result;
        }

        setOption.SetValue(current, (flag == 1u) ? enumTrue : enumFalse, null);
        return deviceData.Commit<Ipc.PrintTicket>(pt);
    }

    /// <summary>
    /// Finds the ticket's feature named name and the writable Option of type TEnum on T; -4
    /// without a ticket, -1 when the types do not fit, -11 when the ticket lacks the feature.
    /// </summary>
    private static int GetTicketFeature<T, TEnum>(DeviceData deviceData, string name,
        out Ipc.PrintTicket pt, out T current, out PropertyInfo setOption)
        where T : class, Ipc.IFeatureOption
        where TEnum : struct
    {
        current = null;
        setOption = null;
        pt = deviceData.GetPrintTicket<Ipc.PrintTicket>();
        if (pt == null)
        {
            return CIPEXPSResult.CERR_ERROR;
        }

        var ptProperty = (name == null) ? null : typeof(Ipc.PrintTicket).GetProperty(name);
        setOption = typeof(T).GetProperty("Option");
        if (ptProperty == null || !ptProperty.CanRead || !typeof(T).IsAssignableFrom(ptProperty.PropertyType) ||
            setOption == null || !setOption.CanWrite || setOption.PropertyType != typeof(TEnum))
        {
            return -1;
        }

        current = ptProperty.GetValue(pt, null) as T;
        if (current == null)
        {
            return CIPEXPSResult.CERR_NOT_SUPPORT;
        }
        return CIPEXPSResult.COK;
    }
    #endregion
}
}
