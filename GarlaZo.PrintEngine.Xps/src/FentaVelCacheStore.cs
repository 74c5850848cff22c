/*
 * Supplies the priority table for this cache store: forty of the 68 item IDs in dependency order,
 * so setting an item invalidates only the entries after it, and IDs left out are never invalidated
 * by another item's change.
 */
namespace GarlaZo.PrintEngine.Xps
{
using System.Collections.Generic;

/// <summary>
/// CIPE2 CacheStore
///
/// It's so simple that it does not deserve the right to call as a cache.
/// It is just a value holder with an invalidateion mechanism.
/// </summary>
internal class FentaVelCacheStore : CIPECacheStore
{
    public FentaVelCacheStore()
    { }

    protected override uint[] MakePriorityTable()
    {
        // List of Priority
        return new uint[]{
            1, 20, 2, 4, 66, 3, 17, 63, 5, 18,
            34, 19, 6, 47, 37, 7, 36, 24, 49, 21,
            13, 11, 30, 29, 27, 8, 64, 65, 58, 62,
            61, 59, 60, 68, 45, 31, 38, 53, 54, 67};
    }
}
}
