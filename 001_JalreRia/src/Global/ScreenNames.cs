namespace JalreRia
{
    /// <summary>the keys (controller names) that screens open and close one another by</summary>
    public static partial class FormName
    {
        public const string UGUI_Prompt_TipsCtrl = "UGUI_Prompt_TipsCtrl";
        public const string UGUI_fiveEleRewardsCtrl = "UGUI_fiveEleRewardsCtrl";
        public const string UGUI_fiveEleCounterCtrl = "UGUI_fiveEleCounterCtrl";
        public const string UGUI_eleTrialCtrl = "UGUI_eleTrialCtrl";
        public const string UGUI_dailyChallengesPassCtrl = "UGUI_dailyChallengesPassCtrl";
        public const string UGUI_RegulationCtrl = "UGUI_RegulationCtrl";
        public const string UGUI_Fight3v3_ChooseBuddyDialogCtrl = "UGUI_Fight3v3_ChooseBuddyDialogCtrl";
    }

    /// <summary>the keys of the 3v3 fight dialogs (ON_REQ_UI_CLOSE)</summary>
    public static partial class UI_Status
    {
        public const string UGUI_Fight3v3_BugtimeDialogCtrl = "UGUI_Fight3v3_BugtimeDialogCtrl";
        public const string UGUI_Fight3v3_challengeRecordDialogCtrl = "UGUI_Fight3v3_challengeRecordDialogCtrl";
        public const string UGUI_Fight3v3_ChooseBuddyDialogCtrl = "UGUI_Fight3v3_ChooseBuddyDialogCtrl";
    }

    /// <summary>the keys of the screens that ShowUI / HideUI take</summary>
    public static partial class UIName
    {
        public const string UGUI_collectionBuddyAwardsCtrl = "UGUI_collectionBuddyAwardsCtrl";
        public const string UGUI_Prompt_TipsCtrl = "UGUI_Prompt_TipsCtrl";
        public const string UE_Common_ItemDialogCtrl = "UE_Common_ItemDialogCtrl";
    }

    /// <summary>the short way to send a screen message (a screen key and its argument)</summary>
    public static partial class DGMsg
    {
        public static void Broadcast(DgMsgID id, string key)
        {
            Global.Messenger.Broadcast<string>(id, key);
        }

        public static void Broadcast(DgMsgID id, string key, object arg)
        {
            Global.Messenger.Broadcast<string, object>(id, key, arg);
        }
    }

    /// <summary>the counts of scene assets loaded so far and in all, that the loading bar shows</summary>
    public static partial class LoadSceneModel
    {
        public static int CurAssetCount;
        public static int MaxAssetCount;
        public static int CurCityAssetCount;
        public static int MaxCityAssetCount;
    }

    /// <summary>the battle scene's state that the screens over it set</summary>
    public static partial class BattleScene
    {
        /// <summary>true while a screen opened from the battle keeps the battle paused</summary>
        public static bool isLeaveBattleUIPause;
    }

    /// <summary>the shader property ids the screens set on their materials</summary>
    public static partial class ShaderIDs
    {
        public static readonly int _DissolveThreshold = UnityEngine.Shader.PropertyToID("_DissolveThreshold");
        public static readonly int _MainSpeedUV = UnityEngine.Shader.PropertyToID("_MainSpeedUV");
        public static readonly int _LastOffset = UnityEngine.Shader.PropertyToID("_LastOffset");
    }

    /// <summary>
    /// The player's language (nLan, an index into arrLan) and region (nNation, a Nation).
    /// </summary>
    public static partial class RegionCode
    {
        public enum Lanualge
        {
            Default = 0,
            CN = 1,
            TW = 2,
            JP = 3,
            EN = 4,
        }

        /// <summary>the language codes, by nLan</summary>
        public static string[] arrLan = new string[] { "zh-Hans", "zh-Hans", "zh-Hant", "ja", "en" };

        public static int nLan = (int)Lanualge.CN;
        public static int nNation = (int)Nation.China;

        public static bool IsEnglish()
        {
            return nLan == (int)Lanualge.EN;
        }

        public static bool CheckNation(eNation nation)
        {
            return GameConfig.nation == nation;
        }
    }
}
