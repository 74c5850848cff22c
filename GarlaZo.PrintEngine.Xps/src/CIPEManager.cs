/*
 * Holds process-wide state for the print engine: an initialized flag, a table of named command
 * parameters and the printer collection from the last enumeration. GetPrinters works only after
 * Initialize; each call disposes the previous printers before the factory builds new ones, handing
 * it the update-item callback wrapper and an optional interrupt function read from the command
 * table. Terminate clears the update callback and disposes the printers, and does nothing if
 * Initialize was never called.
 */
namespace GarlaZo.PrintEngine.Xps
{

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

/// <summary>
/// Manaer for module and singleton.
/// It call it by a CIPEXps command or API.
/// </summary>
public static class CIPEManager
{
    private static bool isInitialize;

    static CIPEManager()
    {
        commandsDictionary = null;
        isInitialize = false;
    }

    #region Common APIs
    #region Initialize and terminate
    /// <summary>Initialize Xps modules and utilities</summary>
    /// <returns>1 if success/else Error Code</returns>
    public static int Initialize()
    {
        // Only the flag is set; repeated calls just set it again.
        isInitialize = true;
        return CIPEXPSResult.COK;
    }
    /// <summary>Terminate Xps modules and utilities</summary>
    public static void Terminate()
    {
        if (!isInitialize)
        {
            return;
        }
        isInitialize = false;
        UpdateItemValuesCB = null;
        DestroyPrinters(ref printerCollection);
    }

    public static UpdateItemValuesCallBack UpdateItemValuesCB { get; set; }
    #endregion

    #region Command parameter request
    /// <summary>
    /// Created on first use, so SetCommand and parameter lookups work even before Initialize.
    /// </summary>
    private static Dictionary<string, object[]> CommandsDictionary
    {
        get
        {
            if (commandsDictionary == null)
            {
                commandsDictionary = new Dictionary<string, object[]>();
            }
            return commandsDictionary;
        }
    }
    private static Dictionary<string, object[]> commandsDictionary;

    /// <summary>
    /// Set parameters to execute command
    /// </summary>
    /// <param name="commandName">command name</param>
    /// <param name="parameters">parameters</param>
    /// <returns>1 if success</returns>
    public static int SetCommand(string commandName, params object[] parameters)
    {
        // A later call with the same name replaces the earlier parameters; calling with no
        // parameters stores an empty array.
        CommandsDictionary[commandName] = parameters;
        return CIPEXPSResult.COK;
    }

    /// <summary>
    /// Reset parameters to execute command
    /// </summary>
    /// <param name="commandName">command name</param>
    /// <returns>1 if success</returns>
    public static int ResetCommand(string commandName)
    {
        if (CommandsDictionary.ContainsKey(commandName))
        {
            CommandsDictionary.Remove(commandName);
        }
        return CIPEXPSResult.COK;
    }
    #endregion

    #region enum printer request
    public static ReadOnlyCollection<ICIPEPrinter> GetPrinters(EnumMode enumMode, List<string> targetPrinterList)
    {
        if (!isInitialize)
        {
            return null;
        }

        // Ensure destroying printer instance created before.
        DestroyPrinters(ref printerCollection);

        var printerList = CIPEPrinterFactory.CreateCIPEPrinters(enumMode, targetPrinterList, CallUpdateItemValues, GetInterruptEnumPrintersFunc());
        // A null list from the factory leaves printerCollection null, because the old collection
        // was already destroyed above.
        if (printerList == null)
        {
            return null;
        }

        printerCollection = new ReadOnlyCollection<ICIPEPrinter>(printerList);
        return printerCollection;
    }

    private static ReadOnlyCollection<ICIPEPrinter> printerCollection;

    #endregion
    #endregion

    #region Internal methods
    internal static object[] GetParameters(string commandName)
    {
        if (CommandsDictionary.ContainsKey(commandName))
        {
            return CommandsDictionary[commandName];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns an empty string rather than null when the command is missing, has no parameters, or
    /// its first parameter is not a string.
    /// </summary>
    internal static string GetStringParameter(string commandName)
    {
        object[] parameters = GetParameters(commandName);
        if (parameters == null || parameters.Length == 0)
        {
            return "";
        }

        string str = parameters[0] as string;
        if (str == null)
        {
            return "";
        }

        return str;
    }
    #endregion

    #region Private methods
    private static void DestroyPrinters(ref ReadOnlyCollection<ICIPEPrinter> printerCollection)
    {
        if (printerCollection != null)
        {
            // Each printer is cast to CIPEPrinter to reach Dispose; the field passed by ref is
            // then set to null so later calls skip it.
            foreach (var printer in printerCollection)
            {
                (printer as CIPEPrinter).Dispose();
            }
            printerCollection = null;
        }
    }

    /// <summary>
    /// Only the first parameter of the interrupt_enumprinters command is used, and it must be a
    /// Func&lt;ICIPEPrinter, bool&gt;; anything else gives null.
    /// </summary>
    private static Func<ICIPEPrinter, bool> GetInterruptEnumPrintersFunc()
    {
        object[] parameters = GetParameters("interrupt_enumprinters");
        if (parameters == null || parameters.Length == 0)
        {
            return null;
        }
        return parameters[0] as Func<ICIPEPrinter, bool>;
    }

    private static bool CallUpdateItemValues(ICIPEPrinter printer, uint itemID)
    {
        // With no callback registered this returns true for every item.
        return (UpdateItemValuesCB == null) ? true : UpdateItemValuesCB(printer, itemID);
    }
    #endregion
}
}
