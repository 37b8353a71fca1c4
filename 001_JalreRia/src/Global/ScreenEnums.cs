namespace JalreRia
{
    /// <summary>the side a player stands on in a sports (pvp) room</summary>
    public enum RoomPos
    {
        spectator = 0,
        onePos = 1,
        twoPos = 2,
        Red = onePos,
        Blue = twoPos,
        PosRobot = 3,
    }

    /// <summary>the star conditions of a pve stage (the row's condition type)</summary>
    public enum StarGrade
    {
        SG_PASS = 1,
        SG_NODIE,
        SG_TIMELIMIT,
        SG_BATTLE_SCORE,
        SG_SPECIAL_SKILLOVER,
        SG_SPECIAL_NOTHEROATTACK,
        SG_SPECIAL_NEWSKILL,
        SG_SPECIAL_MONEYGET,
        SG_SPECIAL_ITEMPICK,
        SG_SPECIAL_HEROPICK,
        KILLALLEN,
        KILLBOSSMSG,
    }

    /// <summary>
    /// the stars won on a stage, in the copy's star code (sLevelInfo.star): 1 and the goal's
    /// number for one star (two stars are 212, 213, 223), 3 for all three
    /// </summary>
    public enum StarType
    {
        StarType_One = 11,
        StarType_Two = 12,
        StarType_Three = 13,
        StarType_All = 3,
    }

    /// <summary>a buddy's job (the hero row's nJob)</summary>
    public enum BuddyJob
    {
        WARRIOR = 1,
        TANK,
        SHOOT,
        MAGIC,
        HELPER,
        ASSASSIN,
    }

    // the pools of the recruit center: GameModel.RecruitCenterType (the draw types)

    /// <summary>the state of a task entry</summary>
    public enum Enum_Item_State
    {
        Lock = 0,
        acceptable,
        Finish,
        Finished,
        Received,
    }

    /// <summary>the tabs of the battle pass tasks</summary>
    public enum BattlePassTaskTagType
    {
        BattlePassTaskEverydayTag = 1,
        BattlePassTask_TagWeekly,
        BattlePassTask_TagSeason,
        BattlePassTaskForeverTag,
    }

    /// <summary>the kinds of entries in the guild's feed</summary>
    public enum GuildEventType
    {
        mem_add = 1,
        mem_applys,
        mem_confirm,
        tech_learn,
        skill_unlock,
        copy_open,
        copy_close,
        guildwar_passnext,
    }

    /// <summary>the groups of activities that one activity screen shows</summary>
    public enum ActivityGroupType
    {
        None = 0,
        Por_None = None,
        Begin,
        ACTIVITY,
        ActivityGroupType_normal,
        ActivityGroupType_welfare,
        ActivityGroupType_exchange,
        eAGT_FoundationCampaign,
    }

    /// <summary>the steps of the start-up update on the loading screen</summary>
    public enum UpdateState
    {
        NULL = 0,
        ConfigDone,
        InitResources,
        PatchResources,
        Init,
        Shader,
    }

    /// <summary>why a copy's talent can't be raised</summary>
    public enum CopyItemLockState
    {
        state_cannotUp_notOpen = 1,
        state_cannotUp_lockLv,
        state_cannotUp_starLv,
        state_cannotUp_isMax,
    }

    /// <summary>the ids of the profile props a rank entry carries (as the other rank lists read them)</summary>
    public enum ProfileProp
    {
        PROP_PROFILE_NAME = 102,
        PROP_PROFILE_AVATAR = 115,
        PROP_PROFILE_AVATAR_FRAME = 116,
        PROP_PROFILE_MASTER_TITLE = 114,
        PROP_PROFILE_HEAD3D_ICON = 308,
    }

    /// <summary>the sub types of a chat/mail message</summary>
    public enum MsgSubType
    {
        NONE = 0,
        GUILD_APPLY = 1,
    }

    /// <summary>item ids that the store screens treat apart</summary>
    public enum ITEM_ID
    {
        ITEM_ID_GOLDENBEAN = 1,
        ITEM_ID_BLACKIRONTICKET = 2,
    }

    /// <summary>the regions a package can serve (RegionCode.nNation)</summary>
    public enum Nation
    {
        China = 1,
        Taiwan,
        Thailand,
        Vietnam,
    }

    /// <summary>the modules whose red points hang under a challenge entry</summary>
    public enum eModilueType
    {
        Tower = 1,
    }

    /// <summary>the extra condition of a copy (sCopyExtraCondData.cond)</summary>
    public enum eCopyExtraType
    {
        None = 0,
        PassTime,
        NoTime,
    }

    /// <summary>
    /// The values a plot choice leads to: the end, the next unit, or (from OPEN_UI_START on) a
    /// screen to open; any other value is the unit id to jump to.
    /// </summary>
    public enum SelectType
    {
        SELECT_END = -1,
        CONTINUE = -2,
        OPEN_UI_START = 100000,
        CONVERSE = OPEN_UI_START,
    }
}

/// <summary>the kinds of items (an item row's m_nType)</summary>
public enum ItemType
{
    Hero = 1,
    Fragment,
    ITEMTYPE_STONE,
    ITEMTYPE_SPECCARD,
    ITEMTYPE_MOUNTSOUL,
    ITEMTYPE_JEWELRY,
    ITEMTYPE_FIGTHTSOUL,
}
