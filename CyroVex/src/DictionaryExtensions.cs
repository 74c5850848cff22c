/*
 * Reverse lookup for the id tables: PageMediaSizeLookup and PageMediaTypeLookup map option names
 * to ids, and TryGetKey finds the name that belongs to an id.
 */
using System.Collections.Generic;

namespace CyroVex
{
    /// <summary>
    /// Extension methods over the lookup dictionaries.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Returns the first key, in the dictionary's enumeration order, whose value equals value;
        /// default(TKey), null for a string key, when no entry has it.
        /// </summary>
        public static TKey TryGetKey<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TValue value)
        {
            EqualityComparer<TValue> comparer = EqualityComparer<TValue>.Default;
            foreach (KeyValuePair<TKey, TValue> pair in dictionary)
            {
                if (comparer.Equals(pair.Value, value))
                {
                    return pair.Key;
                }
            }
            return default(TKey);
        }
    }
}
