namespace JalreRia
{
    /// <summary>The text helper of GameData.DataExtension for the views that see only JalreRia.</summary>
    public static partial class LanguageStrExtension
    {
        /// <summary>The language text of the key (the key itself when it has none).</summary>
        public static string GetLanguageStr(this string key)
        {
            return GameData.DataExtension.GetLanguageStr(key);
        }
    }
}
