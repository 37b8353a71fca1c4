namespace Global
{
    /// <summary>
    /// Ids of the messages to and from the platform side (SDK, voice). Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum GMsgID
    {
        APP_SWITCH_LANGUAGE = 0x10000001,
        BindAccount,
        GMsgID_YapPayCtrl,
        MSG_GM_CENTER,
        MsgSdkCall,
        RequestOpenUI,
        SDK,
        SDKChannel,
        SDKCmd,
        SDK_CALL,
        SDK_YapForProduct,
        ShowUIInfo,
        Voice_speechtotextDone,
        Voice_startRecord,
        Voice_uploadDone,
        YAPEL,
        YAP_PRODUCT,
        ipa_yap_product,
    }

    /// <summary>
    /// Ids of the scene's bubble talk messages; cast to DgMsgID where they are sent. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum DG_MSG_ID
    {
        MSG_PLAYER_SWITCH_SINGLE_COMPLETED = 0x11000001,
        MSG_SCENE_HIDE_ALL_BUBBLE,
        MSG_SCENE_UPDATE_BUBBLE,
    }

    /// <summary>
    /// Ids of messages sent by the team and tips code. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum MessengerEvent
    {
        HideUI = 0x12000001,
        RecentTeamersInfo,
        ShowTips,
        ShowUI,
    }

    /// <summary>
    /// Ids of interface messages sent by the hero choice code. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum UIMsgID
    {
        eClacGloocephFrequency = 0x13000001,
        eOpenDialogCommon,
        ePopUI,
    }

    /// <summary>
    /// Ids of the dialog opening messages. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum MessengerIDDefine
    {
        TipsDialogViewRecv = 0x14000001,
        bagDialogRecv,
        promptTipsViewRecv,
        propsPurViewRecv,
        quickPassViewRecv,
    }

    /// <summary>
    /// Ids of the tower screens' messages. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum ProtoMsgID
    {
        IDUIMSG_PASSRESULT = 0x15000001,
        IDUIMSG_TowerClose,
        IDUI_DialogShow,
        IDUI_HelpShow,
        IDUI_PromptShow,
        IDUI_TowerChallenge,
        IDUI_TowerRewardsPreClose,
        IDUI_TowerRewardsPreShow,
        IDUI_WordHintShow,
    }

    /// <summary>
    /// Ids of messages sent by the PK and VIP code. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum GameEvent
    {
        InitPKInfo = 0x16000001,
        RefreshPlayer_VipLevelInfo,
        TOAPP_UI,
    }

    /// <summary>
    /// Ids cast to DgMsgID by the settings screen. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum DgMsgName
    {
        UE_GateMsgDealEvent = 0x17000001,
    }

    /// <summary>
    /// Ids cast to DgMsgID by the settings event command. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum GMsgName
    {
        UE_GameSettingEvent = 0x18000001,
    }

    /// <summary>
    /// Ids cast to DgMsgID by the heroes war screens. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum BgCommonMessageID
    {
        HEROES_WAR_BATTLE_DATA_LOAD_END = 0x19000001,
        UGUICTRL_HIDETHIS,
        UGUICTRL_PROMPT_TIP,
        UGUICTRL_SHOW,
    }

    /// <summary>
    /// Ids cast to DgMsgID by the heroes war city screens. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum HeroesWarMessageID
    {
        /// <summary>A city of the cities screen is tapped: the city screen opens it (its id the argument).</summary>
        HEROES_WAR_SHOW_CITY_INFO = (int)DgMsgID.C_HeroesWarCity_Open,
        UPDATE_CITIES_BATTLE_TIMES = 0x1A000002,
    }

    /// <summary>
    /// Ids of the PVM evaluation messages. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum EvaluateModuleDef
    {
        DGMSG_PVM_EVALUATE_HIDE = 0x1B000001,
        DGMSG_PVM_EVALUATE_SHOW,
    }

    /// <summary>
    /// Ids of the client's own animation messages. Each id class has a range of its own, so no two meet in the messenger.
    /// </summary>
    public enum ClientMsgID
    {
        ContinueAnimPlay = 0x1C000001,
    }
}
