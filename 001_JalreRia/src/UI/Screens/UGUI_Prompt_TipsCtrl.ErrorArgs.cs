namespace JalreRia
{
    public partial class UGUI_Prompt_TipsCtrl
    {
        /// <summary>The error's text with the values its placeholders take ({0}, {1}, ...).</summary>
        public string GetErrorString(int code, params object[] args)
        {
            string content = GetErrorString(code);
            if (args == null || args.Length == 0)
                return content;
            return string.Format(content, args);
        }
    }
}
