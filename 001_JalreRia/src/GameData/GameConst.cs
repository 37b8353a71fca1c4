namespace JalreRia
{
    /// <summary>The controller names that the views open and close each other by.</summary>
    public static partial class GameConst
    {
        public const string UITaskDoneTipCtrl = "UITaskDoneTipCtrl";
        public const string UGUI_Recruit_showCtrl = "UGUI_Recruit_showCtrl";
    }
}
