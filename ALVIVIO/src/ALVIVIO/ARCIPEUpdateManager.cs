/*
 * Receives the print engine's item-update callback, which the native core hands to
 * CIPEManager.UpdateItemValuesCB. For each item whose cached value the engine finds invalid, it
 * reads the value again through the printer, which refreshes the cache as the engine's own path
 * without a callback does, and lets the engine go on with the next item.
 */
using System.Collections.Generic;
using GarlaZo.PrintEngine.Xps;

/// <summary>
/// The print engine's update callback.
/// </summary>
internal class ARCIPEUpdateManager
{
    /// <summary>
    /// Refreshes one invalid item through the printer. Always true, so the engine's walk over the
    /// items never stops here.
    /// </summary>
    internal bool delegateFunc(ICIPEPrinter printer, uint itemID)
    {
        Dictionary<string, object> value;
        printer.GetItemValue(itemID, out value);
        return true;
    }
}
