namespace JalreRia
{
    /// <summary>
    /// GetLanguageTextValue with an out text for the screens that call it without importing
    /// GameData (where DataExtension has the same form).
    /// </summary>
    public static partial class LanguageDataOut
    {
        public static bool GetLanguageTextValue(this GameData.LanguageData data, string key, out string value)
        {
            return GameData.DataExtension.GetLanguageTextValue(data, key, out value);
        }
    }
}
