namespace GameData
{
    /// <summary>MainViewButtonType: the values the files name; names of one thing share a value.</summary>
    public enum MainViewButtonType
    {
        Btn_Type_Info = 1,
        Btn_Type_StoryFunction = 2,
        MAIN_VIEW_MAGIC_GIFT_BUTTON_1 = 3,
        MVBT_Activity = 4,
        MVBT_CZ = 40,
        MVBT_MoreFunction = 6,
        MVBT_Operate = 7,
        MVBT_TX = 8,
        MVBT_Wheel = 9,
        MainViewButtonType_ActivityAdvanceRoutine = 10,
        MainViewButtonType_ActivityBinding = 11,
        MainViewButtonType_ActivityExchange = 12,
        MainViewButtonType_ActivityNormal = 13,
        MainViewButtonType_ActivityOpenBeta = 14,
        MainViewButtonType_Add = 15,
        MainViewButtonType_BackLobby = 16,
        MainViewButtonType_Bag = 17,
        MainViewButtonType_BattleAdventure = 18,
        MainViewButtonType_BattleChallenge = 19,
        MainViewButtonType_BattleHeroTrial = 20,
        MainViewButtonType_BattlePVP = 21,
        MainViewButtonType_BattlePass = 22,
        MainViewButtonType_Chat = 23,
        MainViewButtonType_Collection = 24,
        MainViewButtonType_DemonSpirit = 25,
        MainViewButtonType_DrawCard = 26,
        MainViewButtonType_Equip = 27,
        MainViewButtonType_Formation = 28,
        MainViewButtonType_Friend = 29,
        MainViewButtonType_Gem = 30,
        MainViewButtonType_Guild = 31,
        MainViewButtonType_Mission = 32,
        MainViewButtonType_MonthCard = 33,
        MainViewButtonType_Pet = 34,
        MainViewButtonType_PlayerHead = 35,
        MainViewButtonType_Popularity = 36,
        MainViewButtonType_Power = 37,
        MainViewButtonType_Practice = 38,
        MainViewButtonType_RankingList = 39,
        MainViewButtonType_RechargeEvent = 40,
        MainViewButtonType_Service = 41,
        MainViewButtonType_Setup = 42,
        MainViewButtonType_Shop = 43,
        MainViewButtonType_Spell = 44,
        MainViewButtonType_StarRoad = 45,
        MainViewButtonType_Strengthen = 46,
        MainViewButtonType_generalActivity = 47,
        MainViewButtonType_loginReward = 48,
        Reward = 48,
        SEVEN_DAYS_LOGIN = 48,
        beta_activity = 51,
        challenge = 52,
        goldShop = 45,
    }

    /// <summary>ItemSourceTurnType: the values the files name; names of one thing share a value.</summary>
    public enum ItemSourceTurnType
    {
        Activity = 1,
        Add_Gift = 2,
        Buy_Gift = 3,
        Chapter_Store = 4,
        Chest_Gift = 5,
        Ekyu_Boss = 6,
        OtherSprite = 7,
        Res = 8,
        ShareSprite = 9,
        ShowTu = 10,
        Store_Exchange = 11,
        Store_Gift = 12,
        YouXiang = 13,
    }

    /// <summary>MatchType: the values the files name; names of one thing share a value.</summary>
    public enum MatchType
    {
        MatchType_SEAL = 1,
        None = 2,
        PVP_1v1 = 3,
        PVP_2v2 = 4,
        TOP_SPORT = 5,
    }

