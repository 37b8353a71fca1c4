namespace GameModel
{
    /// <summary>Kinds of the common confirmation dialog (UE_Common_tipsDialogPanel reads [0] of its argument).</summary>
    public enum TipsDialogType
    {
        Normal = 0,
        CONFIRM,
        Confirm,
        OnlyComfirm,
        OneBtnType,
        ONE_BTN_DIALOG,
        Button1,
        OkAndCancel,
        OK_CANCEL,
        OK_AND_CANCEL,
        OKAndCancel,
        OKWithCancel,
        ConfirmCancel,
        ButtonConfirmAndCancel,
        TwoButton,
        TWO_BUTTON,
        DIALOG_TWo_BTN,
        DoubleButtons,
        DT_Two_Button_Ok,
        twoButtonTwoText,
        YES_NO,
        YESNO,
        BASE2,
        BASE3,
        BigSize,
        YELLOW_3,
        TIPS_DIALOG_COMMON,
        CustomParam,
        Cost,
        ChoseSprite,
        BrokenDialog,
        NormalTips_WithToggle,
        SweepEnergyPoints_UseItem,
        SweepEnergyPoints_CallSystem,
    }

    /// <summary>Ranking boards (Daily and Week are also keys of the rank reward table); names that mean the same board share a value.</summary>
    public enum EnRankType
    {
        CombatPower = 0,
        Daily = 1,
        Week = 2,
        West,
        Dan,
        WorldBoss,
        SportPK,
        guild_level,
        guild_copy_max_record,
        TOP_SPORT = SportPK,
        BOSS_WAR = WorldBoss,
        Rank_TeamCopy = West,
        Rank_Section = Dan,
        Rank_BossEmerald = WorldBoss,
        Rank_Army = CombatPower,
        Rank_GuildTeamCopyExtend = guild_copy_max_record,
        Rank_GuildOfficialExtend = guild_level,
        RANKTYPE_LEVEL_TRACKS = SportPK,
        ET_LASTWEEK_RELIEFSPEED = WorldBoss,
        ERT_GUILD_COPY = guild_copy_max_record,
    }

    /// <summary>Recruit pools of the recruit screen (from 1: its panel indexes its four banners by the type less one).</summary>
    public enum RecruitType
    {
        NormalTimes = 1,
        HighTimes = 2,
        FriendTimes = 3,
        TimeLimitTimes = 4,
    }

    /// <summary>How many draws one recruit request makes.</summary>
    public enum RecruitTimes
    {
        OneTimes = 1,
        RT_ONE_TIME = 1,
        TenTimes = 10,
        RT_TEN_TIMES = 10,
    }

    /// <summary>Month card kinds (the card's type value from the server).</summary>
    public enum MonthCardType
    {
        common = 1,
        MonthCardType_Normal = 1,
        GOLD = 1,
        super = 2,
        MonthCardType_Baigujing = 2,
        DIAMOND = 2,
    }

    /// <summary>Vip privilege cards.</summary>
    public enum VipCardType
    {
        eBase = 0,
        Month = 1,
        VIP_MONTH = 1,
        Forever = 2,
        VIP_BIG_MONTH = 2,
    }

    /// <summary>Lobby room kinds, sent as the room_type of lobby room requests.</summary>
    public enum LobbyRoomType
    {
        PVP = 0,
        PVE = 1,
        LOBBY_ROOM_TYPE_WEST_JOURNEY = 2,
        GUILD_BATTLE_NEW = 3,
    }

    /// <summary>How a ranked season's section changes after a match.</summary>
    public enum SectionLevelType
    {
        GameNormal = 0,
        GameUp = 1,
        GameDown = 2,
    }

    /// <summary>Battle pass grades (the pass table's quality).</summary>
    public enum BattlePassRewardType
    {
        Common = 0,
        BattlePass1 = 1,
        WAR_CORE = 1,
        Extra = 2,
        BattlePass2 = 2,
        GLITTERING_GOLD = 2,
        Ultra = 3,
    }

    /// <summary>Difficulty of team level copies.</summary>
    public enum LevelTeamType
    {
        Normal = 0,
        LevelTeamType_Normal = 0,
        LEVEL_TEAM_NORMAL = 0,
        SINGLE = 0,
        Hard = 1,
        LevelTeamType_Hard = 1,
    }

    /// <summary>Where the chat bar stands and which channel it opens on.</summary>
    public partial class ChatScene
    {
        public UnityEngine.Vector3 _position;
        public eServerChannel _channel;
    }
}
