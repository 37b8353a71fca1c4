// The request services of the game server: one stub a service, each method sending its request.
using net.Controller;

namespace protocol
{
    public partial class C2SAchievementMissionService : RpcService
    {
        /// <summary>
        /// Hands RpcService the service name "AchievementMission". Every constructor in this file
        /// passes its class name with the C2S prefix and Service suffix taken off, so two services
        /// can each have a call of the same name, as Lobby and SMBS both have CancelMatch.
        /// </summary>
        public C2SAchievementMissionService() : base("AchievementMission") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SAchievementMissionService { }

        /// <summary>
        /// Every method here passes Call the string of its own C# name, so renaming a method
        /// changes the name Call gets unless the string is kept. The Type argument is the class the
        /// reply is read into, and userState is handed to Call as given, null when the caller
        /// leaves it out. Nothing is returned, so any reply comes back through Call and not through
        /// this method.
        /// </summary>
        public void GetAchievementMissionList(IRpcController controller, C2SGetAchievementMissionListRequest request, object userState = null)
        {
            Call("GetAchievementMissionList", controller, request, typeof(C2SGetAchievementMissionListResponse), userState);
        }

        /// <summary>
        /// The reply type is the request's name with Response in place of Request, as for most
        /// methods here. Callers reach this service through RpcNet.stubAchieve.
        /// </summary>
        public void SubmitAchievementMission(IRpcController controller, C2SSubmitAchievementMissionRequest request, object userState = null)
        {
            Call("SubmitAchievementMission", controller, request, typeof(C2SSubmitAchievementMissionResponse), userState);
        }
    }

    public partial class C2SActivityService : RpcService
    {
        /// <summary>
        /// Service name "Activity", held by RpcNet as stubActivityS. Every method below pairs C2S,
        /// its own name and Request with the same name and Response.
        /// </summary>
        public C2SActivityService() : base("Activity") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SActivityService { }

        public void BuyMonthCard(IRpcController controller, C2SBuyMonthCardRequest request, object userState = null)
        {
            Call("BuyMonthCard", controller, request, typeof(C2SBuyMonthCardResponse), userState);
        }

        public void DailyThewActivityInfo(IRpcController controller, C2SDailyThewActivityInfoRequest request, object userState = null)
        {
            Call("DailyThewActivityInfo", controller, request, typeof(C2SDailyThewActivityInfoResponse), userState);
        }

        public void DailyThewActivityReward(IRpcController controller, C2SDailyThewActivityRewardRequest request, object userState = null)
        {
            Call("DailyThewActivityReward", controller, request, typeof(C2SDailyThewActivityRewardResponse), userState);
        }

        public void GetAllActOpenTime(IRpcController controller, C2SGetAllActOpenTimeRequest request, object userState = null)
        {
            Call("GetAllActOpenTime", controller, request, typeof(C2SGetAllActOpenTimeResponse), userState);
        }

        public void MonthCardInfo(IRpcController controller, C2SMonthCardInfoRequest request, object userState = null)
        {
            Call("MonthCardInfo", controller, request, typeof(C2SMonthCardInfoResponse), userState);
        }

        public void MonthCardReward(IRpcController controller, C2SMonthCardRewardRequest request, object userState = null)
        {
            Call("MonthCardReward", controller, request, typeof(C2SMonthCardRewardResponse), userState);
        }

        public void NewAdvanceRoutineActivityInfo(IRpcController controller, C2SNewAdvanceRoutineActivityInfoRequest request, object userState = null)
        {
            Call("NewAdvanceRoutineActivityInfo", controller, request, typeof(C2SNewAdvanceRoutineActivityInfoResponse), userState);
        }

        public void NewAdvanceRoutineActivityReward(IRpcController controller, C2SNewAdvanceRoutineActivityRewardRequest request, object userState = null)
        {
            Call("NewAdvanceRoutineActivityReward", controller, request, typeof(C2SNewAdvanceRoutineActivityRewardResponse), userState);
        }
    }

    public partial class C2SAsyncService : RpcService
    {
        /// <summary>
        /// Service name "Async", held as RpcNet.stubAsyncS.
        /// </summary>
        public C2SAsyncService() : base("Async") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SAsyncService { }

        /// <summary>
        /// The call name keeps the Async prefix; Challenge and HeroesWar each have a buy-times call
        /// of their own, under another name and service.
        /// </summary>
        public void AsyncBuyTimes(IRpcController controller, C2SAsyncBuyTimesRequest request, object userState = null)
        {
            Call("AsyncBuyTimes", controller, request, typeof(C2SAsyncBuyTimesResponse), userState);
        }

        /// <summary>
        /// The call name is GetAsyncInfo, but the types drop the Get: C2SAsyncInfoRequest and
        /// C2SAsyncInfoResponse.
        /// </summary>
        public void GetAsyncInfo(IRpcController controller, C2SAsyncInfoRequest request, object userState = null)
        {
            Call("GetAsyncInfo", controller, request, typeof(C2SAsyncInfoResponse), userState);
        }

        public void GetAsyncReport(IRpcController controller, C2SAsyncReportRequest request, object userState = null)
        {
            Call("GetAsyncReport", controller, request, typeof(C2SAsyncReportResponse), userState);
        }

        public void RefreshAsyncPlayer(IRpcController controller, C2SRefreshAsyncPlayerRequest request, object userState = null)
        {
            Call("RefreshAsyncPlayer", controller, request, typeof(C2SRefreshAsyncPlayerResponse), userState);
        }
    }

    public partial class C2SBattlePassService : RpcService
    {
        /// <summary>
        /// Service name "BattlePass", held as RpcNet.stubBattlePassS. All eight methods pair C2S,
        /// the method name and Request with the same name and Response.
        /// </summary>
        public C2SBattlePassService() : base("BattlePass") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SBattlePassService { }

        public void BattlePassBuy(IRpcController controller, C2SBattlePassBuyRequest request, object userState = null)
        {
            Call("BattlePassBuy", controller, request, typeof(C2SBattlePassBuyResponse), userState);
        }

        public void BattlePassBuyLevel(IRpcController controller, C2SBattlePassBuyLevelRequest request, object userState = null)
        {
            Call("BattlePassBuyLevel", controller, request, typeof(C2SBattlePassBuyLevelResponse), userState);
        }

        /// <summary>
        /// The server also pushes S2CBattlePassInfoNtf, which NetMessageHandlers rebroadcasts as
        /// MSG_S2C_BattlePassInfo_Ntf. That push has its own type and reaches listeners through
        /// Messenger, not through this call.
        /// </summary>
        public void BattlePassInfo(IRpcController controller, C2SBattlePassInfoRequest request, object userState = null)
        {
            Call("BattlePassInfo", controller, request, typeof(C2SBattlePassInfoResponse), userState);
        }

        public void BattlePassLevelReward(IRpcController controller, C2SBattlePassLevelRewardRequest request, object userState = null)
        {
            Call("BattlePassLevelReward", controller, request, typeof(C2SBattlePassLevelRewardResponse), userState);
        }

        public void BattlePassLikePlayer(IRpcController controller, C2SBattlePassLikePlayerRequest request, object userState = null)
        {
            Call("BattlePassLikePlayer", controller, request, typeof(C2SBattlePassLikePlayerResponse), userState);
        }

        public void BattlePassRefreshTask(IRpcController controller, C2SBattlePassRefreshTaskRequest request, object userState = null)
        {
            Call("BattlePassRefreshTask", controller, request, typeof(C2SBattlePassRefreshTaskResponse), userState);
        }

        public void BattlePassShopBuy(IRpcController controller, C2SBattlePassShopBuyRequest request, object userState = null)
        {
            Call("BattlePassShopBuy", controller, request, typeof(C2SBattlePassShopBuyResponse), userState);
        }

        public void BattlePassTaskReward(IRpcController controller, C2SBattlePassTaskRewardRequest request, object userState = null)
        {
            Call("BattlePassTaskReward", controller, request, typeof(C2SBattlePassTaskRewardResponse), userState);
        }
    }

    public partial class C2SBSService : RpcService
    {
        /// <summary>
        /// Service name "BS", held as RpcNet.stubBS. Unlike most services, its requests are C2G
        /// types and three of its replies are G2C.
        /// </summary>
        public C2SBSService() : base("BS") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SBSService { }

        /// <summary>
        /// The reply comes back as G2CBuddySelectResponse. The server's own G2CBuddySelectNtf
        /// pushes reach listeners through NetMessageHandlers under TSportsSelectBuddyNtf.
        /// </summary>
        public void BuddySelect(IRpcController controller, C2GBuddySelectRequest request, object userState = null)
        {
            Call("BuddySelect", controller, request, typeof(G2CBuddySelectResponse), userState);
        }

        /// <summary>
        /// The matching push, G2CBuddySelectFocusPosNtf, is relayed separately as
        /// TSportsSelectFocusNtf.
        /// </summary>
        public void BuddySelectFocusPos(IRpcController controller, C2GBuddySelectFocusPosRequest request, object userState = null)
        {
            Call("BuddySelectFocusPos", controller, request, typeof(G2CBuddySelectFocusPosResponse), userState);
        }

        /// <summary>
        /// The matching push, G2CBuddySelectRandomNtf, is relayed separately as
        /// TSportsSelectRandomNtf.
        /// </summary>
        public void BuddySelectRandom(IRpcController controller, C2GBuddySelectRandomRequest request, object userState = null)
        {
            Call("BuddySelectRandom", controller, request, typeof(G2CBuddySelectRandomResponse), userState);
        }

        /// <summary>
        /// The call name ends in Req, and the reply keeps the C2G prefix,
        /// C2GLoadingProgressResponse, unlike the G2C replies above. Progress pushes,
        /// G2CLoadingProgressNtf, are relayed under two ids in NetMessageHandlers.
        /// </summary>
        public void LoadingProgressReq(IRpcController controller, C2GLoadingProgressRequest request, object userState = null)
        {
            Call("LoadingProgressReq", controller, request, typeof(C2GLoadingProgressResponse), userState);
        }
    }

    public partial class C2SBuddyService : RpcService
    {
        /// <summary>
        /// Service name "Buddy", held as RpcNet.stubBuddyS. Its types start C2SBuddy, and the words
        /// after that need not follow the call name's order.
        /// </summary>
        public C2SBuddyService() : base("Buddy") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SBuddyService { }

        public void AssistanceUpdate(IRpcController controller, C2SBuddyAssistanceUpdateRequest request, object userState = null)
        {
            Call("AssistanceUpdate", controller, request, typeof(C2SBuddyAssistanceUpdateResponse), userState);
        }

        public void BuddyAddStar(IRpcController controller, C2SBuddyAddStarRequest request, object userState = null)
        {
            Call("BuddyAddStar", controller, request, typeof(C2SBuddyAddStarResponse), userState);
        }

        public void BuddyBreakthrough(IRpcController controller, C2SBuddyBreakthroughRequest request, object userState = null)
        {
            Call("BuddyBreakthrough", controller, request, typeof(C2SBuddyBreakthroughResponse), userState);
        }

        public void BuddyGetBreakStateTaskReward(IRpcController controller, C2SBuddyGetBreakStateTaskRewardRequest request, object userState = null)
        {
            Call("BuddyGetBreakStateTaskReward", controller, request, typeof(C2SBuddyGetBreakStateTaskRewardResponse), userState);
        }

        public void BuddyInfo(IRpcController controller, C2SBuddyInfoRequest request, object userState = null)
        {
            Call("BuddyInfo", controller, request, typeof(C2SBuddyInfoResponse), userState);
        }

