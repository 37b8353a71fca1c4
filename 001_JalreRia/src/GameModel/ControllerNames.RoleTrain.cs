namespace JalreRia
{
    // The names the screens are opened by (UILayer registers each controller under its class name).
    public partial class UGUI_optimizedRoleCtrl
    {
        public const string CtrlName = "UGUI_optimizedRoleCtrl";
    }

    public partial class UGUI_Bag_dialogCtrl
    {
        public const string CtrlName = "UGUI_Bag_dialogCtrl";
    }
}
