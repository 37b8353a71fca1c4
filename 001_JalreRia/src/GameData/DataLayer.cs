/*
 * Gives the rest of the game one shared entry point to its table-backed data modules. The static
 * Instance creates a DataLayer on first access. Each module property then creates its module on
 * its own first access and keeps it for the life of the process, so a module that is never read is
 * never built. Code elsewhere in this document reaches modules this way; for example, HeroModel
 * reads entityTempData, roleData and buddyStartData.
 */
namespace GameData
{
    /// <summary>
    /// The game's data modules, each built from the tables on its first use.
    /// </summary>
    public partial class DataLayer
    {
        /// <summary>
        /// Stays null until Instance is first read. Nothing here resets it, so the same modules
        /// live until the process ends.
        /// </summary>
        static DataLayer s_instance;

        public static DataLayer Instance
        {
            get
            {
                // The first read builds the layer, and later reads return that same object.
                if (s_instance == null)
                {
                    s_instance = new DataLayer();
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Every module follows this pattern: a private backing field plus a getter whose ??
        /// assignment builds the module once and stores it. Callers must go through the property,
        /// since the field stays null until then.
        /// </summary>
        AttrExchangeData m_attrExchangeData;
        public AttrExchangeData attrExchangeData { get { return m_attrExchangeData ?? (m_attrExchangeData = new AttrExchangeData()); } }

        AvatarData m_avatarData;
        /// <summary>
        /// The property name differs from the type and field spelling; callers use avaterData as it
        /// stands.
        /// </summary>
        public AvatarData avaterData { get { return m_avatarData ?? (m_avatarData = new AvatarData()); } }

        BuddyStartData m_buddyStartData;
        /// <summary>
        /// Supplies GetBuddyAssistance, which GetStarAttrDic queries once per grade with that
        /// grade's summed star index.
        /// </summary>
        public BuddyStartData buddyStartData { get { return m_buddyStartData ?? (m_buddyStartData = new BuddyStartData()); } }

        BuffTemplateData m_buffTemplateData;
        /// <summary>
        /// Source of the buff name and description lookups, which read the Buff table on every call
        /// rather than caching.
        /// </summary>
        public BuffTemplateData buffTemplateData { get { return m_buffTemplateData ?? (m_buffTemplateData = new BuffTemplateData()); } }

        CitySceneData m_citySceneData;
        /// <summary>
        /// Holds GetPlotDialogInfo, which rebuilds a dialog object from the PlotDialog table each
        /// time it is called.
        /// </summary>
        public CitySceneData citySceneData { get { return m_citySceneData ?? (m_citySceneData = new CitySceneData()); } }

        CollectionData m_collectionData;
        public CollectionData collectionData { get { return m_collectionData ?? (m_collectionData = new CollectionData()); } }

        CommonData m_commonData;
        public CommonData commonData { get { return m_commonData ?? (m_commonData = new CommonData()); } }

        CopyLevelData m_copyLevelData;
        public CopyLevelData copyLevelData { get { return m_copyLevelData ?? (m_copyLevelData = new CopyLevelData()); } }

        CopyLimitData m_copyLimitData;
        public CopyLimitData copyLimitData { get { return m_copyLimitData ?? (m_copyLimitData = new CopyLimitData()); } }

        CopyWordData m_copyWordData;
        /// <summary>
        /// Affix lookups; each GetWordInfo call allocates a new CopyWordInfo.
        /// </summary>
        public CopyWordData copyWordData { get { return m_copyWordData ?? (m_copyWordData = new CopyWordData()); } }

        CountryData m_countryData;
        public CountryData countryData { get { return m_countryData ?? (m_countryData = new CountryData()); } }

        EntityTempData m_entityTempData;
        /// <summary>
        /// HeroModel.GetStarAttrDic uses this module's GetBuddyJhByTplID to find a support hero's
        /// grade.
        /// </summary>
        public EntityTempData entityTempData { get { return m_entityTempData ?? (m_entityTempData = new EntityTempData()); } }

        EquipTplData m_equipTplData;
        public EquipTplData equipTplData { get { return m_equipTplData ?? (m_equipTplData = new EquipTplData()); } }

        FiveEleTalismanData m_fiveEleTalismanData;
        public FiveEleTalismanData fiveEleTalismanData { get { return m_fiveEleTalismanData ?? (m_fiveEleTalismanData = new FiveEleTalismanData()); } }

        GameConfigData m_gameConfigData;
        public GameConfigData gameConfigData { get { return m_gameConfigData ?? (m_gameConfigData = new GameConfigData()); } }

        GameSettingData m_gameSettingData;
        public GameSettingData gameSettingData { get { return m_gameSettingData ?? (m_gameSettingData = new GameSettingData()); } }

        GemData m_gemData;
        public GemData gemData { get { return m_gemData ?? (m_gemData = new GemData()); } }

        GuildTemplateData m_guildTplData;
        public GuildTemplateData guildTplData { get { return m_guildTplData ?? (m_guildTplData = new GuildTemplateData()); } }

        HeaderData m_headerData;
        public HeaderData headerData { get { return m_headerData ?? (m_headerData = new HeaderData()); } }

        HeroesWarData m_heroesWarData;
        public HeroesWarData heroesWarData { get { return m_heroesWarData ?? (m_heroesWarData = new HeroesWarData()); } }

        JumpData m_jumpData;
        public JumpData jumpData { get { return m_jumpData ?? (m_jumpData = new JumpData()); } }

        LanguageData m_languageData;
        public LanguageData languageData { get { return m_languageData ?? (m_languageData = new LanguageData()); } }

        MainViewData m_mainButtonData;
        /// <summary>
        /// Returns MainViewData, whose button dictionary is built once and then changed by the
        /// visibility and red point calls. This single instance therefore carries that state for
        /// everyone.
        /// </summary>
        public MainViewData mainButtonData { get { return m_mainButtonData ?? (m_mainButtonData = new MainViewData()); } }

        MatchModuleData m_matchModuleData;
        public MatchModuleData matchModuleData { get { return m_matchModuleData ?? (m_matchModuleData = new MatchModuleData()); } }

        MiscData m_miscData;
        /// <summary>
        /// MiscData rereads the Misc table on every property access; this instance itself holds no
        /// cached values.
        /// </summary>
        public MiscData miscData { get { return m_miscData ?? (m_miscData = new MiscData()); } }

        MoneyStoreTypeData m_moneyStoreTypeData;
        public MoneyStoreTypeData moneyStoreTypeData { get { return m_moneyStoreTypeData ?? (m_moneyStoreTypeData = new MoneyStoreTypeData()); } }

        PkModuleData m_pkModuleData;
        public PkModuleData pkModuleData { get { return m_pkModuleData ?? (m_pkModuleData = new PkModuleData()); } }

        PracticeCourtData m_practiceCourtData;
        public PracticeCourtData practiceCourtData { get { return m_practiceCourtData ?? (m_practiceCourtData = new PracticeCourtData()); } }

        PvmData m_pvmData;
        public PvmData pvmData { get { return m_pvmData ?? (m_pvmData = new PvmData()); } }

        ResPositonData m_resPositonData;
        public ResPositonData resPositonData { get { return m_resPositonData ?? (m_resPositonData = new ResPositonData()); } }

        RoleData m_roleData;
        /// <summary>
        /// GetStarAttrDic converts a hero's star value to a star index through this module's
        /// GetCurIndexStar.
        /// </summary>
        public RoleData roleData { get { return m_roleData ?? (m_roleData = new RoleData()); } }

        RuleData m_ruleData;
        public RuleData ruleData { get { return m_ruleData ?? (m_ruleData = new RuleData()); } }

        RunningHeroModuleData m_runningHeroData;
        public RunningHeroModuleData runningHeroData { get { return m_runningHeroData ?? (m_runningHeroData = new RunningHeroModuleData()); } }

        SceneConfigData m_sceneConfigData;
        public SceneConfigData sceneConfigData { get { return m_sceneConfigData ?? (m_sceneConfigData = new SceneConfigData()); } }

        SceneDirInfoData m_sceneDirInfo;
        public SceneDirInfoData sceneDirInfo { get { return m_sceneDirInfo ?? (m_sceneDirInfo = new SceneDirInfoData()); } }

        SevenDaysLoginData m_sevenDaysLoginData;
        public SevenDaysLoginData sevenDaysLoginData { get { return m_sevenDaysLoginData ?? (m_sevenDaysLoginData = new SevenDaysLoginData()); } }

        SkillLevelTempData m_skillLevelTempData;
        /// <summary>
        /// skillLevelTplata and skillTplata, like townerData below, are the names callers must use.
        /// </summary>
        public SkillLevelTempData skillLevelTplata { get { return m_skillLevelTempData ?? (m_skillLevelTempData = new SkillLevelTempData()); } }

        SkillTemplateData m_skillTemplateData;
        public SkillTemplateData skillTplata { get { return m_skillTemplateData ?? (m_skillTemplateData = new SkillTemplateData()); } }

        SystemOpenData m_systemOpenData;
        public SystemOpenData systemOpenData { get { return m_systemOpenData ?? (m_systemOpenData = new SystemOpenData()); } }

        TowerData m_towerData;
        public TowerData townerData { get { return m_towerData ?? (m_towerData = new TowerData()); } }
    }
}