        public void BuddyList(IRpcController controller, C2SBuddyListRequest request, object userState = null)
        {
            Call("BuddyList", controller, request, typeof(C2SBuddyListResponse), userState);
        }

        public void BuddyOneKeySkillLevelUp(IRpcController controller, C2SBuddyOneKeySkillLevelUpRequest request, object userState = null)
        {
            Call("BuddyOneKeySkillLevelUp", controller, request, typeof(C2SBuddyOneKeySkillLevelUpResponse), userState);
        }

        public void BuddyPutOnInfo(IRpcController controller, C2SBuddyPutOnInfoRequest request, object userState = null)
        {
            Call("BuddyPutOnInfo", controller, request, typeof(C2SBuddyPutOnInfoResponse), userState);
        }

        public void BuddyRecruit(IRpcController controller, C2SBuddyRecruitRequest request, object userState = null)
        {
            Call("BuddyRecruit", controller, request, typeof(C2SBuddyRecruitResponse), userState);
        }

        /// <summary>
        /// The call string is "BuddySkillLevelup" with a lower-case u, while the types are spelled
        /// C2SBuddySkillLevelUpRequest and C2SBuddySkillLevelUpResponse. Call gets the string as
        /// written.
        /// </summary>
        public void BuddySkillLevelup(IRpcController controller, C2SBuddySkillLevelUpRequest request, object userState = null)
        {
            Call("BuddySkillLevelup", controller, request, typeof(C2SBuddySkillLevelUpResponse), userState);
        }

        /// <summary>
        /// The call name is BuyBuddy, but the types read C2SBuddyBuy, with the two words the other
        /// way round.
        /// </summary>
        public void BuyBuddy(IRpcController controller, C2SBuddyBuyRequest request, object userState = null)
        {
            Call("BuyBuddy", controller, request, typeof(C2SBuddyBuyResponse), userState);
        }

        public void ClickBuddy(IRpcController controller, C2SClickBuddyRequest request, object userState = null)
        {
            Call("ClickBuddy", controller, request, typeof(C2SClickBuddyResponse), userState);
        }

        /// <summary>
        /// The call name is ClickBuddyLiLian; the types are C2SBuddyClickLiLianRequest and
        /// C2SBuddyClickLiLianResponse, with the words in another order.
        /// </summary>
        public void ClickBuddyLiLian(IRpcController controller, C2SBuddyClickLiLianRequest request, object userState = null)
        {
            Call("ClickBuddyLiLian", controller, request, typeof(C2SBuddyClickLiLianResponse), userState);
        }

        /// <summary>
        /// DemonPutDown and DemonPutOn go through the Buddy service with C2SBuddyDemon types. The
        /// Item service has Demon calls of its own with C2SDemon types.
        /// </summary>
        public void DemonPutDown(IRpcController controller, C2SBuddyDemonPutDownRequest request, object userState = null)
        {
            Call("DemonPutDown", controller, request, typeof(C2SBuddyDemonPutDownResponse), userState);
        }

        public void DemonPutOn(IRpcController controller, C2SBuddyDemonPutOnRequest request, object userState = null)
        {
            Call("DemonPutOn", controller, request, typeof(C2SBuddyDemonPutOnResponse), userState);
        }
    }

    public partial class C2SBuddyTaskService : RpcService
    {
        /// <summary>
        /// Service name "BuddyTask", held as RpcNet.stubBuddyTask. Its one call's types have no Get
        /// in them: C2SBuddyTaskRequest and C2SBuddyTaskResponse.
        /// </summary>
        public C2SBuddyTaskService() : base("BuddyTask") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SBuddyTaskService { }

        public void GetBuddyTask(IRpcController controller, C2SBuddyTaskRequest request, object userState = null)
        {
            Call("GetBuddyTask", controller, request, typeof(C2SBuddyTaskResponse), userState);
        }
    }

    public partial class C2SCampaignService : RpcService
    {
        /// <summary>
        /// Service name "Campaign", held as RpcNet.stubCampainService. Each call name starts with
        /// Campaign, and so do its types after C2S.
        /// </summary>
        public C2SCampaignService() : base("Campaign") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SCampaignService { }

        public void CampaignChallengeInfo(IRpcController controller, C2SCampaignChallengeInfoRequest request, object userState = null)
        {
            Call("CampaignChallengeInfo", controller, request, typeof(C2SCampaignChallengeInfoResponse), userState);
        }

        public void CampaignChallengeLevelReward(IRpcController controller, C2SCampaignChallengeLevelRewardRequest request, object userState = null)
        {
            Call("CampaignChallengeLevelReward", controller, request, typeof(C2SCampaignChallengeLevelRewardResponse), userState);
        }

        public void CampaignChallengeMissionReward(IRpcController controller, C2SCampaignChallengeMissionRewardRequest request, object userState = null)
        {
            Call("CampaignChallengeMissionReward", controller, request, typeof(C2SCampaignChallengeMissionRewardResponse), userState);
        }

        /// <summary>
        /// The one request here without the C2S prefix is CampaignFundBuyDeluxeRequest; its reply
        /// is C2SCampaignFundBuyDeluxeResponse.
        /// </summary>
        public void CampaignFundBuyDeluxe(IRpcController controller, CampaignFundBuyDeluxeRequest request, object userState = null)
        {
            Call("CampaignFundBuyDeluxe", controller, request, typeof(C2SCampaignFundBuyDeluxeResponse), userState);
        }

        public void CampaignFundInfo(IRpcController controller, C2SCampaignFundInfoRequest request, object userState = null)
        {
            Call("CampaignFundInfo", controller, request, typeof(C2SCampaignFundInfoResponse), userState);
        }

        public void CampaignFundReward(IRpcController controller, C2SCampaignFundRewardRequest request, object userState = null)
        {
            Call("CampaignFundReward", controller, request, typeof(C2SCampaignFundRewardResponse), userState);
        }

        public void CampaignLoginInfo(IRpcController controller, C2SCampaignLoginInfoRequest request, object userState = null)
        {
            Call("CampaignLoginInfo", controller, request, typeof(C2SCampaignLoginInfoResponse), userState);
        }

        public void CampaignLoginReward(IRpcController controller, C2SCampaignLoginRewardRequest request, object userState = null)
        {
            Call("CampaignLoginReward", controller, request, typeof(C2SCampaignLoginRewardResponse), userState);
        }

        public void CampaignOnlineInfo(IRpcController controller, C2SCampaignOnlineInfoRequest request, object userState = null)
        {
            Call("CampaignOnlineInfo", controller, request, typeof(C2SCampaignOnlineInfoResponse), userState);
        }

        public void CampaignOnlineReward(IRpcController controller, C2SCampaignOnlineRewardRequest request, object userState = null)
        {
            Call("CampaignOnlineReward", controller, request, typeof(C2SCampaignOnlineRewardResponse), userState);
        }

        public void CampaignRankInfo(IRpcController controller, C2SCampaignRankInfoRequest request, object userState = null)
        {
            Call("CampaignRankInfo", controller, request, typeof(C2SCampaignRankInfoResponse), userState);
        }

        public void CampaignRankReward(IRpcController controller, C2SCampaignRankRewardRequest request, object userState = null)
        {
            Call("CampaignRankReward", controller, request, typeof(C2SCampaignRankRewardResponse), userState);
        }

        public void CampaignRankTopInfo(IRpcController controller, C2SCampaignRankTopInfoRequest request, object userState = null)
        {
            Call("CampaignRankTopInfo", controller, request, typeof(C2SCampaignRankTopInfoResponse), userState);
        }

        public void CampaignStoreConf(IRpcController controller, C2SCampaignStoreConfRequest request, object userState = null)
        {
            Call("CampaignStoreConf", controller, request, typeof(C2SCampaignStoreConfResponse), userState);
        }

        public void CampaignTaskInfo(IRpcController controller, C2SCampaignTaskInfoRequest request, object userState = null)
        {
            Call("CampaignTaskInfo", controller, request, typeof(C2SCampaignTaskInfoResponse), userState);
        }

        public void CampaignTaskReward(IRpcController controller, C2SCampaignTaskRewardRequest request, object userState = null)
        {
            Call("CampaignTaskReward", controller, request, typeof(C2SCampaignTaskRewardResponse), userState);
        }

        public void CampaignTurnDraw(IRpcController controller, C2SCampaignTurnDrawRequest request, object userState = null)
        {
            Call("CampaignTurnDraw", controller, request, typeof(C2SCampaignTurnDrawResponse), userState);
        }

        public void CampaignTurnInfo(IRpcController controller, C2SCampaignTurnInfoRequest request, object userState = null)
        {
            Call("CampaignTurnInfo", controller, request, typeof(C2SCampaignTurnInfoResponse), userState);
        }

        public void CampaignTurnReward(IRpcController controller, C2SCampaignTurnRewardRequest request, object userState = null)
        {
            Call("CampaignTurnReward", controller, request, typeof(C2SCampaignTurnRewardResponse), userState);
        }
    }

    public partial class C2SCardDrawService : RpcService
    {
        /// <summary>
        /// Service name "CardDraw", held as RpcNet.stubCardDrawS. All four calls pair C2S, the call
        /// name and Request with the same name and Response.
        /// </summary>
        public C2SCardDrawService() : base("CardDraw") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SCardDrawService { }

        public void CardDrawInfo(IRpcController controller, C2SCardDrawInfoRequest request, object userState = null)
        {
            Call("CardDrawInfo", controller, request, typeof(C2SCardDrawInfoResponse), userState);
        }

        public void CardDrawTaskReward(IRpcController controller, C2SCardDrawTaskRewardRequest request, object userState = null)
        {
            Call("CardDrawTaskReward", controller, request, typeof(C2SCardDrawTaskRewardResponse), userState);
        }

        public void DrawCard(IRpcController controller, C2SDrawCardRequest request, object userState = null)
        {
            Call("DrawCard", controller, request, typeof(C2SDrawCardResponse), userState);
        }

        public void SetWishList(IRpcController controller, C2SSetWishListRequest request, object userState = null)
        {
            Call("SetWishList", controller, request, typeof(C2SSetWishListResponse), userState);
        }
    }

    public partial class C2SChallengeService : RpcService
    {
        /// <summary>
        /// Service name "Challenge", held as RpcNet.stubChallenge. Several Info calls here send
        /// AllInfo types, such as ChallengeInfo with C2SChallengeAllInfoRequest.
        /// </summary>
        public C2SChallengeService() : base("Challenge") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SChallengeService { }

        /// <summary>
        /// The call name is just BuyTimes, and its types add Challenge. Async and HeroesWar have
        /// buy-times calls of their own under other names.
        /// </summary>
        public void BuyTimes(IRpcController controller, C2SChallengeBuyTimesRequest request, object userState = null)
        {
            Call("BuyTimes", controller, request, typeof(C2SChallengeBuyTimesResponse), userState);
        }

        public void ChallengeInfo(IRpcController controller, C2SChallengeAllInfoRequest request, object userState = null)
        {
            Call("ChallengeInfo", controller, request, typeof(C2SChallengeAllInfoResponse), userState);
        }

        public void ChallengePerfectReward(IRpcController controller, C2SChallengePerfectRewardRequest request, object userState = null)
        {
            Call("ChallengePerfectReward", controller, request, typeof(C2SChallengePerfectRewardResponse), userState);
        }

        /// <summary>
        /// ContestInfo, FairylandInfo, RunningHeroInfo and TreasureInfo follow the same naming:
        /// Info in the call name, AllInfo in the types.
        /// </summary>
        public void ContestInfo(IRpcController controller, C2SContestAllInfoRequest request, object userState = null)
        {
            Call("ContestInfo", controller, request, typeof(C2SContestAllInfoResponse), userState);
        }