    /// <summary>UIShowType: the values the files name; names of one thing share a value.</summary>
    public enum UIShowType
    {
        Activity = 1,
        AllWay = 2,
        BattlePass = 3,
        BlackShow = 4,
        ChapterPage = 5,
        Collection = 6,
        Equip = 7,
        FiveTalismanViewModeShow = 8,
        GuildModel = 9,
        Hall_Normal_BP = 10,
        Ignore = 11,
        MAIN_ACTIVE_MENUS = 12,
        MoneyStore = 13,
        Normal = 14,
        Now = 15,
        Other = 16,
        Popup = 17,
        PuchaseMall = 18,
        Purchase = 19,
        RoleGemSys = 20,
        ShopModel = 21,
        ShowExceptHidePlayerResource = 22,
        Spell = 23,
        UIActivityPanel = 24,
        UIShowType_All = 25,
        UIShowType_HeroTeam = 26,
        UIShowType_guild = 27,
        USTUnion = 28,
        WesternJourney = 29,
        ZhaomuDetail_HighLevel = 30,
        ZhaomuDetail_LimitTime = 31,
        ZhaomuDetail_New = 32,
        ZhaomuDetail_Normal = 33,
        ZhaomuDetail_Permanent = 34,
        _01bi = 35,
        _06bi = 36,
        _07bi = 37,
        _08bi = 38,
    }

    /// <summary>
    /// Kinds of challenge copy (the ActCopyConfig table's type, as the challenge screen's
    /// entrances switch on it): 1, 2 and 9 are the daily challenges.
    /// </summary>
    public enum eChallengeCopyType
    {
        ChallengeCopyType_Treasure = 1,
        ChallengeCopyType_FairyLand = 2,
        ChallengeCopyType_Climb = 13,
        ChallengeCopyType_Struggle = 9,
        ChallengeFivaeTrial = 14,
        CHALLENGE_PEAK = 18,
        WesternJourney = 8,
        FAIRYLAND = ChallengeCopyType_FairyLand,
        FIVE_ELE = ChallengeFivaeTrial,
        STRUGGLEARENA = ChallengeCopyType_Struggle,
        TOWER = ChallengeCopyType_Climb,
        TREASURE = ChallengeCopyType_Treasure,
        fairland = ChallengeCopyType_FairyLand,
        fivetrial = ChallengeFivaeTrial,
        struggle = ChallengeCopyType_Struggle,
        tower = ChallengeCopyType_Climb,
        treasure = ChallengeCopyType_Treasure,
    }

    /// <summary>RuleType: the values the files name; names of one thing share a value.</summary>
    public enum RuleType
    {
        BUDDY_SUPPORT = 1,
        EquipForge = 2,
        EquipMingyu = 3,
        FAIRYLAND_TL = 4,
        FiveElementTrail = 5,
        Five_Stage = 6,
        GuildBattle = 7,
        HEROES_WAR_CITIE = 8,
        Hero = 9,
        LevelTeam = 10,
        RANKLIST_VICTORY = 11,
        RKUGUIRuleTypeView_GuildCopy = 12,
        RT_GuildActivity = 13,
        RT_HeroView = 14,
        RULE_HEROESWAR = 15,
        RuleType_Challenge_3 = 16,
        RuleType_Country = 17,
        RuleType_HeroesWar = 18,
        TREASUREMAP_TL = 19,
        TowerRule = 20,
    }

    /// <summary>ItemFunctionType: the values the files name; names of one thing share a value.</summary>
    public enum ItemFunctionType
    {
        Seize = 1,
        SeizeSoul = 2,
    }

    /// <summary>eCampKind: the values the files name; names of one thing share a value.</summary>
    public enum eCampKind
    {
        COUNTRY_ATK = 1,
        COUNTRY_DEF = 2,
        CampKind_enemy = 3,
        CampKind_player = 4,
        CampKind_pve = 5,
    }

    /// <summary>EVideoListType: the values the files name; names of one thing share a value.</summary>
    public enum EVideoListType
    {
        PVE = 1,
        REPLAY_LIST_WONDERFUL = 2,
        SinglePVP = 3,
    }

    /// <summary>LBType: the values the files name; names of one thing share a value.</summary>
    public enum LBType
    {
        LBT_GUILD = 1,
        LBT_LEVEL = 2,
        LBT_MAXSECTION = 3,
        LBT_TOWER = 4,
    }

