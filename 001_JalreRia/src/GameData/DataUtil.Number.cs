namespace GameData
{
    public static partial class DataUtil
    {
        /// <summary>A count as shown: below 10000 as-is, then in ten-thousands, then in hundred-millions (prompts "TenThousand", "HundredMillion").</summary>
        public static string NumberParseToString(long number)
        {
            if (number < 10000)
            {
                return number.ToString();
            }
            if (number < 100000000)
            {
                return string.Format(PromptData.GetPrompt("TenThousand"), number / 10000);
            }
            return string.Format(PromptData.GetPrompt("HundredMillion"), number / 100000000);
        }
    }
}
