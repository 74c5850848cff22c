/*
 * Gives the cache store a fixed ordering of 40 distinct item IDs through the MakePriorityTable
 * override.
 */
namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// キャッシュ保存クラス(Selnevel.IJ用)
    /// </summary>
    internal class CyroVexCacheStore : CIPECacheStore
    {
        /// <summary>
        /// A new array is built on every call, so a caller that changes it does not affect later
        /// calls. The order of the entries is the data, and reordering them changes the table.
        /// </summary>
        protected override uint[] MakePriorityTable()
        {
            return new uint[]
            {
                1u,
                20u,
                2u,
                3u,
                4u,
                66u,
                17u,
                63u,
                5u,
                18u,
                34u,
                19u,
                6u,
                47u,
                37u,
                7u,
                36u,
                24u,
                49u,
                21u,
                13u,
                11u,
                30u,
                29u,
                27u,
                8u,
                64u,
                65u,
                58u,
                62u,
                61u,
                59u,
                60u,
                68u,
                45u,
                31u,
                38u,
                53u,
                54u,
                67u
            };
        }
    }
}