        public void FairylandInfo(IRpcController controller, C2SFairylandAllInfoRequest request, object userState = null)
        {
            Call("FairylandInfo", controller, request, typeof(C2SFairylandAllInfoResponse), userState);
        }

        public void FiveTrialInfo(IRpcController controller, C2SFiveTrialInfoRequest request, object userState = null)
        {
            Call("FiveTrialInfo", controller, request, typeof(C2SFiveTrialInfoResponse), userState);
        }

        /// <summary>
        /// FiveTrialWipeout has a lower-case o in both its call name and its types, while WipeOut
        /// and RunningHeroCopyWipeOut use a capital O in the call name.
        /// </summary>
        public void FiveTrialWipeout(IRpcController controller, C2SFiveTrialWipeoutRequest request, object userState = null)
        {
            Call("FiveTrialWipeout", controller, request, typeof(C2SFiveTrialWipeoutResponse), userState);
        }

        public void RunningHeroCopyReward(IRpcController controller, C2SRunningHeroCopyRewardRequest request, object userState = null)
        {
            Call("RunningHeroCopyReward", controller, request, typeof(C2SRunningHeroCopyRewardResponse), userState);
        }

        /// <summary>
        /// The call name is RunningHeroCopyWipeOut, but the types put the words in another order:
        /// C2SWipeoutRunningHeroRequest and C2SWipeoutRunningHeroResponse.
        /// </summary>
        public void RunningHeroCopyWipeOut(IRpcController controller, C2SWipeoutRunningHeroRequest request, object userState = null)
        {
            Call("RunningHeroCopyWipeOut", controller, request, typeof(C2SWipeoutRunningHeroResponse), userState);
        }

        public void RunningHeroInfo(IRpcController controller, C2SRunningHeroAllInfoRequest request, object userState = null)
        {
            Call("RunningHeroInfo", controller, request, typeof(C2SRunningHeroAllInfoResponse), userState);
        }

        public void RunningHeroPerfectAreaReward(IRpcController controller, C2SRunningHeroPerfectAreaRewardRequest request, object userState = null)
        {
            Call("RunningHeroPerfectAreaReward", controller, request, typeof(C2SRunningHeroPerfectAreaRewardResponse), userState);
        }

        public void RunningHeroResetCopy(IRpcController controller, C2SRunningHeroResetCopyRequest request, object userState = null)
        {
            Call("RunningHeroResetCopy", controller, request, typeof(C2SRunningHeroResetCopyResponse), userState);
        }

        public void RunningHeroSetBuddy(IRpcController controller, C2SRunningHeroSetBuddyRequest request, object userState = null)
        {
            Call("RunningHeroSetBuddy", controller, request, typeof(C2SRunningHeroSetBuddyResponse), userState);
        }

        public void TowerGet(IRpcController controller, C2STowerGetRequest request, object userState = null)
        {
            Call("TowerGet", controller, request, typeof(C2STowerGetResponse), userState);
        }

        public void TowerReward(IRpcController controller, C2STowerRewardRequest request, object userState = null)
        {
            Call("TowerReward", controller, request, typeof(C2STowerRewardResponse), userState);
        }

        public void TreasureInfo(IRpcController controller, C2STreasureAllInfoRequest request, object userState = null)
        {
            Call("TreasureInfo", controller, request, typeof(C2STreasureAllInfoResponse), userState);
        }

        public void Visit(IRpcController controller, C2SChallengeVisitRequest request, object userState = null)
        {
            Call("Visit", controller, request, typeof(C2SChallengeVisitResponse), userState);
        }

        /// <summary>
        /// The Copy service has a WipeOut call too. The two differ in service name and in request
        /// type, C2SChallengeWipeoutRequest here against C2SCopyWipeoutRequest there.
        /// </summary>
        public void WipeOut(IRpcController controller, C2SChallengeWipeoutRequest request, object userState = null)
        {
            Call("WipeOut", controller, request, typeof(C2SChallengeWipeoutResponse), userState);
        }

        public void WorldBossInfo(IRpcController controller, C2SWorldBossInfoRequest request, object userState = null)
        {
            Call("WorldBossInfo", controller, request, typeof(C2SWorldBossInfoResponse), userState);
        }
    }

    public partial class C2SChatService : RpcService
    {
        /// <summary>
        /// Service name "Chat", held as RpcNet.stubChat.
        /// </summary>
        public C2SChatService() : base("Chat") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SChatService { }

        /// <summary>
        /// Incoming Cht2CChatMessageNtf pushes are handed to uChatModel.AddMessage by
        /// NetMessageHandlers; they are a separate type from this call's reply.
        /// </summary>
        public void ChatMessage(IRpcController controller, C2SChatMessageRequest request, object userState = null)
        {
            Call("ChatMessage", controller, request, typeof(C2SChatMessageResponse), userState);
        }

        public void GetTopMessage(IRpcController controller, C2SGetTopMessageRequest request, object userState = null)
        {
            Call("GetTopMessage", controller, request, typeof(C2SGetTopMessageResponse), userState);
        }
    }

    public partial class C2SCollectionService : RpcService
    {
        /// <summary>
        /// Service name "Collection", held as RpcNet.stubCollectionS. The types add Collection
        /// after C2S unless the call name already holds the word, as in CollectionInfo and
        /// GetCollectionPoint.
        /// </summary>
        public C2SCollectionService() : base("Collection") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SCollectionService { }

        public void ActivateBuddy(IRpcController controller, C2SCollectionActivateBuddyRequest request, object userState = null)
        {
            Call("ActivateBuddy", controller, request, typeof(C2SCollectionActivateBuddyResponse), userState);
        }

        public void ActivateRelic(IRpcController controller, C2SCollectionActivateRelicRequest request, object userState = null)
        {
            Call("ActivateRelic", controller, request, typeof(C2SCollectionActivateRelicResponse), userState);
        }

        public void ActivateTies(IRpcController controller, C2SCollectionActivateTiesRequest request, object userState = null)
        {
            Call("ActivateTies", controller, request, typeof(C2SCollectionActivateTiesResponse), userState);
        }

        public void CollectionInfo(IRpcController controller, C2SCollectionInfoRequest request, object userState = null)
        {
            Call("CollectionInfo", controller, request, typeof(C2SCollectionInfoResponse), userState);
        }

        public void CollectionTaskReward(IRpcController controller, C2SCollectionTaskRewardRequest request, object userState = null)
        {
            Call("CollectionTaskReward", controller, request, typeof(C2SCollectionTaskRewardResponse), userState);
        }

        public void GetCollectionPoint(IRpcController controller, C2SGetCollectionPointRequest request, object userState = null)
        {
            Call("GetCollectionPoint", controller, request, typeof(C2SGetCollectionPointResponse), userState);
        }

        /// <summary>
        /// The call name is just LevelUp; its types, C2SCollectionLevelUpRequest and
        /// C2SCollectionLevelUpResponse, name the service.
        /// </summary>
        public void LevelUp(IRpcController controller, C2SCollectionLevelUpRequest request, object userState = null)
        {
            Call("LevelUp", controller, request, typeof(C2SCollectionLevelUpResponse), userState);
        }

        public void RelicReward(IRpcController controller, C2SCollectionRelicRewardRequest request, object userState = null)
        {
            Call("RelicReward", controller, request, typeof(C2SCollectionRelicRewardResponse), userState);
        }
    }

    public partial class C2SCommonService : RpcService
    {
        /// <summary>
        /// Service name "Common", held as RpcNet.stubCommonS, with a single call.
        /// </summary>
        public C2SCommonService() : base("Common") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SCommonService { }

        public void HotMisc(IRpcController controller, C2SHotMiscRequest request, object userState = null)
        {
            Call("HotMisc", controller, request, typeof(C2SHotMiscResponse), userState);
        }
    }

    public partial class C2SCopyService : RpcService
    {
        /// <summary>
        /// Service name "Copy", held as RpcNet.stubCopyS. DrawGroupReward, ThreeStarReward and
        /// WipeOut add Copy to their types; the Group calls and CopyAllInfo do not.
        /// </summary>
        public C2SCopyService() : base("Copy") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SCopyService { }

        /// <summary>
        /// The Guild service has a CopyAllInfo call too, with C2SGuildCopyAllInfo types, under its
        /// own service name.
        /// </summary>
        public void CopyAllInfo(IRpcController controller, C2SCopyAllInfoRequest request, object userState = null)
        {
            Call("CopyAllInfo", controller, request, typeof(C2SCopyAllInfoResponse), userState);
        }

        public void DrawGroupReward(IRpcController controller, C2SCopyDrawGroupRewardRequest request, object userState = null)
        {
            Call("DrawGroupReward", controller, request, typeof(C2SCopyDrawGroupRewardResponse), userState);
        }

        public void GroupPos(IRpcController controller, C2SGroupPosRequest request, object userState = null)
        {
            Call("GroupPos", controller, request, typeof(C2SGroupPosResponse), userState);
        }

        public void GroupUnlockAnimation(IRpcController controller, C2SGroupUnlockAnimationRequest request, object userState = null)
        {
            Call("GroupUnlockAnimation", controller, request, typeof(C2SGroupUnlockAnimationResponse), userState);
        }

        public void ThreeStarReward(IRpcController controller, C2SCopyThreeStarRewardRequest request, object userState = null)
        {
            Call("ThreeStarReward", controller, request, typeof(C2SCopyThreeStarRewardResponse), userState);
        }

        /// <summary>
        /// This call has the same name as the Challenge service's WipeOut; it is told apart by its
        /// service and by its C2SCopyWipeoutRequest type.
        /// </summary>
        public void WipeOut(IRpcController controller, C2SCopyWipeoutRequest request, object userState = null)
        {
            Call("WipeOut", controller, request, typeof(C2SCopyWipeoutResponse), userState);
        }
    }

    public partial class C2SDynamicService : RpcService
    {
        /// <summary>
        /// Service name "Dynamic", held as RpcNet.stubDynamicS.
        /// </summary>
        public C2SDynamicService() : base("Dynamic") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SDynamicService { }

        public void DrawSectionReward(IRpcController controller, C2SDrawSectionRewardRequest request, object userState = null)
        {
            Call("DrawSectionReward", controller, request, typeof(C2SDrawSectionRewardResponse), userState);
        }

        public void LevelTeamAllInfo(IRpcController controller, C2SLevelTeamAllInfoRequest request, object userState = null)
        {
            Call("LevelTeamAllInfo", controller, request, typeof(C2SLevelTeamAllInfoResponse), userState);
        }

        public void PKAllInfo(IRpcController controller, C2SPKAllInfoRequest request, object userState = null)
        {
            Call("PKAllInfo", controller, request, typeof(C2SPKAllInfoResponse), userState);
        }

        /// <summary>
        /// The call name TopSportsInfo sends C2STopSportsAllInfoRequest, with All added. The
        /// TopSportsFinal service below has calls of its own.
        /// </summary>
        public void TopSportsInfo(IRpcController controller, C2STopSportsAllInfoRequest request, object userState = null)
        {
            Call("TopSportsInfo", controller, request, typeof(C2STopSportsAllInfoResponse), userState);
        }
    }

    public partial class C2SGateChtService : RpcService
    {
        /// <summary>
        /// Service name "GateCht", held as RpcNet.stubGateCht. Its request and reply types use the
        /// C2Cht prefix instead of C2S.
        /// </summary>
        public C2SGateChtService() : base("GateCht") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SGateChtService { }

