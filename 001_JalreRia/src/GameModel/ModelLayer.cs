/*
 * Keeps every client model in one lazily created instance and tracks the message listeners those
 * models register. Listen adds a handler to Messenger and records a matching removal. Clear runs
 * those removals, resets static state that outlives any instance, and drops the instance, so the
 * next Instance read builds every model afresh.
 */
using System.Collections.Generic;
using Global;

namespace GameModel
{
    /// <summary>
    /// Holds every client model: what the server's responses and messages gave the client.
    /// One instance for the whole game; Clear() drops the state on a new login.
    /// </summary>
    public partial class ModelLayer
    {
        /// <summary>
        /// Set by the first Instance read and nulled by Clear. References to the old models held
        /// elsewhere keep pointing at the dropped objects.
        /// </summary>
        private static ModelLayer s_instance;
        public static ModelLayer Instance
        {
            get
            {
                // Between a Clear and the next read there is no instance; the first read after
                // Clear rebuilds it.
                if (s_instance == null)
                    s_instance = new ModelLayer();
                return s_instance;
            }
        }

        /// <summary>
        /// All models are built eagerly by these initializers when ModelLayer is constructed.
        /// DataLayer's modules, by contrast, wait for first use.
        /// </summary>
        public ActCopyModel actCopyModel = new ActCopyModel();
        public ActivitiyModel activitiyModel = new ActivitiyModel();
        public ActivityTabDisplayData activityTabDisplayData = new ActivityTabDisplayData();
        public AdvanceRoutineActivityData advanceRoutineData = new AdvanceRoutineActivityData();
        public BagModelData bagModel = new BagModelData();
        public BagData bagModelData = new BagData();
        public BattlePassData battlePassData = new BattlePassData();
        public ChallengeModuleData challengeModuleData = new ChallengeModuleData();
        public ChatModel chatModel = new ChatModel();
        public CitySceneModel citySceneModel = new CitySceneModel();
        public CollectionModel collectionModel = new CollectionModel();
        public CopyLimitModel copyLimitModel = new CopyLimitModel();
        public DemonSpiritModel demonSpiritModel = new DemonSpiritModel();
        public DirectBuyModel directBuyModel = new DirectBuyModel();
        public DrawCardModel drawCardModel = new DrawCardModel();
        public FiveEleTalismanModel fiveEleTalismanModel = new FiveEleTalismanModel();
        public FiveTrialModel fiveTrialModel = new FiveTrialModel();
        public FriendModuleData friendModuleData = new FriendModuleData();
        public GameNoticeData gameNoticeData = new GameNoticeData();
        public GamePlayEntryModel gamePlayEntryModel = new GamePlayEntryModel();
        public GameSpectatorModel gameSpectatorModel = new GameSpectatorModel();
        public GameVideoModule gameVideoModule = new GameVideoModule();
        public GrowthGuideModel growthGuideModel = new GrowthGuideModel();
        public GuildListModel guildListModel = new GuildListModel();
        public GuildMyModelData guildMyModel = new GuildMyModelData();
        public GuildPkModel guildPkModel = new GuildPkModel();
        public HeroLayOut heroLayOut = new HeroLayOut();
        public HeroModel heroModel = new HeroModel();
        public HeroesWarModel heroesWarModel = new HeroesWarModel();
        public LobbyRoomModel lobbyRoomModel = new LobbyRoomModel();
        public LoginProtocolData loginProtocolData = new LoginProtocolData();
        public LoginRewardData loginRewardData = new LoginRewardData();
        public LuckPackData luckPackData = new LuckPackData();
        public MailData mailData = new MailData();
        public MatchModuleModel matchModuleModel = new MatchModuleModel();
        public MissionModel missionModelData = new MissionModel();
        public NewRankModel newRankModel = new NewRankModel();
        public NoticeData noticeData = new NoticeData();
        public OfflinePkModuleModel officePKModuleModel = new OfflinePkModuleModel();
        public PerformModel performModel = new PerformModel();
        public PkModuleModel pkModuleModel = new PkModuleModel();
        public PlatformSdkModel platformSdkModel = new PlatformSdkModel();
        public PlayerModel playerModel = new PlayerModel();
        public PlayerOtherListData playerOtherListData = new PlayerOtherListData();
        public PracticeCourtModel practiceCourtModel = new PracticeCourtModel();
        public PushData pushData = new PushData();
        public PvmModel pvmModel = new PvmModel();
        public RechargeEventData rechargeEvtData = new RechargeEventData();
        public RunningHeroModuleModel runningHeroModel = new RunningHeroModuleModel();
        public SeasonAvtModel seasonAvtModel = new SeasonAvtModel();
        public SevenDaysLoginModel sevenDaysLoginModel = new SevenDaysLoginModel();
        public SignData signData = new SignData();
        public SkillModelData skillModelData = new SkillModelData();
        public SmallMapModel smallMapModel = new SmallMapModel();
        public SoundSettingModel soundSettingModel = new SoundSettingModel();
        public StoreModelData storeModelData = new StoreModelData();
        public SystemOpenModel systemOpenModel = new SystemOpenModel();
        public TeamCopyModel teamCopyModel = new TeamCopyModel();
        public TSportsModel tsportsModel = new TSportsModel();
        public UChatModel uChatModel = new UChatModel();
        public VIPData vipData = new VIPData();
        public WorldMapModel worldMapModel = new WorldMapModel();

        // Undo actions of the models' message listeners, run by Clear.
        private static readonly List<System.Action> s_unlisten = new List<System.Action>();

        /// <summary>A model listens for a message without argument.</summary>
        public static void Listen(DgMsgID id, Callback handler)
        {
            // The removal closure captures this same id and handler, so RemoveListener receives
            // the delegate that was added. A handler added directly through Messenger is not
            // recorded, and Clear will not remove it.
            Messenger.AddListener(id, handler);
            s_unlisten.Add(() => Messenger.RemoveListener(id, handler));
        }

        /// <summary>A model listens for a message (a server response handed on by a controller).</summary>
        public static void Listen<T>(DgMsgID id, Callback<T> handler)
        {
            // Same bookkeeping for typed messages; the closure keeps the type argument T so that
            // the removal matches the typed registration.
            Messenger.AddListener<T>(id, handler);
            s_unlisten.Add(() => Messenger.RemoveListener<T>(id, handler));
        }

        /// <summary>Drops all client state (a new login); the next Instance builds fresh models.</summary>
        public static void Clear()
        {
            // Without these removals, handlers bound to the dropped models would stay registered
            // and keep reacting to messages after a new login. Removals run in registration order.
            foreach (System.Action undo in s_unlisten)
                undo();
            // Emptied after running, so a second Clear does not repeat old removals; models built
            // later register again through Listen.
            s_unlisten.Clear();
            // These are static, so nulling the instance alone would not reset them.
            LoginProtocolData.Reset();
            GuildMyModelData.bHasGuild = false;
            // This is the last step, after listeners and static state are reset; the next Instance
            // read constructs every model anew.
            s_instance = null;
        }
    }
}