    /// <summary>eCopyEnterFlag: the values the files name; names of one thing share a value.</summary>
    public enum eCopyEnterFlag
    {
        AWAKEN_SUIT = 1,
        CHALLENGE = 2,
        ECE_HeroWar = 3,
        E_DISHI_CHALLENGE = 4,
        RKPVMOver = 5,
        TOWERCOPY_CHANGE = 6,
        TSport = 7,
        WESTERN_SHOWDOWN_01 = 8,
        eCEF_InviteFriend = 9,
        eCopyEnterFlag_Home = 10,
    }

    /// <summary>SwitchType: the values the files name; names of one thing share a value.</summary>
    public enum SwitchType
    {
        SCT_GERM = 1,
    }

    /// <summary>eSkillType: the values the files name; names of one thing share a value.</summary>
    public enum eSkillType
    {
        Active = 1,
        Passive = 2,
    }

    /// <summary>GameHotMiscType: the values the files name; names of one thing share a value.</summary>
    public enum GameHotMiscType
    {
        HeroWar_Pow_Cha = 1,
        HeroWar_Pow_Per = 2,
        TRANS_HOST = 3,
        TRANS_PORT = 4,
    }

    /// <summary>MatchSubType: the values the files name; names of one thing share a value.</summary>
    public enum MatchSubType
    {
        MST_GLOBAL_MASS_COMBAT = 1,
        MatchSportLadder = 2,
    }

    /// <summary>ERegulationType: the values the files name; names of one thing share a value.</summary>
    public enum ERegulationType
    {
        eRT_TopSports = 1,
    }

    /// <summary>AttrType: the values the files name; names of one thing share a value.</summary>
    public enum AttrType
    {
        AttrType_Damage = 1,
        AttrType_Growup = 2,
        Attr_Total = 3,
        Expand = 4,
        Normal = 5,
        being = 6,
        eAttrDef = 7,
    }

    /// <summary>ItemTableType: the values the files name; names of one thing share a value.</summary>
    public enum ItemTableType
    {
        SELECT_CHOOSE = 1,
    }

    /// <summary>ExcepItemID: the values the files name; names of one thing share a value.</summary>
    public enum ExcepItemID
    {
        HunBi = 1,
    }

    /// <summary>EntityType: the values the files name; names of one thing share a value.</summary>
    public enum EntityType
    {
        HERO = 1,
        TYPE_BOSS = 2,
        TYPE_BOSS_BULLET = 3,
        TYPE_NPC1 = 4,
    }

    /// <summary>e_JumpSkill: the values the files name; names of one thing share a value.</summary>
    public enum e_JumpSkill
    {
        _Explore = 1,
    }

    /// <summary>eItemType: the values the files name; names of one thing share a value.</summary>
    public enum eItemType
    {
        HERO_SUIPIAN = 1,
        ITEM_TYPE_CARD = 2,
        ITEM_TYPE_FRAGMENT = 3,
        PARTNER_SUIPIAN = 4,
    }

    /// <summary>SubType: the values the files name; names of one thing share a value.</summary>
    public enum SubType
    {
        // The bag's use button reads the choose-one chest as sub type 2.
        CommonGift = 2,
    }

    /// <summary>BagTypeList: the values the files name; names of one thing share a value.</summary>
    public enum BagTypeList
    {
        // The bag's use button reads a gift as item type 4.
        Gift = 4,
    }

    /// <summary>MainViewButtonPos: the values the files name; names of one thing share a value.</summary>
    public enum MainViewButtonPos
    {
        // The task strip's own MainButton position, after the ten areas of MainButtonArea (1 is the
        // player info's: the strip showed those buttons a second time, where their taps opened nothing).
        MAIN_VIEW_BUTTON_TOP_RIGHT_TASK_STRIP_2 = 11,
    }
}

namespace GameData
{
    /// <summary>
    /// The red points of the main screen that the guild screens light (server red point types of
    /// their own, apart from those the main buttons' MainButton rows name).
    /// </summary>
    public enum MainRedPoint
    {
        MRP_GUILD = 9501,
        MRP_GUILDHOME = 9502,
        GUILD_MEM_APPLY = 9503,
        Guild_GuildTask = 9504,
    }
}