        /// <summary>
        /// The S2CChatAuthNtf push, stored on uChatModel.ChatAuthNtf by NetMessageHandlers, is a
        /// separate type from this call's C2ChtAuthResponse.
        /// </summary>
        public void Auth(IRpcController controller, C2ChtAuthRequest request, object userState = null)
        {
            Call("Auth", controller, request, typeof(C2ChtAuthResponse), userState);
        }

        public void EnterRoom(IRpcController controller, C2ChtEnterRoomRequest request, object userState = null)
        {
            Call("EnterRoom", controller, request, typeof(C2ChtEnterRoomResponse), userState);
        }

        public void LeaveRoom(IRpcController controller, C2ChtLeaveRoomRequest request, object userState = null)
        {
            Call("LeaveRoom", controller, request, typeof(C2ChtLeaveRoomResponse), userState);
        }
    }

    public partial class C2SGateService : RpcService
    {
        /// <summary>
        /// Service name "Gate", held as RpcNet.stubGateS. Its one call uses C2N types for both
        /// request and reply.
        /// </summary>
        public C2SGateService() : base("Gate") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SGateService { }

        public void CloseSession(IRpcController controller, C2NCloseSessionRequest request, object userState = null)
        {
            Call("CloseSession", controller, request, typeof(C2NCloseSessionResponse), userState);
        }
    }

    public partial class C2SGMSService : RpcService
    {
        /// <summary>
        /// Service name "GMS", held as RpcNet.stubGMS.
        /// </summary>
        public C2SGMSService() : base("GMS") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SGMSService { }

        public void GmCmd(IRpcController controller, C2SGmCmdRequest request, object userState = null)
        {
            Call("GmCmd", controller, request, typeof(C2SGmCmdResponse), userState);
        }
    }

    public partial class C2SGuideService : RpcService
    {
        /// <summary>
        /// Service name "Guide", held as RpcNet.stubGuideS. The call name SettingsInfo gains Guide
        /// in its types, C2SGuideSettingsInfoRequest.
        /// </summary>
        public C2SGuideService() : base("Guide") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SGuideService { }

        public void SettingsInfo(IRpcController controller, C2SGuideSettingsInfoRequest request, object userState = null)
        {
            Call("SettingsInfo", controller, request, typeof(C2SGuideSettingsInfoResponse), userState);
        }
    }

    public partial class C2SGuildService : RpcService
    {
        /// <summary>
        /// Service name "Guild", held as RpcNet.stubGuild. Every request and reply type here starts
        /// with C2SGuild.
        /// </summary>
        public C2SGuildService() : base("Guild") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SGuildService { }

        public void ApplyGuild(IRpcController controller, C2SGuildApplyGuildRequest request, object userState = null)
        {
            Call("ApplyGuild", controller, request, typeof(C2SGuildApplyGuildResponse), userState);
        }

        public void ApplyList(IRpcController controller, C2SGuildApplyListRequest request, object userState = null)
        {
            Call("ApplyList", controller, request, typeof(C2SGuildApplyListResponse), userState);
        }

        public void AppointMember(IRpcController controller, C2SGuildAppointMemberRequest request, object userState = null)
        {
            Call("AppointMember", controller, request, typeof(C2SGuildAppointMemberResponse), userState);
        }

        public void AuditList(IRpcController controller, C2SGuildAuditListRequest request, object userState = null)
        {
            Call("AuditList", controller, request, typeof(C2SGuildAuditListResponse), userState);
        }

        public void BattleTimesInfo(IRpcController controller, C2SGuildBattleTimesInfoRequest request, object userState = null)
        {
            Call("BattleTimesInfo", controller, request, typeof(C2SGuildBattleTimesInfoResponse), userState);
        }

        public void BuildInfo(IRpcController controller, C2SGuildBuildInfoRequest request, object userState = null)
        {
            Call("BuildInfo", controller, request, typeof(C2SGuildBuildInfoResponse), userState);
        }

        public void ChangeAnnouncement(IRpcController controller, C2SGuildChangeAnnouncementRequest request, object userState = null)
        {
            Call("ChangeAnnouncement", controller, request, typeof(C2SGuildChangeAnnouncementResponse), userState);
        }

        public void ClaimDonateCountReward(IRpcController controller, C2SGuildClaimDonateCountRewardRequest request, object userState = null)
        {
            Call("ClaimDonateCountReward", controller, request, typeof(C2SGuildClaimDonateCountRewardResponse), userState);
        }

        /// <summary>
        /// Shares its call name with the Copy service's CopyAllInfo; here the types are
        /// C2SGuildCopyAllInfoRequest and C2SGuildCopyAllInfoResponse.
        /// </summary>
        public void CopyAllInfo(IRpcController controller, C2SGuildCopyAllInfoRequest request, object userState = null)
        {
            Call("CopyAllInfo", controller, request, typeof(C2SGuildCopyAllInfoResponse), userState);
        }

        public void CreateGuild(IRpcController controller, C2SGuildCreateGuildRequest request, object userState = null)
        {
            Call("CreateGuild", controller, request, typeof(C2SGuildCreateGuildResponse), userState);
        }

        public void DamageRank(IRpcController controller, C2SGuildDamageRankRequest request, object userState = null)
        {
            Call("DamageRank", controller, request, typeof(C2SGuildDamageRankResponse), userState);
        }

        public void DamageRankThumbsUp(IRpcController controller, C2SGuildDamageRankThumbsUpRequest request, object userState = null)
        {
            Call("DamageRankThumbsUp", controller, request, typeof(C2SGuildDamageRankThumbsUpResponse), userState);
        }

        public void DismissMember(IRpcController controller, C2SGuildDismissMemberRequest request, object userState = null)
        {
            Call("DismissMember", controller, request, typeof(C2SGuildDismissMemberResponse), userState);
        }

        public void Donate(IRpcController controller, C2SGuildDonateRequest request, object userState = null)
        {
            Call("Donate", controller, request, typeof(C2SGuildDonateResponse), userState);
        }

        public void DonateInfo(IRpcController controller, C2SGuildDonateInfoRequest request, object userState = null)
        {
            Call("DonateInfo", controller, request, typeof(C2SGuildDonateInfoResponse), userState);
        }

        public void EventInfo(IRpcController controller, C2SGuildEventInfoRequest request, object userState = null)
        {
            Call("EventInfo", controller, request, typeof(C2SGuildEventInfoResponse), userState);
        }

        public void ExerciseSkillInfo(IRpcController controller, C2SGuildExerciseSkillInfoRequest request, object userState = null)
        {
            Call("ExerciseSkillInfo", controller, request, typeof(C2SGuildExerciseSkillInfoResponse), userState);
        }

        /// <summary>
        /// GuildChallengeInfo, GuildChangeName, GuildSetCheckType and the GuildTreasure calls keep
        /// Guild once in their types, while GuildInfo and GuildList double it.
        /// </summary>
        public void GuildChallengeInfo(IRpcController controller, C2SGuildChallengeInfoRequest request, object userState = null)
        {
            Call("GuildChallengeInfo", controller, request, typeof(C2SGuildChallengeInfoResponse), userState);
        }

        public void GuildChangeName(IRpcController controller, C2SGuildChangeNameRequest request, object userState = null)
        {
            Call("GuildChangeName", controller, request, typeof(C2SGuildChangeNameResponse), userState);
        }

        /// <summary>
        /// The types double the word, C2SGuildGuildInfoRequest, and GuildList does the same.
        /// </summary>
        public void GuildInfo(IRpcController controller, C2SGuildGuildInfoRequest request, object userState = null)
        {
            Call("GuildInfo", controller, request, typeof(C2SGuildGuildInfoResponse), userState);
        }

        public void GuildList(IRpcController controller, C2SGuildGuildListRequest request, object userState = null)
        {
            Call("GuildList", controller, request, typeof(C2SGuildGuildListResponse), userState);
        }

        public void GuildSetCheckType(IRpcController controller, C2SGuildSetCheckTypeRequest request, object userState = null)
        {
            Call("GuildSetCheckType", controller, request, typeof(C2SGuildSetCheckTypeResponse), userState);
        }

        public void GuildTreasure(IRpcController controller, C2SGuildTreasureRequest request, object userState = null)
        {
            Call("GuildTreasure", controller, request, typeof(C2SGuildTreasureResponse), userState);
        }

        public void GuildTreasureDivide(IRpcController controller, C2SGuildTreasureDivideRequest request, object userState = null)
        {
            Call("GuildTreasureDivide", controller, request, typeof(C2SGuildTreasureDivideResponse), userState);
        }

        public void GuildTreasureReward(IRpcController controller, C2SGuildTreasureRewardRequest request, object userState = null)
        {
            Call("GuildTreasureReward", controller, request, typeof(C2SGuildTreasureRewardResponse), userState);
        }

        public void GuildTreasureSetUp(IRpcController controller, C2SGuildTreasureSetUpRequest request, object userState = null)
        {
            Call("GuildTreasureSetUp", controller, request, typeof(C2SGuildTreasureSetUpResponse), userState);
        }

        /// <summary>
        /// This call names HeroesWar but is sent through the Guild service with C2SGuild types;
        /// HeroesWar has a service of its own below.
        /// </summary>
        public void MarkHeroesWarCity(IRpcController controller, C2SGuildMarkHeroesWarCityRequest request, object userState = null)
        {
            Call("MarkHeroesWarCity", controller, request, typeof(C2SGuildMarkHeroesWarCityResponse), userState);
        }

        public void MemberList(IRpcController controller, C2SGuildMemberListRequest request, object userState = null)
        {
            Call("MemberList", controller, request, typeof(C2SGuildMemberListResponse), userState);
        }

        public void ProgressReward(IRpcController controller, C2SGuildProgressRewardRequest request, object userState = null)
        {
            Call("ProgressReward", controller, request, typeof(C2SGuildProgressRewardResponse), userState);
        }

        public void QuitGuild(IRpcController controller, C2SGuildQuitGuildRequest request, object userState = null)
        {
            Call("QuitGuild", controller, request, typeof(C2SGuildQuitGuildResponse), userState);
        }

        public void ReplyApply(IRpcController controller, C2SGuildReplyApplyRequest request, object userState = null)
        {
            Call("ReplyApply", controller, request, typeof(C2SGuildReplyApplyResponse), userState);
        }

        public void SubmitMission(IRpcController controller, C2SGuildSubmitMissionRequest request, object userState = null)
        {
            Call("SubmitMission", controller, request, typeof(C2SGuildSubmitMissionResponse), userState);
        }

        public void TransferLeader(IRpcController controller, C2SGuildTransferLeaderRequest request, object userState = null)
        {
            Call("TransferLeader", controller, request, typeof(C2SGuildTransferLeaderResponse), userState);
        }

        public void UpgradeExerciseSkill(IRpcController controller, C2SGuildUpgradeExerciseSkillRequest request, object userState = null)
        {
            Call("UpgradeExerciseSkill", controller, request, typeof(C2SGuildUpgradeExerciseSkillResponse), userState);
        }

        public void UpgradeSkill(IRpcController controller, C2SGuildUpgradeSkillRequest request, object userState = null)
        {
            Call("UpgradeSkill", controller, request, typeof(C2SGuildUpgradeSkillResponse), userState);
        }

        public void UpgradeTech(IRpcController controller, C2SGuildUpgradeTechRequest request, object userState = null)
        {
            Call("UpgradeTech", controller, request, typeof(C2SGuildUpgradeTechResponse), userState);
        }
    }

