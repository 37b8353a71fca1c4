namespace GameData
{
    /// <summary>Kinds of jump of the jump data: EJUMP_POINT_TYPE goes through a JumpPoint row.</summary>
    public enum EJumpType
    {
        EJUMP_NONE = 0,
        EJUMP_POINT_TYPE = 1,
        EJUMP_UI_TYPE = 2,
    }

    /// <summary>Where a JumpPoint row leads (its m_nJumpType).</summary>
    public enum eJumpPointType
    {
        JP_None = 0,
        JP_PveLink = 1,
        JP_ResCopyLink = 2,
        JP_ArcadePanel = 3,
        JP_LadderLobby = 4,
        JP_LadderStart = 5,
    }

    /// <summary>
    /// Difficulty of a copy: normal or hard (elite). Normal is the zero value: the stages screen
    /// starts at it (CopyLevel = 0) and the stage info takes it for a story stage.
    /// </summary>
    public enum NewCopyLevel
    {
        NCopyDefault = 0,
        COPY_LEVEL_NOMAL = NCopyDefault,
        COPY_LEVEL_HARD = 1,
        NCopyNormal = COPY_LEVEL_NOMAL, Normal = COPY_LEVEL_NOMAL, NormalCopy = COPY_LEVEL_NOMAL, Story = COPY_LEVEL_NOMAL,
        eLevelCopy = COPY_LEVEL_NOMAL, JD = COPY_LEVEL_NOMAL,
        Hard = COPY_LEVEL_HARD, KN = COPY_LEVEL_HARD, Boss = COPY_LEVEL_HARD,
    }

    /// <summary>How a copy was passed (the CopyPrize table's m_nCopyPassType).</summary>
    public enum PassStatusType
    {
        COPY_PASS_TYPE_NORMAL = 0,
        FULLY_PASS = 1,
        WORST = 2,
        COPY_PASS_TYPE_CANCEL = 3,
    }

    /// <summary>Kinds of copy group (the CopyGroup table's m_nGroupType).</summary>
    public enum eGroupType
    {
        None = 0,
        Dungeon = 1,
        GROUPTYPE_STRUGGLE = 2,
        GROUPTYPE_BLESS = 3,
        GROUPTYPE_TREASURE = 4,
        TOWER = 5,
        Arena = 6,
        ArenaNew = 7,
        AsyncBattle = 8,
        AsyncBattle_sysn = 9,
        BelzeBub = 10,
        BossChallenge = 11,
        BossChallengeGuildChaos = 12,
        ElemChallenge = 13,
        GroupTypeBuddyLayOut = 14,
        Guild = 15,
        NaDanBoss = 16,
        Show = 17,
        SimpleDirectBattle = 18,
        SingleBoss = 19,
        Single_Boss_wj = 20,
        TeamChallenge = 21,
        TeamManor = 22,
        Tianti = 23,
        WarKingSnatchOne = 24,
        WorldBoss = 25,
        ZhengBa = 26,
        STRUGGLEARENA = GROUPTYPE_STRUGGLE,
        FAIRYLAND = GROUPTYPE_BLESS,
        TREASURE = GROUPTYPE_TREASURE,
    }
}
