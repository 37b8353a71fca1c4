namespace JalreRia
{
    /// <summary>The form of the language look-up that the item and prompt screens call (out, beside ref).</summary>
    public static class BattleTextExtensions
    {
        /// <summary>A language text by key; false (and "") when the key is unknown.</summary>
        public static bool GetLanguageTextValue(this GameData.LanguageData data, string key, out string value)
        {
            value = "";
            return data.GetLanguageTextValue(key, ref value);
        }
    }
}