    public partial class C2SHeroesWarService : RpcService
    {
        /// <summary>
        /// Service name "HeroesWar", held as RpcNet.stubHeroesWar. Most call names and types both
        /// start with HeroesWar.
        /// </summary>
        public C2SHeroesWarService() : base("HeroesWar") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SHeroesWarService { }

        /// <summary>
        /// The call name is GetHeroesWarInfo, but the types drop the Get: C2SHeroesWarInfoRequest
        /// and C2SHeroesWarInfoResponse.
        /// </summary>
        public void GetHeroesWarInfo(IRpcController controller, C2SHeroesWarInfoRequest request, object userState = null)
        {
            Call("GetHeroesWarInfo", controller, request, typeof(C2SHeroesWarInfoResponse), userState);
        }

        public void HeroesWarBattle(IRpcController controller, C2SHeroesWarBattleRequest request, object userState = null)
        {
            Call("HeroesWarBattle", controller, request, typeof(C2SHeroesWarBattleResponse), userState);
        }

        public void HeroesWarBattleRecord(IRpcController controller, C2SHeroesWarBattleRecordRequest request, object userState = null)
        {
            Call("HeroesWarBattleRecord", controller, request, typeof(C2SHeroesWarBattleRecordResponse), userState);
        }

        public void HeroesWarBuyTimes(IRpcController controller, C2SHeroesWarBuyTimesRequest request, object userState = null)
        {
            Call("HeroesWarBuyTimes", controller, request, typeof(C2SHeroesWarBuyTimesResponse), userState);
        }

        public void HeroesWarChangeBuddy(IRpcController controller, C2SHeroesWarChangeBuddyRequest request, object userState = null)
        {
            Call("HeroesWarChangeBuddy", controller, request, typeof(C2SHeroesWarChangeBuddyResponse), userState);
        }

        public void HeroesWarCheckLock(IRpcController controller, C2SHeroesWarCheckLockRequest request, object userState = null)
        {
            Call("HeroesWarCheckLock", controller, request, typeof(C2SHeroesWarCheckLockResponse), userState);
        }

        public void HeroesWarCityInfo(IRpcController controller, C2SHeroesWarCityInfoRequest request, object userState = null)
        {
            Call("HeroesWarCityInfo", controller, request, typeof(C2SHeroesWarCityInfoResponse), userState);
        }

        /// <summary>
        /// The call name ends in CD in capitals, while the types end in ClearCityCd.
        /// </summary>
        public void HeroesWarClearCityCD(IRpcController controller, C2SHeroesWarClearCityCdRequest request, object userState = null)
        {
            Call("HeroesWarClearCityCD", controller, request, typeof(C2SHeroesWarClearCityCdResponse), userState);
        }

        public void HeroesWarCompareFight(IRpcController controller, C2SHeroesWarCompareFightRequest request, object userState = null)
        {
            Call("HeroesWarCompareFight", controller, request, typeof(C2SHeroesWarCompareFightResponse), userState);
        }

        public void HeroesWarIgnoreBattle(IRpcController controller, C2SHeroesWarIgnoreBattleRequest request, object userState = null)
        {
            Call("HeroesWarIgnoreBattle", controller, request, typeof(C2SHeroesWarIgnoreBattleResponse), userState);
        }

        public void HeroesWarPlayerBattleRecord(IRpcController controller, C2SHeroesWarPlayerBattleRecordRequest request, object userState = null)
        {
            Call("HeroesWarPlayerBattleRecord", controller, request, typeof(C2SHeroesWarPlayerBattleRecordResponse), userState);
        }

        /// <summary>
        /// The call name is HeroesWarRank, and its types add Get at the end:
        /// C2SHeroesWarRankGetRequest and C2SHeroesWarRankGetResponse.
        /// </summary>
        public void HeroesWarRank(IRpcController controller, C2SHeroesWarRankGetRequest request, object userState = null)
        {
            Call("HeroesWarRank", controller, request, typeof(C2SHeroesWarRankGetResponse), userState);
        }

        public void HeroesWarTroopFight(IRpcController controller, C2SHeroesWarTroopFightRequest request, object userState = null)
        {
            Call("HeroesWarTroopFight", controller, request, typeof(C2SHeroesWarTroopFightResponse), userState);
        }
    }

    public partial class C2SItemService : RpcService
    {
        /// <summary>
        /// Service name "Item", held as RpcNet.stubItemS. Some types add Item after C2S with the
        /// words reordered, as ClickItem sends C2SItemClickRequest; others keep the call name as
        /// is, as BuyItem sends C2SBuyItemRequest.
        /// </summary>
        public C2SItemService() : base("Item") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SItemService { }

        /// <summary>
        /// The Store service also has a BuyItem call, with C2SStoreBuyItem types, under its own
        /// service name.
        /// </summary>
        public void BuyItem(IRpcController controller, C2SBuyItemRequest request, object userState = null)
        {
            Call("BuyItem", controller, request, typeof(C2SBuyItemResponse), userState);
        }

        public void BuyItemInfo(IRpcController controller, C2SBuyItemInfoRequest request, object userState = null)
        {
            Call("BuyItemInfo", controller, request, typeof(C2SBuyItemInfoResponse), userState);
        }

        public void ClickItem(IRpcController controller, C2SItemClickRequest request, object userState = null)
        {
            Call("ClickItem", controller, request, typeof(C2SItemClickResponse), userState);
        }

        /// <summary>
        /// CombieItem is spelled the same in the call string and in C2SItemCombieRequest and
        /// C2SItemCombieResponse, and Call gets the string as written.
        /// </summary>
        public void CombieItem(IRpcController controller, C2SItemCombieRequest request, object userState = null)
        {
            Call("CombieItem", controller, request, typeof(C2SItemCombieResponse), userState);
        }

        public void DecomposeFightSoul(IRpcController controller, C2SItemDecomposeFightSoulRequest request, object userState = null)
        {
            Call("DecomposeFightSoul", controller, request, typeof(C2SItemDecomposeFightSoulResponse), userState);
        }

        /// <summary>
        /// The Demon calls here take C2SDemon types with no Item in them. The Buddy service's
        /// DemonPutOn and DemonPutDown use C2SBuddyDemon types instead.
        /// </summary>
        public void DemonAttrLock(IRpcController controller, C2SDemonAttrLockRequest request, object userState = null)
        {
            Call("DemonAttrLock", controller, request, typeof(C2SDemonAttrLockResponse), userState);
        }

        public void DemonDecompose(IRpcController controller, C2SDemonDecomposeRequest request, object userState = null)
        {
            Call("DemonDecompose", controller, request, typeof(C2SDemonDecomposeResponse), userState);
        }

        public void DemonLevelUp(IRpcController controller, C2SDemonLevelUpRequest request, object userState = null)
        {
            Call("DemonLevelUp", controller, request, typeof(C2SDemonLevelUpResponse), userState);
        }

        public void DemonRefine(IRpcController controller, C2SDemonRefineRequest request, object userState = null)
        {
            Call("DemonRefine", controller, request, typeof(C2SDemonRefineResponse), userState);
        }

        /// <summary>
        /// The call name is DemonRefineResult, while the types are C2SDemonRefineResuleRequest and
        /// C2SDemonRefineResuleResponse, used as they stand.
        /// </summary>
        public void DemonRefineResult(IRpcController controller, C2SDemonRefineResuleRequest request, object userState = null)
        {
            Call("DemonRefineResult", controller, request, typeof(C2SDemonRefineResuleResponse), userState);
        }

        public void DemonStarUp(IRpcController controller, C2SDemonStarUpRequest request, object userState = null)
        {
            Call("DemonStarUp", controller, request, typeof(C2SDemonStarUpResponse), userState);
        }

        public void FightSoulScoreLevelUp(IRpcController controller, C2SFightSoulScoreLevelUpRequest request, object userState = null)
        {
            Call("FightSoulScoreLevelUp", controller, request, typeof(C2SFightSoulScoreLevelUpResponse), userState);
        }

        public void FightSoulScoreStarUp(IRpcController controller, C2SFightSoulScoreStarUpRequest request, object userState = null)
        {
            Call("FightSoulScoreStarUp", controller, request, typeof(C2SFightSoulScoreStarUpResponse), userState);
        }

        public void FightSoulStarUp(IRpcController controller, C2SFightSoulStarUpRequest request, object userState = null)
        {
            Call("FightSoulStarUp", controller, request, typeof(C2SFightSoulStarUpResponse), userState);
        }

        /// <summary>
        /// The call name ForgeInfo sends C2SItemForgeAllInfoRequest, with Item and All added.
        /// </summary>
        public void ForgeInfo(IRpcController controller, C2SItemForgeAllInfoRequest request, object userState = null)
        {
            Call("ForgeInfo", controller, request, typeof(C2SItemForgeAllInfoResponse), userState);
        }

        /// <summary>
        /// The reply type is C2SOnekeyConmbineStoneResponse, spelled differently from its request,
        /// C2SOnekeyCombineStoneRequest. Both names are used as they stand.
        /// </summary>
        public void OnekeyCombineStone(IRpcController controller, C2SOnekeyCombineStoneRequest request, object userState = null)
        {
            Call("OnekeyCombineStone", controller, request, typeof(C2SOnekeyConmbineStoneResponse), userState);
        }

        public void PutGateOnBattle(IRpcController controller, C2SItemPutGateOnBattleRequest request, object userState = null)
        {
            Call("PutGateOnBattle", controller, request, typeof(C2SItemPutGateOnBattleResponse), userState);
        }

        public void SellItem(IRpcController controller, C2SItemSellRequest request, object userState = null)
        {
            Call("SellItem", controller, request, typeof(C2SItemSellResponse), userState);
        }

        public void UpgradeFightSoul(IRpcController controller, C2SItemUpgradeFightSoulRequest request, object userState = null)
        {
            Call("UpgradeFightSoul", controller, request, typeof(C2SItemUpgradeFightSoulResponse), userState);
        }

        public void UseItem(IRpcController controller, C2SItemUseRequest request, object userState = null)
        {
            Call("UseItem", controller, request, typeof(C2SItemUseResponse), userState);
        }
    }

    public partial class C2SLobbyService : RpcService
    {
        /// <summary>
        /// Service name "Lobby", held as RpcNet.stubLobby. Its types start with C2SLobby followed
        /// by the call name.
        /// </summary>
        public C2SLobbyService() : base("Lobby") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SLobbyService { }

        /// <summary>
        /// SMBS has a CancelMatch call too, with C2SMatchmaking types; the two are different calls
        /// on different services.
        /// </summary>
        public void CancelMatch(IRpcController controller, C2SLobbyCancelMatchRequest request, object userState = null)
        {
            Call("CancelMatch", controller, request, typeof(C2SLobbyCancelMatchResponse), userState);
        }

        public void ChangeFightScoreLimit(IRpcController controller, C2SLobbyChangeFightScoreLimitRequest request, object userState = null)
        {
            Call("ChangeFightScoreLimit", controller, request, typeof(C2SLobbyChangeFightScoreLimitResponse), userState);
        }

        public void CreateLobbyRoom(IRpcController controller, C2SLobbyCreateLobbyRoomRequest request, object userState = null)
        {
            Call("CreateLobbyRoom", controller, request, typeof(C2SLobbyCreateLobbyRoomResponse), userState);
        }

        /// <summary>
        /// The S2CLobbyInviteNtf push, which NetMessageHandlers passes to
        /// friendModuleData.AddInvite, is a separate type from this call's reply.
        /// </summary>
        public void Invite(IRpcController controller, C2SLobbyInviteRequest request, object userState = null)
        {
            Call("Invite", controller, request, typeof(C2SLobbyInviteResponse), userState);
        }

