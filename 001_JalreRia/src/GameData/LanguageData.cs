using System;
using System.Collections.Generic;
using System.Text;

namespace GameData
{
    /// <summary>
    /// The game's texts by key (Data/text/language.json). A key that has no text stands for
    /// itself, so text that is already plain passes through the lookups unchanged.
    /// Texts take their arguments as {0}, {1}, ...
    /// </summary>
    public partial class LanguageData
    {
        public const string FileName = "language";

        /// <summary>The languages that the settings screen can switch to.</summary>
        public enum int_language_id
        {
            int_language_id_zh_cn = 0,
            int_language_id_en = 1,
        }

        Dictionary<string, string> m_dicTexts;

        Dictionary<string, string> Texts
        {
            get
            {
                if (m_dicTexts == null)
                {
                    m_dicTexts = TextFile.Read(FileName);
                }
                return m_dicTexts;
            }
        }

        /// <summary>Reads the texts again (after the language was switched).</summary>
        public void RefreshLanguageData()
        {
            m_dicTexts = TextFile.Read(FileName);
        }

        /// <summary>True and the text when the key has one; else false, value untouched.</summary>
        public bool GetLanguageTextValue(string key, ref string value)
        {
            string text;
            if (key != null && Texts.TryGetValue(key.Trim(), out text))
            {
                value = text;
                return true;
            }
            return false;
        }

        /// <summary>The key's text, or the key itself when it has none.</summary>
        public string GetLanguageText(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return "";
            }
            string text = key;
            GetLanguageTextValue(key, ref text);
            return text;
        }

        /// <summary>The text of a key of the UI's own labels.</summary>
        public string GetLanguageUIText(string key)
        {
            return GetLanguageText(key);
        }

        /// <summary>
        /// The key's text with its {n} places filled from args; text whose places don't fit the
        /// arguments comes back unfilled.
        /// </summary>
        public string FormatLabel(string key, params object[] args)
        {
            string text = GetLanguageText(key);
            if (args == null || args.Length == 0)
            {
                return text;
            }
            try
            {
                return string.Format(text, args);
            }
            catch (FormatException)
            {
                return text;
            }
        }

        public string FormatLabel(string key, List<object> args)
        {
            return FormatLabel(key, args == null ? null : args.ToArray());
        }

        /// <summary>The texts of the parts (keys or plain values) joined together.</summary>
        public string AppendString(params object[] parts)
        {
            StringBuilder sb = new StringBuilder();
            if (parts == null)
            {
                return "";
            }
            foreach (object part in parts)
            {
                if (part == null)
                {
                    continue;
                }
                string s = part as string;
                sb.Append(s != null ? GetLanguageText(s) : part.ToString());
            }
            return sb.ToString();
        }

        /// <summary>The name of the world shown for an item (key_worldname_&lt;index&gt;).</summary>
        public string GetWorldNameByIndex(int index)
        {
            return GetLanguageText("key_worldname_" + index);
        }
    }
}
