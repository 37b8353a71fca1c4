namespace GameData
{
    /// <summary>Text helpers the views call on strings.</summary>
    public static partial class DataExtension
    {
        /// <summary>The text of a prompt name, else of a language key, else the key itself.</summary>
        public static string GetLanguage(string key)
        {
            string text = null;
            if (PromptData.MakePormpt(key, ref text))
            {
                return text;
            }
            return DataLayer.Instance.languageData.GetLanguageText(key);
        }

        /// <summary>The language text of the key (the key itself when it has none).</summary>
        public static string GetLanguageStr(this string key)
        {
            return DataLayer.Instance.languageData.GetLanguageText(key);
        }

        /// <summary>Display length of a name: a wide (non-ASCII) character counts 2, others 1.</summary>
        public static int GetStringLength(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            int len = 0;
            foreach (char c in str)
            {
                len += c > 0x7F ? 2 : 1;
            }
            return len;
        }
    }
}