        public void JoinLobbyRoom(IRpcController controller, C2SLobbyJoinLobbyRoomRequest request, object userState = null)
        {
            Call("JoinLobbyRoom", controller, request, typeof(C2SLobbyJoinLobbyRoomResponse), userState);
        }

        public void Kick(IRpcController controller, C2SLobbyKickRequest request, object userState = null)
        {
            Call("Kick", controller, request, typeof(C2SLobbyKickResponse), userState);
        }

        public void LeaveLobbyRoom(IRpcController controller, C2SLobbyLeaveLobbyRoomRequest request, object userState = null)
        {
            Call("LeaveLobbyRoom", controller, request, typeof(C2SLobbyLeaveLobbyRoomResponse), userState);
        }

        public void QuickJoinLobbyRoom(IRpcController controller, C2SLobbyQuickJoinLobbyRoomRequest request, object userState = null)
        {
            Call("QuickJoinLobbyRoom", controller, request, typeof(C2SLobbyQuickJoinLobbyRoomResponse), userState);
        }

        public void Ready(IRpcController controller, C2SLobbyReadyRequest request, object userState = null)
        {
            Call("Ready", controller, request, typeof(C2SLobbyReadyResponse), userState);
        }

        public void RemindReady(IRpcController controller, C2SLobbyRemindReadyRequest request, object userState = null)
        {
            Call("RemindReady", controller, request, typeof(C2SLobbyRemindReadyResponse), userState);
        }

        public void ReplyInvite(IRpcController controller, C2SLobbyReplyInviteRequest request, object userState = null)
        {
            Call("ReplyInvite", controller, request, typeof(C2SLobbyReplyInviteResponse), userState);
        }

        public void RoomInfoList(IRpcController controller, C2SLobbyRoomInfoListRequest request, object userState = null)
        {
            Call("RoomInfoList", controller, request, typeof(C2SLobbyRoomInfoListResponse), userState);
        }

        /// <summary>
        /// SMBS has its own StartMatch, with C2SMatchmakingStartMatch types.
        /// </summary>
        public void StartMatch(IRpcController controller, C2SLobbyStartMatchRequest request, object userState = null)
        {
            Call("StartMatch", controller, request, typeof(C2SLobbyStartMatchResponse), userState);
        }

        public void WatchEnter(IRpcController controller, C2SLobbyWatchEnterRequest request, object userState = null)
        {
            Call("WatchEnter", controller, request, typeof(C2SLobbyWatchEnterResponse), userState);
        }
    }

    public partial class C2SLuckPackService : RpcService
    {
        /// <summary>
        /// Service name "LuckPack", held as RpcNet.stubLuckPack. Both calls pair C2S, the call name
        /// and Request with the same name and Response.
        /// </summary>
        public C2SLuckPackService() : base("LuckPack") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SLuckPackService { }

        public void LuckPackBuy(IRpcController controller, C2SLuckPackBuyRequest request, object userState = null)
        {
            Call("LuckPackBuy", controller, request, typeof(C2SLuckPackBuyResponse), userState);
        }

        public void LuckPackFree(IRpcController controller, C2SLuckPackFreeRequest request, object userState = null)
        {
            Call("LuckPackFree", controller, request, typeof(C2SLuckPackFreeResponse), userState);
        }
    }

    public partial class C2SMailService : RpcService
    {
        /// <summary>
        /// Service name "Mail", held as RpcNet.stubMailS. All four calls follow the same C2S
        /// Request and Response naming.
        /// </summary>
        public C2SMailService() : base("Mail") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SMailService { }

        public void DeleteMail(IRpcController controller, C2SDeleteMailRequest request, object userState = null)
        {
            Call("DeleteMail", controller, request, typeof(C2SDeleteMailResponse), userState);
        }

        public void GetMailReward(IRpcController controller, C2SGetMailRewardRequest request, object userState = null)
        {
            Call("GetMailReward", controller, request, typeof(C2SGetMailRewardResponse), userState);
        }

        public void MailList(IRpcController controller, C2SMailListRequest request, object userState = null)
        {
            Call("MailList", controller, request, typeof(C2SMailListResponse), userState);
        }

        public void ReadMail(IRpcController controller, C2SReadMailRequest request, object userState = null)
        {
            Call("ReadMail", controller, request, typeof(C2SReadMailResponse), userState);
        }
    }

    public partial class C2SMallService : RpcService
    {
        /// <summary>
        /// Service name "Mall", held as RpcNet.stubMallS, with three calls named the same way.
        /// </summary>
        public C2SMallService() : base("Mall") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SMallService { }

        public void MallBuy(IRpcController controller, C2SMallBuyRequest request, object userState = null)
        {
            Call("MallBuy", controller, request, typeof(C2SMallBuyResponse), userState);
        }

        public void MallInfo(IRpcController controller, C2SMallInfoRequest request, object userState = null)
        {
            Call("MallInfo", controller, request, typeof(C2SMallInfoResponse), userState);
        }

        public void MallList(IRpcController controller, C2SMallListRequest request, object userState = null)
        {
            Call("MallList", controller, request, typeof(C2SMallListResponse), userState);
        }
    }

    public partial class C2SMasterService : RpcService
    {
        /// <summary>
        /// Service name "Master", held as RpcNet.stubMasterS. Most types add Master after C2S, but
        /// the HeadFrame calls, the Title calls and UpgradeExpert do not.
        /// </summary>
        public C2SMasterService() : base("Master") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SMasterService { }

        public void EnableFightSoulScheme(IRpcController controller, C2SMasterEnableFightSoulSchemeRequest request, object userState = null)
        {
            Call("EnableFightSoulScheme", controller, request, typeof(C2SMasterEnableFightSoulSchemeResponse), userState);
        }

        public void EquipElevation(IRpcController controller, C2SMasterEquipElevationRequest request, object userState = null)
        {
            Call("EquipElevation", controller, request, typeof(C2SMasterEquipElevationResponse), userState);
        }

        /// <summary>
        /// The call name is GetAllItem, but the types are C2SMasterGetAllRequest and
        /// C2SMasterGetAllResponse, with Get moved and Item dropped.
        /// </summary>
        public void GetAllItem(IRpcController controller, C2SMasterGetAllRequest request, object userState = null)
        {
            Call("GetAllItem", controller, request, typeof(C2SMasterGetAllResponse), userState);
        }

        public void HalidomStarUp(IRpcController controller, C2SMasterHalidomStarUpRequest request, object userState = null)
        {
            Call("HalidomStarUp", controller, request, typeof(C2SMasterHalidomStarUpResponse), userState);
        }

        /// <summary>
        /// HeadFrameActive, HeadFramePutOff and HeadFramePutOn use C2SHeadFrame types without
        /// Master.
        /// </summary>
        public void HeadFrameActive(IRpcController controller, C2SHeadFrameActiveRequest request, object userState = null)
        {
            Call("HeadFrameActive", controller, request, typeof(C2SHeadFrameActiveResponse), userState);
        }

        public void HeadFramePutOff(IRpcController controller, C2SHeadFramePutOffRequest request, object userState = null)
        {
            Call("HeadFramePutOff", controller, request, typeof(C2SHeadFramePutOffResponse), userState);
        }

        public void HeadFramePutOn(IRpcController controller, C2SHeadFramePutOnRequest request, object userState = null)
        {
            Call("HeadFramePutOn", controller, request, typeof(C2SHeadFramePutOnResponse), userState);
        }

        public void InlayStone(IRpcController controller, C2SMasterInlayStoneRequest request, object userState = null)
        {
            Call("InlayStone", controller, request, typeof(C2SMasterInlayStoneResponse), userState);
        }

        public void IntensifyEquip(IRpcController controller, C2SMasterIntensifyEquipRequest request, object userState = null)
        {
            Call("IntensifyEquip", controller, request, typeof(C2SMasterIntensifyEquipResponse), userState);
        }

        public void OneKeyIntensifyEquip(IRpcController controller, C2SMasterOneKeyIntensifyEquipRequest request, object userState = null)
        {
            Call("OneKeyIntensifyEquip", controller, request, typeof(C2SMasterOneKeyIntensifyEquipResponse), userState);
        }

        public void OneKeyPutOnFightSoul(IRpcController controller, C2SMasterOneKeyPutOnFightSoulRequest request, object userState = null)
        {
            Call("OneKeyPutOnFightSoul", controller, request, typeof(C2SMasterOneKeyPutOnFightSoulResponse), userState);
        }

        public void PutDownFightSoul(IRpcController controller, C2SMasterPutDownFightSoulRequest request, object userState = null)
        {
            Call("PutDownFightSoul", controller, request, typeof(C2SMasterPutDownFightSoulResponse), userState);
        }

        public void PutOnFightSoul(IRpcController controller, C2SMasterPutOnFightSoulRequest request, object userState = null)
        {
            Call("PutOnFightSoul", controller, request, typeof(C2SMasterPutOnFightSoulResponse), userState);
        }

        /// <summary>
        /// The three Title calls likewise use C2STitle types without Master.
        /// </summary>
        public void TitleActive(IRpcController controller, C2STitleActiveRequest request, object userState = null)
        {
            Call("TitleActive", controller, request, typeof(C2STitleActiveResponse), userState);
        }

        public void TitlePutOff(IRpcController controller, C2STitlePutOffRequest request, object userState = null)
        {
            Call("TitlePutOff", controller, request, typeof(C2STitlePutOffResponse), userState);
        }

        public void TitlePutOn(IRpcController controller, C2STitlePutOnRequest request, object userState = null)
        {
            Call("TitlePutOn", controller, request, typeof(C2STitlePutOnResponse), userState);
        }

        /// <summary>
        /// The call name UpgradeExpert sends C2SUpgradeExpertInfoRequest and reads
        /// C2SUpgradeExpertInfoResponse, with Info added.
        /// </summary>
        public void UpgradeExpert(IRpcController controller, C2SUpgradeExpertInfoRequest request, object userState = null)
        {
            Call("UpgradeExpert", controller, request, typeof(C2SUpgradeExpertInfoResponse), userState);
        }

        public void UpgradeStone(IRpcController controller, C2SMasterUpgradeStoneRequest request, object userState = null)
        {
            Call("UpgradeStone", controller, request, typeof(C2SMasterUpgradeStoneResponse), userState);
        }

        public void WuXingLuLevelUp(IRpcController controller, C2SMasterWuXingLuLevelUpRequest request, object userState = null)
        {
            Call("WuXingLuLevelUp", controller, request, typeof(C2SMasterWuXingLuLevelUpResponse), userState);
        }

        public void WuXingLuStarUp(IRpcController controller, C2SMasterWuXingLuStarUpRequest request, object userState = null)
        {
            Call("WuXingLuStarUp", controller, request, typeof(C2SMasterWuXingLuStarUpResponse), userState);
        }

        public void WuXingLuStudyUp(IRpcController controller, C2SMasterWuXingLuStudyUpRequest request, object userState = null)
        {
            Call("WuXingLuStudyUp", controller, request, typeof(C2SMasterWuXingLuStudyUpResponse), userState);
        }
    }

    public partial class C2SMatrixService : RpcService
    {
        /// <summary>
        /// Service name "Matrix", held as RpcNet.stubMatrixS.
        /// </summary>
        public C2SMatrixService() : base("Matrix") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SMatrixService { }

        /// <summary>
        /// EnableMatrix and UpdateMatrix use types with no C2S prefix, EnableMatrixRequest and
        /// UpdateMatrixRequest, unlike GetMatrix and Select here.
        /// </summary>
        public void EnableMatrix(IRpcController controller, EnableMatrixRequest request, object userState = null)
        {
            Call("EnableMatrix", controller, request, typeof(EnableMatrixResponse), userState);
        }

