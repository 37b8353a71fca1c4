namespace JalreRia
{
    /// <summary>The forms of the language look-up (out, beside ref) and of the item pool (no position) that the item and prompt screens call.</summary>
    public static class BattleTextExtensions
    {
        /// <summary>A language text by key; false (and "") when the key is unknown.</summary>
        public static bool GetLanguageTextValue(this GameData.LanguageData data, string key, out string value)
        {
            value = "";
            return data.GetLanguageTextValue(key, ref value);
        }

        /// <summary>A pooled item under parent at a scale, at the parent's origin (as the one-argument form places it).</summary>
        public static T GetPoolItem<T>(this UIPoolManager pool, UnityEngine.Transform parent, UnityEngine.Vector3 scale) where T : UIBase, new()
        {
            return pool.GetPoolItem<T>(parent, scale, UnityEngine.Vector3.zero);
        }
    }
}
