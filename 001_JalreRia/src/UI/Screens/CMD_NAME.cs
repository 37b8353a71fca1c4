namespace JalreRia
{
    /// <summary>The controller names that screens open and close by message.</summary>
    public static partial class CMD_NAME
    {
        public const string TIPS_UI = "UGUI_Prompt_TipsCtrl";
        public const string COMMON_TIPS = "UE_Common_tipsDialogCtrl";
        public const string TSPORTS_READY = "UGUI_Sport_ReadyCtrl";
    }
}