        /// <summary>
        /// The call name is GetMatrix, while the types are C2SMatrixGetRequest and
        /// C2SMatrixGetResponse, with the words in another order.
        /// </summary>
        public void GetMatrix(IRpcController controller, C2SMatrixGetRequest request, object userState = null)
        {
            Call("GetMatrix", controller, request, typeof(C2SMatrixGetResponse), userState);
        }

        /// <summary>
        /// The call name is just Select; its types carry the service name.
        /// </summary>
        public void Select(IRpcController controller, C2SMatrixSelectRequest request, object userState = null)
        {
            Call("Select", controller, request, typeof(C2SMatrixSelectResponse), userState);
        }

        public void UpdateMatrix(IRpcController controller, UpdateMatrixRequest request, object userState = null)
        {
            Call("UpdateMatrix", controller, request, typeof(UpdateMatrixResponse), userState);
        }
    }

    public partial class C2SMissionService : RpcService
    {
        /// <summary>
        /// Service name "Mission", held as RpcNet.stubMission. S2CCommonMissionStatusNtf pushes are
        /// relayed separately as MAIN_TASK_TRACK_TASK in NetMessageHandlers.
        /// </summary>
        public C2SMissionService() : base("Mission") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SMissionService { }

        public void SubmitCommonMission(IRpcController controller, C2SSubmitCommonMissionRequest request, object userState = null)
        {
            Call("SubmitCommonMission", controller, request, typeof(C2SSubmitCommonMissionResponse), userState);
        }
    }

    public partial class C2SNpcService : RpcService
    {
        /// <summary>
        /// Service name "Npc", held as RpcNet.stubNpc.
        /// </summary>
        public C2SNpcService() : base("Npc") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SNpcService { }

        public void GetNpcList(IRpcController controller, C2SGetNpcListRequest request, object userState = null)
        {
            Call("GetNpcList", controller, request, typeof(C2SGetNpcListResponse), userState);
        }

        /// <summary>
        /// The call name is GetScenarioPerformInfo, but the types drop Info:
        /// C2SGetScenarioPerformRequest and C2SGetScenarioPerformResponse.
        /// </summary>
        public void GetScenarioPerformInfo(IRpcController controller, C2SGetScenarioPerformRequest request, object userState = null)
        {
            Call("GetScenarioPerformInfo", controller, request, typeof(C2SGetScenarioPerformResponse), userState);
        }
    }

    public partial class C2SPeriodMissionService : RpcService
    {
        /// <summary>
        /// Service name "PeriodMission", held as RpcNet.stubPeriodS.
        /// </summary>
        public C2SPeriodMissionService() : base("PeriodMission") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SPeriodMissionService { }

        /// <summary>
        /// The call name is ActivationReward, and its types add PeriodMission:
        /// C2SPeriodMissionActivationRewardRequest.
        /// </summary>
        public void ActivationReward(IRpcController controller, C2SPeriodMissionActivationRewardRequest request, object userState = null)
        {
            Call("ActivationReward", controller, request, typeof(C2SPeriodMissionActivationRewardResponse), userState);
        }

        /// <summary>
        /// DailyTaskHub's types keep the call name as is, without PeriodMission.
        /// </summary>
        public void DailyTaskHub(IRpcController controller, C2SDailyTaskHubRequest request, object userState = null)
        {
            Call("DailyTaskHub", controller, request, typeof(C2SDailyTaskHubResponse), userState);
        }

        public void GetPeriodMissionList(IRpcController controller, C2SGetPeriodMissionListRequest request, object userState = null)
        {
            Call("GetPeriodMissionList", controller, request, typeof(C2SGetPeriodMissionListResponse), userState);
        }

        public void SubmitPeriodMission(IRpcController controller, C2SSubmitPeriodMissionRequest request, object userState = null)
        {
            Call("SubmitPeriodMission", controller, request, typeof(C2SSubmitPeriodMissionResponse), userState);
        }
    }

    public partial class C2SPlayerService : RpcService
    {
        /// <summary>
        /// Service name "Player", held as RpcNet.stubPlayerS. ChangeName, ClientLanguage, Profile
        /// and RandName add Player to their types; the two Change calls drop the word Change from
        /// theirs.
        /// </summary>
        public C2SPlayerService() : base("Player") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SPlayerService { }

        public void ChangeName(IRpcController controller, C2SPlayerChangeNameRequest request, object userState = null)
        {
            Call("ChangeName", controller, request, typeof(C2SPlayerChangeNameResponse), userState);
        }

        public void ClientLanguage(IRpcController controller, C2SPlayerClientLanguageRequest request, object userState = null)
        {
            Call("ClientLanguage", controller, request, typeof(C2SPlayerClientLanguageResponse), userState);
        }

        /// <summary>
        /// The call name is HeadIconChange, but the types are C2SHeadIconRequest and
        /// C2SHeadIconResponse.
        /// </summary>
        public void HeadIconChange(IRpcController controller, C2SHeadIconRequest request, object userState = null)
        {
            Call("HeadIconChange", controller, request, typeof(C2SHeadIconResponse), userState);
        }

        /// <summary>
        /// The call name is ImageChange, while the types are C2SImageRequest and C2SImageResponse.
        /// </summary>
        public void ImageChange(IRpcController controller, C2SImageRequest request, object userState = null)
        {
            Call("ImageChange", controller, request, typeof(C2SImageResponse), userState);
        }

        /// <summary>
        /// This Profile call belongs to the Player service; the separate Profile service below has
        /// GetProfiles and the master info calls.
        /// </summary>
        public void Profile(IRpcController controller, C2SPlayerProfileRequest request, object userState = null)
        {
            Call("Profile", controller, request, typeof(C2SPlayerProfileResponse), userState);
        }

        public void RandName(IRpcController controller, C2SPlayerRandNameRequest request, object userState = null)
        {
            Call("RandName", controller, request, typeof(C2SPlayerRandNameResponse), userState);
        }
    }

    public partial class C2SProfileService : RpcService
    {
        /// <summary>
        /// Service name "Profile", held as RpcNet.stubProfileService. All three calls pair C2S, the
        /// call name and Request with the same name and Response.
        /// </summary>
        public C2SProfileService() : base("Profile") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SProfileService { }

        public void GetMasterIconInfo(IRpcController controller, C2SGetMasterIconInfoRequest request, object userState = null)
        {
            Call("GetMasterIconInfo", controller, request, typeof(C2SGetMasterIconInfoResponse), userState);
        }

        public void GetMasterInfo(IRpcController controller, C2SGetMasterInfoRequest request, object userState = null)
        {
            Call("GetMasterInfo", controller, request, typeof(C2SGetMasterInfoResponse), userState);
        }

        public void GetProfiles(IRpcController controller, C2SGetProfilesRequest request, object userState = null)
        {
            Call("GetProfiles", controller, request, typeof(C2SGetProfilesResponse), userState);
        }
    }

    public partial class C2SRankService : RpcService
    {
        /// <summary>
        /// Service name "Rank", held as RpcNet.stubRankS. The call string and both types carry the
        /// 2 of GetRank2 as written.
        /// </summary>
        public C2SRankService() : base("Rank") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SRankService { }

        public void GetRank2(IRpcController controller, C2SGetRank2Request request, object userState = null)
        {
            Call("GetRank2", controller, request, typeof(C2SGetRank2Response), userState);
        }
    }

    public partial class C2SRedPointService : RpcService
    {
        /// <summary>
        /// Service name "RedPoint", held as RpcNet.stubRedPoint.
        /// </summary>
        public C2SRedPointService() : base("RedPoint") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SRedPointService { }

        /// <summary>
        /// The call name is RedPointGet, but the types are C2SRedPointInfoRequest and
        /// C2SRedPointInfoResponse.
        /// </summary>
        public void RedPointGet(IRpcController controller, C2SRedPointInfoRequest request, object userState = null)
        {
            Call("RedPointGet", controller, request, typeof(C2SRedPointInfoResponse), userState);
        }
    }

    public partial class C2SSignService : RpcService
    {
        /// <summary>
        /// Service name "Sign", held as RpcNet.stubSignS. All four calls follow the usual C2S
        /// Request and Response naming.
        /// </summary>
        public C2SSignService() : base("Sign") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SSignService { }

        public void DaysInfo(IRpcController controller, C2SDaysInfoRequest request, object userState = null)
        {
            Call("DaysInfo", controller, request, typeof(C2SDaysInfoResponse), userState);
        }

        public void DaysReward(IRpcController controller, C2SDaysRewardRequest request, object userState = null)
        {
            Call("DaysReward", controller, request, typeof(C2SDaysRewardResponse), userState);
        }

        public void EvalutionInfo(IRpcController controller, C2SEvalutionInfoRequest request, object userState = null)
        {
            Call("EvalutionInfo", controller, request, typeof(C2SEvalutionInfoResponse), userState);
        }

        public void ThewRewardInfo(IRpcController controller, C2SThewRewardInfoRequest request, object userState = null)
        {
            Call("ThewRewardInfo", controller, request, typeof(C2SThewRewardInfoResponse), userState);
        }
    }

    public partial class C2SSLBSService : RpcService
    {
        /// <summary>
        /// Service name "SLBS", held as RpcNet.stubSLBS. Its four calls follow the usual naming.
        /// </summary>
        public C2SSLBSService() : base("SLBS") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SSLBSService { }

        public void AdvertisementInfo(IRpcController controller, C2SAdvertisementInfoRequest request, object userState = null)
        {
            Call("AdvertisementInfo", controller, request, typeof(C2SAdvertisementInfoResponse), userState);
        }

        public void CheckLogin(IRpcController controller, C2SCheckLoginRequest request, object userState = null)
        {
            Call("CheckLogin", controller, request, typeof(C2SCheckLoginResponse), userState);
        }

        public void Login(IRpcController controller, C2SLoginRequest request, object userState = null)
        {
            Call("Login", controller, request, typeof(C2SLoginResponse), userState);
        }

        public void SystemOpenIds(IRpcController controller, C2SSystemOpenIdsRequest request, object userState = null)
        {
            Call("SystemOpenIds", controller, request, typeof(C2SSystemOpenIdsResponse), userState);
        }
    }

    public partial class C2SSMBSService : RpcService
    {
        /// <summary>
        /// Service name "SMBS", held as RpcNet.stubSMBS. Its types mix prefixes: C2SMatchmaking for
        /// most, and S2C for two of the replies.
        /// </summary>
        public C2SSMBSService() : base("SMBS") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SSMBSService { }

        /// <summary>
        /// The reply is read as S2CMatchmakingCancelMatchResponse, with S2C where the request has
        /// C2S. Lobby's CancelMatch is a different call.
        /// </summary>
        public void CancelMatch(IRpcController controller, C2SMatchmakingCancelMatchRequest request, object userState = null)
        {
            Call("CancelMatch", controller, request, typeof(S2CMatchmakingCancelMatchResponse), userState);
        }

        public void CreateWaitingRoom(IRpcController controller, C2SMatchmakingCreateWaitingRoomRequest request, object userState = null)
        {
            Call("CreateWaitingRoom", controller, request, typeof(C2SMatchmakingCreateWaitingRoomResponse), userState);
        }

        /// <summary>
        /// The request is C2SRecentTeamersRequest and the reply S2CRecentTeamersResponse, so the
        /// prefixes differ between the two.
        /// </summary>
        public void RecentTeamers(IRpcController controller, C2SRecentTeamersRequest request, object userState = null)
        {
            Call("RecentTeamers", controller, request, typeof(S2CRecentTeamersResponse), userState);
        }

