namespace JalreRia
{
    // The names the screens open these controllers by (their class names), as the files read
    // them from the controller: uiName, Name and InstanceName are the same name.

    public partial class UGUI_Prompt_TipsCtrl
    {
        public const string InstanceName = Name;
    }

    public partial class UE_Common_ItemDialogCtrl
    {
        public const string uiName = "UE_Common_ItemDialogCtrl";
        public const string Name = uiName;
        public const string InstanceName = uiName;
    }

    public partial class UGUI_GeneralPreviewPanelCtrl
    {
        public const string uiName = "UGUI_GeneralPreviewPanelCtrl";
    }

    public partial class UGUI_Acitity_GetRewardCtrl
    {
        public const string uiName = "UGUI_Acitity_GetRewardCtrl";
    }

    public partial class UGUI_SevenDaysLoginActivityCtrl
    {
        public const string uiName = "UGUI_SevenDaysLoginActivityCtrl";
    }

    public partial class UGUI_magicGiftCtrl
    {
        public const string InstanceName = "UGUI_magicGiftCtrl";
    }
}
