namespace JalreRia
{
    // The names the bag and prompt screens are shown and hidden by (their class names).

    public partial class UGUI_Prompt_TipsCtrl
    {
        public const string ModelName = "UGUI_Prompt_TipsCtrl";
    }

    public partial class UGUI_bag_chooseGiftDialogCtrl
    {
        public const string ModelName = "UGUI_bag_chooseGiftDialogCtrl";
    }
}
