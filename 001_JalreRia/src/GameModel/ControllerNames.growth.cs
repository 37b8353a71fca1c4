namespace JalreRia
{
    // The names that screens are opened and closed by, as the merge screens name them.

    public partial class UGUI_Prompt_TipsCtrl
    {
        public const string ModelName = Name;
    }

    public partial class UGUI_mergeCtrl
    {
        public const string ModelName = "UGUI_mergeCtrl";
    }
}
