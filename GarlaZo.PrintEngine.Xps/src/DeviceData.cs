/*
 * Wraps one printer's helper object and its cache store, forwarding print-ticket and capability
 * calls to the helper and cache calls to the store. Every helper call is guarded, so a null helper
 * yields an error code, null or false instead of an exception. InTransaction ties the two
 * together: while it is set, Commit skips saving the ticket and SetCacheValue stores values
 * without committing them. A support bitmask and a string-keyed info dictionary hold extra
 * per-printer state that the utility checks read back, such as the CD tray item ID used by
 * IsCDRPrinting.
 */
namespace GarlaZo.PrintEngine.Xps
{

using System.Collections.Generic;
using System.Printing;

/// <summary>
/// 印刷情報構造体のキー
/// </summary>
class PrintInfoKey
{
    public const string IsDuplexTwoWayKey = "IsDuplexTwoWay";       // boolean
    public const string CDRTrayItemIdKey = "CDRTrayItemId";
    public const string CDRInfoKey = "CDRInfo";
    public const string EdgeOverDefaultIdKey = "EdgeOverDefaultId"; // uint
    public const string IsBannedBindMargin0Key = "IsBannedBindMargin0Key"; // boolean
}


/// <summary>PTPC保持データクラス</summary>
class DeviceData
{
    /// <summary>
    /// The info dictionary starts empty and both flags start false, so no transaction is open until
    /// a caller sets InTransaction.
    /// </summary>
    public DeviceData(IPTPCHelper helper, CIPECacheStore cache)
    {
        this.CacheStore = cache;
        this.Helper = helper;
        this.printInfo = new Dictionary<string, object>();
        this.IsFixedSpecs = false;
        this.InTransaction = false;
    }

    #region Cache
    protected CIPECacheStore CacheStore { get; private set; }
    #endregion

    #region PTLib
    public IPTPCHelper Helper { get; private set; }
    #endregion

    #region is Fixed Specs Dirty
    public bool IsFixedSpecs { get; set; }
    #endregion

    // When executing Set functions,
    // it implicitly save PrintTicket with Fixed specs.
    // However, the behavior is not expected with multiple specs changing.
    // So to avoid strange behavior during multiple specs changing,
    // print support plugin uses this flag.
    public bool InTransaction { get; set; }

    #region Initialize
    /// <summary>
    /// Resets every cache slot to null through the store's Clear; the helper, the support bits and
    /// the info dictionary are left untouched.
    /// </summary>
    public void Initialize()
    {
        CacheStore.Clear();
    }

    public int InitializePTPC(InitMode initMode)
    {
        if (Helper == null) return CIPEXPSResult.CERR_ERROR;

        return Helper.Initialize(initMode);
    }

    public PTType CreatePrintTicket<PTType>(InitMode initMode) where PTType : class
    {
        if (Helper == null) return null;

        return Helper.CreatePrintTicket<PTType>(initMode);
    }

    public PTType SelectPrintTicket<PTType>(PTType printTicket) where PTType : class
    {
        if (Helper == null) return null;

        return Helper.SelectPrintTicket<PTType>(printTicket);
    }

    public PTType GetPrintTicket<PTType>() where PTType : class
    {
        if (Helper == null) return null;

        return Helper.GetPrintTicket<PTType>();
    }

    public PCType GetPrintCapabilities<PCType>()  where PCType : class
    {
        if (Helper == null) return null;

        return Helper.GetPrintCapabilities<PCType>();
    }

    public int Commit<PTType>(PTType printTicket) where PTType : class
    {
        if (Helper == null) return CIPEXPSResult.CERR_ERROR;

        // In the transaction, it does not save PrintTicket.
        if (this.InTransaction) return 1;

        return Helper.Commit<PTType>(printTicket);
    }
    #endregion

    #region Cache
    public uint[] GetCacheTable()
    {
        return this.CacheStore.kPriorityTableItemID;
    }

    public int GetCacheValue(uint itemId, out CIPEValue value)
    {
        int result = CIPEXPSResult.COK;
        value = this.CacheStore.GetCacheAtItemID(itemId, out result);
        return result;
    }

