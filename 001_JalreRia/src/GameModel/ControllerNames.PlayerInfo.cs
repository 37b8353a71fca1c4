namespace JalreRia
{
    // The names that screens are opened and closed by, as the player info screens name them.

    public partial class UE_Common_tipsDialogCtrl
    {
        public const string uiName = Name;
    }

    public partial class UGUI_Prompt_TipsCtrl
    {
        public const string uiName = Name;
    }

    public partial class UIMainPlayerInfoCtrl
    {
        public const string uiName = "UIMainPlayerInfoCtrl";
    }

    partial class UIPlayerChangeNameCtrl
    {
        public const string uiName = "UIPlayerChangeNameCtrl";
    }
}
