/*
 * Keeps one value slot for each item ID from 1 to 68 and invalidates dependent items by a priority
 * table that each subclass supplies. The table order defines dependency: changing an item
 * invalidates every item listed after it, never those before it or those not listed.
 * SetCacheAtItemID validates a ready value, the invalidation methods mark values stale, and
 * CommitCaches commits valid uncommitted values after invalidating their dependents.
 */
namespace GarlaZo.PrintEngine.Xps
{

using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Command sequence CacheStore
///
/// It's so simple that it does not deserve the right to call as a cache.
/// It is just a value holder with an invalidateion mechanism.
/// </summary>
internal abstract class CIPECacheStore
{
    public CIPECacheStore()
    {
        // The table is built by a virtual call in the base constructor, so a subclass's
        // MakePriorityTable runs before the subclass's own constructor body and must not rely on
        // state set there.
        kPriorityTableItemID = MakePriorityTable();
        itemArray = new List<CIPEValue>(68);
        this.Clear();
    }

    protected abstract uint[] MakePriorityTable();
    
    #region Constants
    /// Invalidate flag for which all caches are Invalidated.
    public const uint CIPE_ALL_UPDATE = 0x00000000;
    /// Invalidate flag for which all caches are not Invalidated.
    public const uint CIPE_NO_UPDATE  = 0x000003E8;

    /// List of item ID priority
    public readonly uint[] kPriorityTableItemID;

    #endregion

    #region variables
    private List<CIPEValue> itemArray;
    #endregion

    #region Methods
    /// <summary>Clear all caches and restore to the initial state.</summary>
    public void Clear()
    {
        // The list always holds exactly 68 entries so ElementAt(itemID - 1) is valid for every ID
        // from 1 to 68; Clear refills it with nulls rather than leaving it empty.
        this.itemArray.Clear();
        for (int i = 0; i < 68; i++)
        {
            this.itemArray.Add(null);
        }
    }

    /// <summary>Get the pointer that caches retain of the specified item ID and set error code.</summary>
    /// <param name="itemID">Item ID</param>
    /// <param name="result">execution result</param>
    /// <returns>CIPEValue instance</returns>
    public CIPEValue GetCacheAtItemID(uint itemID, out int result)
    {
        int retcode = CIPEXPSResult.COK;
        CIPEValue cipeValue = null;

        // IDs are 1-based: item 1 is index 0 and item 68 is index 67; 0 or 69 gives INVALID_PARAM
        // and a null value, the same null an empty slot returns, so callers must check the result
        // code to tell them apart.
        if (itemID < 1 || itemID > 68)
        {
            retcode = CIPEXPSResult.CERR_INVALID_PARAM;
        }
        else
        {
            int index = (int)itemID - 1;
            cipeValue = this.itemArray.ElementAt(index);
        }
        result = retcode;
        return cipeValue;
    }

    /// <summary>Set cache value.Set this function even if you update valid cache information from acquired item printer driver.</summary>
    /// <param name="itemID">Item ID</param>
    /// <param name="value">Cached value information</param>
    /// <param name="invalidateFlag">Specify whether to invalidate the cache 'if other items are dependent cache. true[Execute Invalidate cache] false[do not execute Invalidate cache force]</param>
    /// <returns></returns>
    public int SetCacheAtItemID(uint itemID, CIPEValue value, bool invalidateFlag)
    {
        // This overload always commits a ready value; DeviceData.SetCacheValue calls the
        // four-argument form to skip committing during a transaction.
        return SetCacheAtItemID(itemID, value, invalidateFlag, true);
    }
    public int SetCacheAtItemID(uint itemID, CIPEValue value, bool invalidateFlag, bool commitFlag)
    {
        int retcode = CIPEXPSResult.COK;

        if (itemID < 1 || itemID > 68)
        {
            retcode = CIPEXPSResult.CERR_INVALID_PARAM;
        }
        else
        {
            int index = (int)itemID - 1;
            // Remove then insert replaces the slot in place, keeping the list at 68 entries; a
            // null value empties the slot.
            this.itemArray.RemoveAt(index);
            this.itemArray.Insert(index, value);
            if ((value != null) && value.IsReady())
            {
                value.Validate(commitFlag);
            }
            // Invalidation runs after storing and only touches items after this one in the
            // priority table, so the new value itself stays valid.
            if (invalidateFlag)
            {
                this.InvalidateCachesFromItemID(itemID);
            }
        }

        return retcode;
    }

    /// <summary>Invalidate the cache of the specified item ID.</summary>
    /// <param name="itemID">Item ID</param>
    public void InvalidateCacheAtItemID(uint itemID)
    {
        if (itemID < 1 || itemID > 68)
        {
            return ;
        }

        int index = (int)itemID - 1;
        CIPEValue cipeValue = this.itemArray.ElementAt(index);
        if (cipeValue != null)
        {
            cipeValue.Invalidate();
        }
    }

    /// <summary>Invalidate caches dependent on the specified item ID</summary>
    /// <param name="itemID">Item ID</param>
    public void InvalidateCachesFromItemID(uint itemID)
    {
        int index = 0;

        // ID 0 (CIPE_ALL_UPDATE) invalidates every slot, CIPE_NO_UPDATE invalidates nothing, and
        // any other ID invalidates by priority order.
        if (itemID == CIPE_ALL_UPDATE)
        {
            index = 0;
            for (; index < 68; index++)
            {
                CIPEValue cipeValue = this.itemArray.ElementAt(index);
                if (cipeValue != null)
                {
                    cipeValue.Invalidate();
                }
            }
        }
        else if (itemID == CIPE_NO_UPDATE)
        {
            ;       // Dummy
        }
        else
        {
            int cachIndex = 0;

            index = 0;
            for (; index < this.kPriorityTableItemID.Length; index++)
            {
                if (itemID == this.kPriorityTableItemID[index])
                {
                    cachIndex = index;
                    break;
                }
            }
            // An ID not present in the table invalidates nothing.
            if (index == this.kPriorityTableItemID.Length)
            {
                ;       // Edge process
            }
            else
            {
                // With the table in FentaVelCacheStore, which begins 1, 20, 2, 4, changing item 20
                // invalidates 2, 4 and every later entry but not 1; changing 67, the last entry,
                // invalidates nothing.
                index = cachIndex + 1;
                for (; index < this.kPriorityTableItemID.Length; index++)
                {
                    uint destItemID = this.kPriorityTableItemID[index];
                    int cacheIndex = (int)destItemID - 1;
                    CIPEValue cipeValue = this.itemArray.ElementAt(cacheIndex);
                    if (cipeValue != null)
                    {
                        cipeValue.Invalidate();
                    }
                }
            }
        }
    }

    /// <summary>Update all caches which are invalidated in current status.</summary>
    public void CommitCaches()
    {
        int index = 0;

        index = 0;
        // Slots are walked in item ID order, not priority order; a value invalidated by an earlier
        // item's commit fails IsValid when reached and is not committed in this pass.
        for (; index < 68; index++)
        {
            var cipeValue = this.itemArray.ElementAt(index);
            if ((cipeValue != null) && cipeValue.IsValid() && !cipeValue.IsCommited())
            {
                this.InvalidateCachesFromItemID((uint)(index + 1));
                cipeValue.Commit();
            }
        }
    }
    #endregion
}
}
