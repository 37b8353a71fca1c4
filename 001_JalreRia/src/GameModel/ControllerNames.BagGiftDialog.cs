namespace JalreRia
{
    // The name the bag's gift dialog is shown and hidden by (its class name).

    public partial class UGUI_bag_chooseGiftDialogCtrl
    {
        public const string ModelName = "UGUI_bag_chooseGiftDialogCtrl";
    }
}
