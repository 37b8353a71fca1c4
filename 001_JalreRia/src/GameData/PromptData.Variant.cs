namespace GameData
{
    public partial class PromptData
    {
        /// <summary>
        /// A prompt of a name and variant: variant 0 is the name's own prompt, variant n the prompt
        /// named "name_n" (the name itself when neither has one).
        /// </summary>
        public static string GetPrompt(string name, uint variant)
        {
            if (variant == 0)
                return GetPrompt(name);
            string text = name ?? "";
            if (!MakePormpt(string.Format("{0}_{1}", name, variant), ref text))
                MakePormpt(name, ref text);
            return text;
        }
    }
}
