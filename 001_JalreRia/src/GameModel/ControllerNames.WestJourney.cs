namespace JalreRia
{
    // The names that screens are opened and closed by, as the pvp screens name them.

    public partial class UE_Common_tipsDialogCtrl
    {
        public const string Name = "UE_Common_tipsDialogCtrl";
    }

    public partial class UGUI_Prompt_TipsCtrl
    {
        public const string Name = "UGUI_Prompt_TipsCtrl";
    }

    public partial class UGUI_WestJourneyLobbyCtrl
    {
        public const string Name = "UGUI_WestJourneyLobbyCtrl";
    }

    public partial class UGUI_WesterJourneyCtrl
    {
        public const string Name = "UGUI_WesterJourneyCtrl";
    }
}