    public int SetCacheValue(uint itemId, CIPEValue value, bool updateFlag)
    {
        // The store's commit flag is the inverse of InTransaction, so values set during a
        // transaction are stored uncommitted until PTPCStrategy.Commit clears the flag and calls
        // CommitCaches.
        return this.CacheStore.SetCacheAtItemID(itemId, value, updateFlag, !this.InTransaction);
    }

    /// <summary>
    /// Puts an empty CIPEValue into a slot that is still null so the item takes part in
    /// invalidation and refresh; an occupied slot is left alone, an ID outside 1 to 68 returns the
    /// store's INVALID_PARAM, and no dependents are invalidated.
    /// </summary>
    public int EnterCache(uint itemId)
    {
        int result = CIPEXPSResult.COK;
        CIPEValue cipeValue = this.CacheStore.GetCacheAtItemID(itemId, out result);
        if (!CIPEXPSResult.IsError(result) && cipeValue == null)
        {
            cipeValue = new CIPEValue();
            result = this.CacheStore.SetCacheAtItemID(itemId, cipeValue, false);
        }
        return result;
    }

    /// <summary>
    /// Returns a slot to null, so UpdateItemValue skips it from then on; dropping an empty slot
    /// does nothing and dependents are not invalidated.
    /// </summary>
    public int DropCache(uint itemId)
    {
        int result = CIPEXPSResult.COK;
        CIPEValue cipeValue = this.CacheStore.GetCacheAtItemID(itemId, out result);
        if (!CIPEXPSResult.IsError(result) && cipeValue != null)
        {
            result = this.CacheStore.SetCacheAtItemID(itemId, null, false);
        }
        return result;
    }

    public void InvalidateCacheAtItemID(uint itemId)
    {
        this.CacheStore.InvalidateCacheAtItemID(itemId);
    }

    public void InvalidateCachesFromItemID(uint itemId)
    {
        this.CacheStore.InvalidateCachesFromItemID(itemId);
    }

    public void CommitCaches()
    {
        this.CacheStore.CommitCaches();
    }
    #endregion

    #region PrinterSupportStatus
    /// <summary>
    /// Bitmask of support flags: after SetSupportStatus(0x1) and SetSupportStatus(0x4) the status
    /// is 0x5, IsSupported(0x6) is true because any shared bit counts, and ResetSupportStatus(0x4)
    /// leaves 0x1.
    /// </summary>
    private uint supportStatus;

    public bool IsSupported(uint supportFlag) { return ((supportStatus & supportFlag) != 0); }

    public uint GetSupportStatus() { return supportStatus; }

    public void SetSupportStatus(uint supportFlag) { supportStatus |= supportFlag; }

    public void ResetSupportStatus(uint supportFlag) { supportStatus &= ~supportFlag; }
    #endregion

    #region Print Info
    //You can keep the information waiting when you print it.
    Dictionary<string, object> printInfo;
    //Get object
    public T GetPrintInfoObject<T>(string key) where T : class
    {
        // A missing key and a stored object of another type both give null.
        if( !this.printInfo.ContainsKey(key) )
        {
            return default(T);
        }
        return printInfo[key] as T;
    }
    //Get value type value
    public T GetPrintInfoValue<T>(string key) where T : struct
    {
        if (!this.printInfo.ContainsKey(key))
        {
            return default(T);
        }
        // Unboxing needs the stored object to be exactly a boxed T; for example a boxed uint read
        // as int throws InvalidCastException.
        return (T)printInfo[key];
    }
    public void SetPrintInfo(string key, object value)
    {
        this.printInfo[key] = value;
    }
    #endregion

    #region Utility methods
    public bool IsLandscape()
    {
        if (Helper == null) return false;

        return Helper.IsLandscape();
    }

    public bool IsE2EPrinting()
    {
        if (Helper == null) return false;

        return Helper.IsE2EPrinting();
    }

    public bool IsCDRPrinting()
    {
        if (Helper == null) return false;

        // The tray ID is read as int and reinterpreted as uint; a missing key gives 0, which is
        // treated as not CD printing without asking the helper.
        uint paperSize = (uint)GetPrintInfoValue<int>(PrintInfoKey.CDRTrayItemIdKey);
        if (paperSize == 0) return false;  // Non CD return

        return Helper.IsEqualPaperSize(paperSize);
    }
    #endregion
}

}
