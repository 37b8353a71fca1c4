namespace UEGUI
{
    /// <summary>
    /// Text of a language key for the widgets' labels, from the game's language table; a string
    /// that is no key there is shown as it is.
    /// </summary>
    public static partial class UELanguage
    {
        public static string GetText(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return "";
            }
            return GameData.DataLayer.Instance.languageData.GetLanguageText(key);
        }

        public static string Format(string key, params object[] args)
        {
            return GameData.DataLayer.Instance.languageData.FormatLabel(key, args);
        }
    }
}
