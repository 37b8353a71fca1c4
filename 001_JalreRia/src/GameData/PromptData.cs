using System.Collections.Generic;

namespace GameData
{
    /// <summary>
    /// The prompts the game shows by name (Data/text/prompt.json); a prompt's text may be a
    /// language key, which is then looked up.
    /// </summary>
    public partial class PromptData
    {
        public const string FileName = "prompt";

        /// <summary>Language keys of prompts that screens list by key.</summary>
        public const string key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc = "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc";

        /// <summary>Prompt names that screens list by key.</summary>
        public const string KEY_1 = "KEY_1";
        public const string KEY_194 = "KEY_194";
        public const string KEY_2030 = "KEY_2030";

        static Dictionary<string, string> s_dicPrompts;

        static Dictionary<string, string> Prompts
        {
            get
            {
                if (s_dicPrompts == null)
                {
                    s_dicPrompts = TextFile.Read(FileName);
                }
                return s_dicPrompts;
            }
        }

        public static void Reload()
        {
            s_dicPrompts = TextFile.Read(FileName);
        }

        /// <summary>True and the prompt's text when the name has one; else false, text untouched.</summary>
        public static bool MakePormpt(string name, ref string text)
        {
            string prompt;
            if (name != null && Prompts.TryGetValue(name, out prompt))
            {
                text = DataLayer.Instance.languageData.GetLanguageText(prompt);
                return true;
            }
            return false;
        }

        /// <summary>The prompt's text, or its name when there is none.</summary>
        public static string GetPrompt(string name)
        {
            string text = name ?? "";
            MakePormpt(name, ref text);
            return text;
        }
    }
}
