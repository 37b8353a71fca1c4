namespace JalreRia
{
    /// <summary>
    /// Keys of screens in the UI system (a controller's key is its class name), for the messages
    /// that show them.
    /// </summary>
    public static partial class UIName2ID
    {
        public const string UGUI_Prompt_TipsCtrl = "UGUI_Prompt_TipsCtrl";
        public const string UGUI_WesternJourneyDefeatCtrl = "UGUI_WesternJourneyDefeatCtrl";
    }

    /// <summary>Keys of the screens that the recruit screens open.</summary>
    public static partial class UIInfo
    {
        public const string UE_Common_tipsDialogCtrl = "UE_Common_tipsDialogCtrl";
        public const string UGUI_Bag_dialogCtrl = "UGUI_Bag_dialogCtrl";
        public const string UGUI_Recruit_centerCtrl = "UGUI_Recruit_centerCtrl";
        public const string UGUI_Recruit_detailCtrl = "UGUI_Recruit_detailCtrl";
        public const string UGUI_Recruit_taskCtrl = "UGUI_Recruit_taskCtrl";
        public const string UGUI_Recruit_wiseListCtrl = "UGUI_Recruit_wiseListCtrl";
        public const string UGUI_dailyCtrl = "UGUI_dailyCtrl";
        public const string UGUI_goldStoreCtrl = "UGUI_goldStoreCtrl";
    }
}

namespace JalreRia
{
    /// <summary>Keys of the screens that the settings screen opens.</summary>
    public static partial class DgCtrlName
    {
        public const string UE_Common_tipsDialogCtrl = "UE_Common_tipsDialogCtrl";
        public const string UGUI_NoticeCtrl = "UGUI_NoticeCtrl";
        public const string UGUI_Prompt_TipsCtrl = "UGUI_Prompt_TipsCtrl";
    }
}

namespace JalreRia
{
    /// <summary>Keys of the screens that the rank challenge screens open.</summary>
    public static partial class TypeNameList
    {
        public const string UGUI_Acitity_GetRewardCtrl = "UGUI_Acitity_GetRewardCtrl";
        public const string UGUI_Prompt_TipsCtrl = "UGUI_Prompt_TipsCtrl";
    }
}
