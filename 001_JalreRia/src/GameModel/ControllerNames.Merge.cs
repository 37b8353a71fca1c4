namespace JalreRia
{
    // The names that screens are opened and closed by, as the merge screens name them.

    public partial class UGUI_Prompt_TipsCtrl
    {
        public const string ModelName = Name;
        public const string StrName = Name;
    }

    public partial class UGUI_demonSpirit_resourch_dialogCtrl
    {
        public const string StrName = "UGUI_demonSpirit_resourch_dialogCtrl";
    }

    public partial class UGUI_mergeCtrl
    {
        public const string ModelName = "UGUI_mergeCtrl";
    }
}
