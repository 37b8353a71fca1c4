using System.Collections.Generic;

namespace GameData
{
    /// <summary>Lists made of a dictionary's keys or values.</summary>
    public static partial class DictionaryExtension
    {
        /// <summary>The keys, in the dictionary's order.</summary>
        public static List<TKey> ToKeyList<TKey, TValue>(this Dictionary<TKey, TValue> dic)
        {
            return dic != null ? new List<TKey>(dic.Keys) : new List<TKey>();
        }
    }
}
