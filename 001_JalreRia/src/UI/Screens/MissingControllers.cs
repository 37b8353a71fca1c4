namespace JalreRia
{
    // Controllers that the UI layer registers and the first commit lacks. Nothing calls members of
    // their own: each drives its view as every UGUI controller does.

    public partial class UGUI_Power_TipsCtrl : UGUIController
    {
    }

    public partial class UGUI_trainBreakCtrl : UGUIController
    {
    }

    public partial class UGUI_trainDoneCtrl : UGUIController
    {
    }

    public partial class UGUI_offlineLoadingCtrl : UGUIController
    {
    }

    public partial class UGUI_heroesWarTeamMergeCtrl : UGUIController
    {
    }

    public partial class UGUI_guildBattleSettingCtrl : UGUIController
    {
    }

    public partial class UGUI_guildBattleResultCtrl : UGUIController
    {
    }

    public partial class UGUI_WesternLeaveTipsCtrl : UGUIController
    {
    }

    public partial class UGUI_WesternFightLimitCtrl : UGUIController
    {
    }

    public partial class UGUI_WesternCopyInfoCtrl : UGUIController
    {
    }

    public partial class UGUI_RoleTalentPreviewCtrl : UGUIController
    {
    }

    public partial class UIJoystickCity_Ctrl : UGUIController
    {
    }

    public partial class UGUI_RegulationCtrl : UGUIController
    {
        /// <summary>The controller's key, as the screens that open the rules name it.</summary>
        public const string Name = "UGUI_RegulationCtrl";
    }
}