        /// <summary>
        /// The S2CMatchmakingMatchedNtf push is passed straight to matchModuleModel.OnMatched by
        /// NetMessageHandlers; it is a separate type from this call's reply.
        /// </summary>
        public void StartMatch(IRpcController controller, C2SMatchmakingStartMatchRequest request, object userState = null)
        {
            Call("StartMatch", controller, request, typeof(C2SMatchmakingStartMatchResponse), userState);
        }
    }

    public partial class C2SStoreService : RpcService
    {
        /// <summary>
        /// Service name "Store", held as RpcNet.stubStoreS.
        /// </summary>
        public C2SStoreService() : base("Store") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SStoreService { }

        /// <summary>
        /// This call has the same name as the Item service's BuyItem; here the types are
        /// C2SStoreBuyItemRequest and C2SStoreBuyItemResponse.
        /// </summary>
        public void BuyItem(IRpcController controller, C2SStoreBuyItemRequest request, object userState = null)
        {
            Call("BuyItem", controller, request, typeof(C2SStoreBuyItemResponse), userState);
        }

        public void StoreInfo(IRpcController controller, C2SStoreInfoRequest request, object userState = null)
        {
            Call("StoreInfo", controller, request, typeof(C2SStoreInfoResponse), userState);
        }
    }

    public partial class C2STopSportsFinalService : RpcService
    {
        /// <summary>
        /// Service name "TopSportsFinal", held as RpcNet.stubTopSportsFinalS. Info, invite, kick
        /// and start pushes with S2CTopSportsFinal types are relayed separately in
        /// NetMessageHandlers.
        /// </summary>
        public C2STopSportsFinalService() : base("TopSportsFinal") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2STopSportsFinalService { }

        /// <summary>
        /// The request type is spelled C2STopSportsExchangeCampReqeust and its reply is
        /// C2STopSportsExchangeCampResponse. Both lack Final, unlike the other calls here.
        /// </summary>
        public void TopSportsExchangeCamp(IRpcController controller, C2STopSportsExchangeCampReqeust request, object userState = null)
        {
            Call("TopSportsExchangeCamp", controller, request, typeof(C2STopSportsExchangeCampResponse), userState);
        }

        public void TopSportsFinalEnter(IRpcController controller, C2STopSportsFinalEnterRequest request, object userState = null)
        {
            Call("TopSportsFinalEnter", controller, request, typeof(C2STopSportsFinalEnterResponse), userState);
        }

        /// <summary>
        /// An invite pushed by the server is a different type, S2CTopSportsFinalInviteNtf, relayed
        /// as EGGUI_TOPSPORTLFINAL_INVITE.
        /// </summary>
        public void TopSportsFinalInvite(IRpcController controller, C2STopSportsFinalInviteRequest request, object userState = null)
        {
            Call("TopSportsFinalInvite", controller, request, typeof(C2STopSportsFinalInviteResponse), userState);
        }

        /// <summary>
        /// Kick pushes come as S2CTopSportsFinalKickNtf, relayed as DgMsgID_TopSportsFinalKickNtf.
        /// </summary>
        public void TopSportsFinalKick(IRpcController controller, C2STopSportsFinalKickRequest request, object userState = null)
        {
            Call("TopSportsFinalKick", controller, request, typeof(C2STopSportsFinalKickResponse), userState);
        }

        public void TopSportsFinalLeave(IRpcController controller, C2STopSportsFinalLeaveRequest request, object userState = null)
        {
            Call("TopSportsFinalLeave", controller, request, typeof(C2STopSportsFinalLeaveResponse), userState);
        }

        public void TopSportsFinalModifyScore(IRpcController controller, C2STopSportsFinalModifyScoreRequest request, object userState = null)
        {
            Call("TopSportsFinalModifyScore", controller, request, typeof(C2STopSportsFinalModifyScoreResponse), userState);
        }

        /// <summary>
        /// The call name is TopSportsFinalPlayerList, while the types say Players:
        /// C2STopSportsFinalPlayersRequest and C2STopSportsFinalPlayersResponse.
        /// </summary>
        public void TopSportsFinalPlayerList(IRpcController controller, C2STopSportsFinalPlayersRequest request, object userState = null)
        {
            Call("TopSportsFinalPlayerList", controller, request, typeof(C2STopSportsFinalPlayersResponse), userState);
        }

        public void TopSportsFinalReady(IRpcController controller, C2STopSportsFinalReadyRequest request, object userState = null)
        {
            Call("TopSportsFinalReady", controller, request, typeof(C2STopSportsFinalReadyResponse), userState);
        }

        /// <summary>
        /// The start push, S2CTopSportsFinalStartNtf, is relayed as DgMsgID_TopSportsFinalStartNtf,
        /// apart from this call's reply.
        /// </summary>
        public void TopSportsFinalStart(IRpcController controller, C2STopSportsFinalStartRequest request, object userState = null)
        {
            Call("TopSportsFinalStart", controller, request, typeof(C2STopSportsFinalStartResponse), userState);
        }
    }

    public partial class C2SVipService : RpcService
    {
        /// <summary>
        /// Service name "Vip", held as RpcNet.stubVIPS, with capitals that differ from the class
        /// name's.
        /// </summary>
        public C2SVipService() : base("Vip") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SVipService { }

        public void VipPay(IRpcController controller, C2SVipPayRequest request, object userState = null)
        {
            Call("VipPay", controller, request, typeof(C2SVipPayResponse), userState);
        }
    }

    public partial class C2SWatchCenterService : RpcService
    {
        /// <summary>
        /// Service name "WatchCenter", held as RpcNet.stubWatchCenterS.
        /// </summary>
        public C2SWatchCenterService() : base("WatchCenter") { }

        /// <summary>The client side of the service, as RpcNet holds it.</summary>
        public partial class Stub : C2SWatchCenterService { }

        /// <summary>
        /// The call name is GetReplyList, while the types say Replay and use C2W for both:
        /// C2WGetReplayListRequest and C2WGetReplayListResponse.
        /// </summary>
        public void GetReplyList(IRpcController controller, C2WGetReplayListRequest request, object userState = null)
        {
            Call("GetReplyList", controller, request, typeof(C2WGetReplayListResponse), userState);
        }
    }
}

namespace net.Controller
{
    public partial class RpcNet
    {
        /// <summary>
        /// One stub per service, created when RpcNet's static fields initialize and shared by every
        /// caller. Readonly fixes the field, not the stub's own state. The field names follow no
        /// single pattern, so look them up as written, for instance stubCampainService and
        /// stubVIPS.
        /// </summary>
        public static readonly protocol.C2SAchievementMissionService.Stub stubAchieve = new protocol.C2SAchievementMissionService.Stub();
        public static readonly protocol.C2SActivityService.Stub stubActivityS = new protocol.C2SActivityService.Stub();
        public static readonly protocol.C2SAsyncService.Stub stubAsyncS = new protocol.C2SAsyncService.Stub();
        public static readonly protocol.C2SBattlePassService.Stub stubBattlePassS = new protocol.C2SBattlePassService.Stub();
        public static readonly protocol.C2SBSService.Stub stubBS = new protocol.C2SBSService.Stub();
        public static readonly protocol.C2SBuddyService.Stub stubBuddyS = new protocol.C2SBuddyService.Stub();
        public static readonly protocol.C2SBuddyTaskService.Stub stubBuddyTask = new protocol.C2SBuddyTaskService.Stub();
        public static readonly protocol.C2SCampaignService.Stub stubCampainService = new protocol.C2SCampaignService.Stub();
        public static readonly protocol.C2SCardDrawService.Stub stubCardDrawS = new protocol.C2SCardDrawService.Stub();
        public static readonly protocol.C2SChallengeService.Stub stubChallenge = new protocol.C2SChallengeService.Stub();
        public static readonly protocol.C2SChatService.Stub stubChat = new protocol.C2SChatService.Stub();
        public static readonly protocol.C2SCollectionService.Stub stubCollectionS = new protocol.C2SCollectionService.Stub();
        public static readonly protocol.C2SCommonService.Stub stubCommonS = new protocol.C2SCommonService.Stub();
        public static readonly protocol.C2SCopyService.Stub stubCopyS = new protocol.C2SCopyService.Stub();
        public static readonly protocol.C2SDynamicService.Stub stubDynamicS = new protocol.C2SDynamicService.Stub();
        public static readonly protocol.C2SGateChtService.Stub stubGateCht = new protocol.C2SGateChtService.Stub();
        public static readonly protocol.C2SGateService.Stub stubGateS = new protocol.C2SGateService.Stub();
        public static readonly protocol.C2SGMSService.Stub stubGMS = new protocol.C2SGMSService.Stub();
        public static readonly protocol.C2SGuideService.Stub stubGuideS = new protocol.C2SGuideService.Stub();
        public static readonly protocol.C2SGuildService.Stub stubGuild = new protocol.C2SGuildService.Stub();
        public static readonly protocol.C2SHeroesWarService.Stub stubHeroesWar = new protocol.C2SHeroesWarService.Stub();
        public static readonly protocol.C2SItemService.Stub stubItemS = new protocol.C2SItemService.Stub();
        public static readonly protocol.C2SLobbyService.Stub stubLobby = new protocol.C2SLobbyService.Stub();
        public static readonly protocol.C2SLuckPackService.Stub stubLuckPack = new protocol.C2SLuckPackService.Stub();
        public static readonly protocol.C2SMailService.Stub stubMailS = new protocol.C2SMailService.Stub();
        public static readonly protocol.C2SMallService.Stub stubMallS = new protocol.C2SMallService.Stub();
        public static readonly protocol.C2SMasterService.Stub stubMasterS = new protocol.C2SMasterService.Stub();
        public static readonly protocol.C2SMatrixService.Stub stubMatrixS = new protocol.C2SMatrixService.Stub();
        public static readonly protocol.C2SMissionService.Stub stubMission = new protocol.C2SMissionService.Stub();
        public static readonly protocol.C2SNpcService.Stub stubNpc = new protocol.C2SNpcService.Stub();
        public static readonly protocol.C2SPeriodMissionService.Stub stubPeriodS = new protocol.C2SPeriodMissionService.Stub();
        public static readonly protocol.C2SPlayerService.Stub stubPlayerS = new protocol.C2SPlayerService.Stub();
        public static readonly protocol.C2SProfileService.Stub stubProfileService = new protocol.C2SProfileService.Stub();
        public static readonly protocol.C2SRankService.Stub stubRankS = new protocol.C2SRankService.Stub();
        public static readonly protocol.C2SRedPointService.Stub stubRedPoint = new protocol.C2SRedPointService.Stub();
        public static readonly protocol.C2SSignService.Stub stubSignS = new protocol.C2SSignService.Stub();
        public static readonly protocol.C2SSLBSService.Stub stubSLBS = new protocol.C2SSLBSService.Stub();
        public static readonly protocol.C2SSMBSService.Stub stubSMBS = new protocol.C2SSMBSService.Stub();
        public static readonly protocol.C2SStoreService.Stub stubStoreS = new protocol.C2SStoreService.Stub();
        public static readonly protocol.C2STopSportsFinalService.Stub stubTopSportsFinalS = new protocol.C2STopSportsFinalService.Stub();
        public static readonly protocol.C2SVipService.Stub stubVIPS = new protocol.C2SVipService.Stub();
        public static readonly protocol.C2SWatchCenterService.Stub stubWatchCenterS = new protocol.C2SWatchCenterService.Stub();
    }
}
