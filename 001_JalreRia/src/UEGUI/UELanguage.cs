namespace UEGUI
{
    /// <summary>
    /// Text of a language key for the widgets' labels. A string that is no key of the language
    /// table is shown as it is.
    /// </summary>
    public static partial class UELanguage
    {
        public static string GetText(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return "";
            }
            string text = key;
            if (!Lookup(key, ref text))
            {
                return key;
            }
            return text;
        }

        // filled in by the language table (UELanguage.data.cs)
        static partial void LookupKey(string key, ref string text, ref bool found);

        private static bool Lookup(string key, ref string text)
        {
            bool found = false;
            LookupKey(key, ref text, ref found);
            return found;
        }
    }
}
