/*
 * Shared helpers that turn printer feature data into item values without per-feature code. One
 * reads a string property from print capabilities and maps it through a lookup table, falling back
 * to a default. The flag helpers use reflection to find a ticket property by name, the capability
 * collection named with a Capability suffix and an Option property on the option type, then report
 * whether the current option is the true or false value and whether both are offered
 * unconstrained. Each result also sets the status of the returned CIPEValue.
 */
namespace GarlaZo.PrintEngine.Xps
{

using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using Ipc = CyroVex;

/// <summary>Strategy common class</summary>
internal static partial class StrategyCommon
{
    #region helper for features.xml
    /// <summary>
    /// Every failure returns def and sets result, so callers must check result to tell a real def
    /// from a fallback; on success the mapped value is returned with COK.
    /// </summary>
    public static T GetOrDefaultFeatureProperty<T>(Ipc.PrintCapabilities pc, out int result,
        string name, string namespaceUri, Dictionary<string, T> convertList, T def)
    {
        if (pc == null)
        {
            result = CIPEXPSResult.CERR_ERROR;      // return -4 if print capabilities doesn't exist
            return def;
        }
        if (name == null || convertList == null)
        {
            result = CIPEXPSResult.CERR_INVALID_PARAM;    // return -2 invalid argument
            return def;
        }
        var element = pc.GetProperty<string>(name, namespaceUri);	    // get target element's value from XML
        if (element == null)
        {
            result = CIPEXPSResult.CERR_NOT_SUPPORT;		// return -11 if target element doesn't exist
            return def;
        }
        T src;
        if (!convertList.TryGetValue(element, out src))  // Element values are determined in convertlist
        {																			// If it doesn't exist return -11
            result = CIPEXPSResult.CERR_NOT_SUPPORT;		// return -11 when the value is invalid
            return def;
        }
        result = CIPEXPSResult.COK;	//Successful value stored in src
        return src;
    }

    public static CIPEValue GetIDProperty<T, TEnum>(DeviceData deviceData, out int result,
        string name, Dictionary<TEnum, uint> convertList,
        bool withoutExtension = false, bool switchAvailable = false)
        where T : class, Ipc.IFeatureOption
        where TEnum : struct
    {
        CIPEValue cipeValue;
        // The part method supplies the CIPEValue through its out parameter, and its status is then
        // set from the same code returned to the caller.
        result = GetIDPropertyPart<T, TEnum>(deviceData, out cipeValue, name, convertList, withoutExtension, switchAvailable);
        cipeValue.SetStatusFromResult(result);
        return cipeValue;
    }

    public static CIPEValue GetFlagProperty<T, TEnum>(DeviceData deviceData, out int result,
        string name, TEnum enumTrue, TEnum enumFalse)
        where T : class, Ipc.IFeatureOption
        where TEnum : struct

    {
        var cipeValue = new CIPEValue(1u);
        bool flag;
        result = GetFlagPropertyPart<T, TEnum>(deviceData, out flag, name, enumTrue, enumFalse);
        // The flag is decided before the capability checks, so a NOT_SUPPORT for a missing
        // capability option or the constrained code can still carry CurrentFlag 1; earlier
        // failures leave it 0.
        cipeValue.ValueDictionary["CurrentFlag"] = (flag)? 1u : 0u ;
        cipeValue.SetStatusFromResult(result);
        return cipeValue;
    }

    private static int GetFlagPropertyPart<T, TEnum>(DeviceData deviceData, out bool flag,
        string name, TEnum enumTrue, TEnum enumFalse)
        where T : class, Ipc.IFeatureOption
        where TEnum : struct
    {
        flag = false;

        var pt = deviceData.GetPrintTicket<Ipc.PrintTicket>();
        var pc = deviceData.GetPrintCapabilities<Ipc.PrintCapabilities>();
        if (pt == null || pc == null)
        {
            return CIPEXPSResult.CERR_ERROR;     // return -4 if print ticket or print capabilities don't exist
        }

        // For name PageScaling this looks up the ticket's PageScaling property and the
        // capabilities' PageScalingCapability property.
        var ptProperty = typeof(Ipc.PrintTicket).GetProperty(name);     // Check if Print Ticket has target item
        var pcProperty = typeof(Ipc.PrintCapabilities).GetProperty(name + "Capability");   // Check if Print capabilities has target item
        var getOption = typeof(T).GetProperty("Option");                            // Check if it can acquire info from PrintTicket option
        // The ticket property must be readable and assignable to T, the capability property must
        // be a readable CapabilityCollection<T>, and T's Option must be readable and of type
        // TEnum; otherwise -1 is returned before any value is read.
        if (ptProperty == null || !ptProperty.CanRead || !typeof(T).            // if Print Ticket option doesn't exist
            IsAssignableFrom(ptProperty.PropertyType) || pcProperty == null ||
            !pcProperty.CanRead || !typeof(Ipc.CapabilityCollection<T>)         // if Print Capabilities option doesn't' exist
            .IsAssignableFrom(pcProperty.PropertyType) || getOption == null ||
            !getOption.CanRead || !typeof(TEnum).IsAssignableFrom(getOption.    // if can't acquire PrintTicket option's info
            PropertyType))
        {
            flag = false;
            return -1;
        }

        var current = ptProperty.GetValue(pt, null) as T;           // current is PrintTicket optoin as object
        var capabilities = pcProperty.GetValue(pc, null) as Ipc.CapabilityCollection<T>;    // capabilities is PrintCapabilities optoin as object
        if (current == null || capabilities == null)                // if PrintTicket and PrintCapabilities
        {
            return CIPEXPSResult.CERR_NOT_SUPPORT;     // return -11 if target value doesn't exist
        }

        // The current option must be exactly enumTrue or enumFalse; any third option in the ticket
        // gives NOT_SUPPORT.
        if (enumTrue.Equals(getOption.GetValue(current, null)))     // see if true value in GetOption data matches the enum value passed in
        {
            flag = true;
        }
        else if (enumFalse.Equals(getOption.GetValue(current, null)))   // see if false value in GetOption data matches the enum value passed in
        {
            flag = false;
        }
        else
        {
            return CIPEXPSResult.CERR_NOT_SUPPORT;
        }

        // Both options must be present in the capability list, so the item is offered only when
        // the printer can switch between the two.
        var enumTrueCapability = capabilities.FirstOrDefault(item => (enumTrue.Equals(getOption.GetValue(item, null))));     // see if capabilities has option that matches enumTrue
        var enumFalseCapability = capabilities.FirstOrDefault(item => (enumFalse.Equals(getOption.GetValue(item, null))));   // see if capabilities has option that matches enumFalse
        if (enumTrueCapability == null || enumFalseCapability == null)      // if either option doesn't exist in capabilies
        {
            return CIPEXPSResult.CERR_NOT_SUPPORT;     // return -11
        }

        // Constraint is checked only after presence, so a missing option is reported in preference
        // to a constrained one.
        if (enumTrueCapability.Constrained || enumFalseCapability.Constrained)  // If either contradictions or conflicts exist
        {
            return -12;
        }

        return CIPEXPSResult.COK;
    }
    #endregion
}
}
