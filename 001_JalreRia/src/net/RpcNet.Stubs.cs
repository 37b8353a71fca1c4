// The request services of the game server: one stub a service, each method sending its request.
using net.Controller;

namespace protocol
{
    public partial class C2SActivityService : RpcService
    {
        public C2SActivityService() : base("Activity") { }

        public void BuyMonthCard(CallBackInfo callBack, C2SBuyMonthCardRequest request, object userState = null)
        {
            Call("BuyMonthCard", callBack, request, typeof(C2SBuyMonthCardResponse), userState);
        }

        public void GetAllActOpenTime(CallBackInfo callBack, C2SGetAllActOpenTimeRequest request, object userState = null)
        {
            Call("GetAllActOpenTime", callBack, request, typeof(C2SGetAllActOpenTimeResponse), userState);
        }

        public void MonthCardInfo(CallBackInfo callBack, C2SMonthCardInfoRequest request, object userState = null)
        {
            Call("MonthCardInfo", callBack, request, typeof(C2SMonthCardInfoResponse), userState);
        }

        public void MonthCardReward(CallBackInfo callBack, C2SMonthCardRewardRequest request, object userState = null)
        {
            Call("MonthCardReward", callBack, request, typeof(C2SMonthCardRewardResponse), userState);
        }

        public void NewAdvanceRoutineActivityInfo(CallBackInfo callBack, C2SNewAdvanceRoutineActivityInfoRequest request, object userState = null)
        {
            Call("NewAdvanceRoutineActivityInfo", callBack, request, typeof(C2SNewAdvanceRoutineActivityInfoResponse), userState);
        }

        public void NewAdvanceRoutineActivityReward(CallBackInfo callBack, C2SNewAdvanceRoutineActivityRewardRequest request, object userState = null)
        {
            Call("NewAdvanceRoutineActivityReward", callBack, request, typeof(C2SNewAdvanceRoutineActivityRewardResponse), userState);
        }
    }

    public partial class C2SAsyncService : RpcService
    {
        public C2SAsyncService() : base("Async") { }

        public void AsyncBuyTimes(CallBackInfo callBack, C2SAsyncBuyTimesRequest request, object userState = null)
        {
            Call("AsyncBuyTimes", callBack, request, typeof(C2SAsyncBuyTimesResponse), userState);
        }

        public void GetAsyncInfo(CallBackInfo callBack, C2SAsyncInfoRequest request, object userState = null)
        {
            Call("GetAsyncInfo", callBack, request, typeof(C2SAsyncInfoResponse), userState);
        }

        public void GetAsyncReport(CallBackInfo callBack, C2SAsyncReportRequest request, object userState = null)
        {
            Call("GetAsyncReport", callBack, request, typeof(C2SAsyncReportResponse), userState);
        }

        public void RefreshAsyncPlayer(CallBackInfo callBack, C2SRefreshAsyncPlayerRequest request, object userState = null)
        {
            Call("RefreshAsyncPlayer", callBack, request, typeof(C2SRefreshAsyncPlayerResponse), userState);
        }
    }

    public partial class C2SBattlePassService : RpcService
    {
        public C2SBattlePassService() : base("BattlePass") { }

        public void BattlePassBuy(CallBackInfo callBack, C2SBattlePassBuyRequest request, object userState = null)
        {
            Call("BattlePassBuy", callBack, request, typeof(C2SBattlePassBuyResponse), userState);
        }

        public void BattlePassBuyLevel(CallBackInfo callBack, C2SBattlePassBuyLevelRequest request, object userState = null)
        {
            Call("BattlePassBuyLevel", callBack, request, typeof(C2SBattlePassBuyLevelResponse), userState);
        }

        public void BattlePassInfo(CallBackInfo callBack, C2SBattlePassInfoRequest request, object userState = null)
        {
            Call("BattlePassInfo", callBack, request, typeof(C2SBattlePassInfoResponse), userState);
        }

        public void BattlePassLevelReward(CallBackInfo callBack, C2SBattlePassLevelRewardRequest request, object userState = null)
        {
            Call("BattlePassLevelReward", callBack, request, typeof(C2SBattlePassLevelRewardResponse), userState);
        }

        public void BattlePassLikePlayer(CallBackInfo callBack, C2SBattlePassLikePlayerRequest request, object userState = null)
        {
            Call("BattlePassLikePlayer", callBack, request, typeof(C2SBattlePassLikePlayerResponse), userState);
        }

        public void BattlePassRefreshTask(CallBackInfo callBack, C2SBattlePassRefreshTaskRequest request, object userState = null)
        {
            Call("BattlePassRefreshTask", callBack, request, typeof(C2SBattlePassRefreshTaskResponse), userState);
        }

        public void BattlePassShopBuy(CallBackInfo callBack, C2SBattlePassShopBuyRequest request, object userState = null)
        {
            Call("BattlePassShopBuy", callBack, request, typeof(C2SBattlePassShopBuyResponse), userState);
        }

        public void BattlePassTaskReward(CallBackInfo callBack, C2SBattlePassTaskRewardRequest request, object userState = null)
        {
            Call("BattlePassTaskReward", callBack, request, typeof(C2SBattlePassTaskRewardResponse), userState);
        }
    }

    public partial class C2SBSService : RpcService
    {
        public C2SBSService() : base("BS") { }

        public void BuddySelect(CallBackInfo callBack, C2GBuddySelectRequest request, object userState = null)
        {
            Call("BuddySelect", callBack, request, typeof(G2CBuddySelectResponse), userState);
        }

        public void BuddySelectFocusPos(CallBackInfo callBack, C2GBuddySelectFocusPosRequest request, object userState = null)
        {
            Call("BuddySelectFocusPos", callBack, request, typeof(G2CBuddySelectFocusPosResponse), userState);
        }

        public void BuddySelectRandom(CallBackInfo callBack, C2GBuddySelectRandomRequest request, object userState = null)
        {
            Call("BuddySelectRandom", callBack, request, typeof(G2CBuddySelectRandomResponse), userState);
        }

        public void LoadingProgressReq(CallBackInfo callBack, C2GLoadingProgressRequest request, object userState = null)
        {
            Call("LoadingProgressReq", callBack, request, typeof(C2GLoadingProgressResponse), userState);
        }
    }

    public partial class C2SBuddyService : RpcService
    {
        public C2SBuddyService() : base("Buddy") { }

        public void AssistanceUpdate(CallBackInfo callBack, C2SBuddyAssistanceUpdateRequest request, object userState = null)
        {
            Call("AssistanceUpdate", callBack, request, typeof(C2SBuddyAssistanceUpdateResponse), userState);
        }

        public void BuddyAddStar(CallBackInfo callBack, C2SBuddyAddStarRequest request, object userState = null)
        {
            Call("BuddyAddStar", callBack, request, typeof(C2SBuddyAddStarResponse), userState);
        }

        public void BuddyBreakthrough(CallBackInfo callBack, C2SBuddyBreakthroughRequest request, object userState = null)
        {
            Call("BuddyBreakthrough", callBack, request, typeof(C2SBuddyBreakthroughResponse), userState);
        }

        public void BuddyInfo(CallBackInfo callBack, C2SBuddyInfoRequest request, object userState = null)
        {
            Call("BuddyInfo", callBack, request, typeof(C2SBuddyInfoResponse), userState);
        }

        public void BuddyList(CallBackInfo callBack, C2SBuddyListRequest request, object userState = null)
        {
            Call("BuddyList", callBack, request, typeof(C2SBuddyListResponse), userState);
        }

        public void BuddyOneKeySkillLevelUp(CallBackInfo callBack, C2SBuddyOneKeySkillLevelUpRequest request, object userState = null)
        {
            Call("BuddyOneKeySkillLevelUp", callBack, request, typeof(C2SBuddyOneKeySkillLevelUpResponse), userState);
        }

        public void BuddyPutOnInfo(CallBackInfo callBack, C2SBuddyPutOnInfoRequest request, object userState = null)
        {
            Call("BuddyPutOnInfo", callBack, request, typeof(C2SBuddyPutOnInfoResponse), userState);
        }

        public void BuddyRecruit(CallBackInfo callBack, C2SBuddyRecruitRequest request, object userState = null)
        {
            Call("BuddyRecruit", callBack, request, typeof(C2SBuddyRecruitResponse), userState);
        }

        public void BuddySkillLevelup(CallBackInfo callBack, C2SBuddySkillLevelUpRequest request, object userState = null)
        {
            Call("BuddySkillLevelup", callBack, request, typeof(C2SBuddySkillLevelUpResponse), userState);
        }

        public void BuyBuddy(CallBackInfo callBack, C2SBuddyBuyRequest request, object userState = null)
        {
            Call("BuyBuddy", callBack, request, typeof(C2SBuddyBuyResponse), userState);
        }

        public void ClickBuddy(CallBackInfo callBack, C2SClickBuddyRequest request, object userState = null)
        {
            Call("ClickBuddy", callBack, request, typeof(C2SClickBuddyResponse), userState);
        }

        public void ClickBuddyLiLian(CallBackInfo callBack, C2SBuddyClickLiLianRequest request, object userState = null)
        {
            Call("ClickBuddyLiLian", callBack, request, typeof(C2SBuddyClickLiLianResponse), userState);
        }

        public void DemonPutDown(CallBackInfo callBack, C2SBuddyDemonPutDownRequest request, object userState = null)
        {
            Call("DemonPutDown", callBack, request, typeof(C2SBuddyDemonPutDownResponse), userState);
        }

        public void DemonPutOn(CallBackInfo callBack, C2SBuddyDemonPutOnRequest request, object userState = null)
        {
            Call("DemonPutOn", callBack, request, typeof(C2SBuddyDemonPutOnResponse), userState);
        }
    }

    public partial class C2SBuddyTaskService : RpcService
    {
        public C2SBuddyTaskService() : base("BuddyTask") { }

        public void GetBuddyTask(CallBackInfo callBack, C2SBuddyTaskRequest request, object userState = null)
        {
            Call("GetBuddyTask", callBack, request, typeof(C2SBuddyTaskResponse), userState);
        }
    }

    public partial class C2SCampaignService : RpcService
    {
        public C2SCampaignService() : base("Campaign") { }

        public void CampaignChallengeInfo(CallBackInfo callBack, C2SCampaignChallengeInfoRequest request, object userState = null)
        {
            Call("CampaignChallengeInfo", callBack, request, typeof(C2SCampaignChallengeInfoResponse), userState);
        }

        public void CampaignChallengeLevelReward(CallBackInfo callBack, C2SCampaignChallengeLevelRewardRequest request, object userState = null)
        {
            Call("CampaignChallengeLevelReward", callBack, request, typeof(C2SCampaignChallengeLevelRewardResponse), userState);
        }

        public void CampaignChallengeMissionReward(CallBackInfo callBack, C2SCampaignChallengeMissionRewardRequest request, object userState = null)
        {
            Call("CampaignChallengeMissionReward", callBack, request, typeof(C2SCampaignChallengeMissionRewardResponse), userState);
        }

        public void CampaignFundBuyDeluxe(CallBackInfo callBack, CampaignFundBuyDeluxeRequest request, object userState = null)
        {
            Call("CampaignFundBuyDeluxe", callBack, request, typeof(C2SCampaignFundBuyDeluxeResponse), userState);
        }

        public void CampaignFundInfo(CallBackInfo callBack, C2SCampaignFundInfoRequest request, object userState = null)
        {
            Call("CampaignFundInfo", callBack, request, typeof(C2SCampaignFundInfoResponse), userState);
        }

        public void CampaignFundReward(CallBackInfo callBack, C2SCampaignFundRewardRequest request, object userState = null)
        {
            Call("CampaignFundReward", callBack, request, typeof(C2SCampaignFundRewardResponse), userState);
        }

        public void CampaignLoginInfo(CallBackInfo callBack, C2SCampaignLoginInfoRequest request, object userState = null)
        {
            Call("CampaignLoginInfo", callBack, request, typeof(C2SCampaignLoginInfoResponse), userState);
        }

        public void CampaignLoginReward(CallBackInfo callBack, C2SCampaignLoginRewardRequest request, object userState = null)
        {
            Call("CampaignLoginReward", callBack, request, typeof(C2SCampaignLoginRewardResponse), userState);
        }

        public void CampaignOnlineInfo(CallBackInfo callBack, C2SCampaignOnlineInfoRequest request, object userState = null)
        {
            Call("CampaignOnlineInfo", callBack, request, typeof(C2SCampaignOnlineInfoResponse), userState);
        }

        public void CampaignOnlineReward(CallBackInfo callBack, C2SCampaignOnlineRewardRequest request, object userState = null)
        {
            Call("CampaignOnlineReward", callBack, request, typeof(C2SCampaignOnlineRewardResponse), userState);
        }

        public void CampaignRankInfo(CallBackInfo callBack, C2SCampaignRankInfoRequest request, object userState = null)
        {
            Call("CampaignRankInfo", callBack, request, typeof(C2SCampaignRankInfoResponse), userState);
        }

        public void CampaignRankReward(CallBackInfo callBack, C2SCampaignRankRewardRequest request, object userState = null)
        {
            Call("CampaignRankReward", callBack, request, typeof(C2SCampaignRankRewardResponse), userState);
        }

        public void CampaignRankTopInfo(CallBackInfo callBack, C2SCampaignRankTopInfoRequest request, object userState = null)
        {
            Call("CampaignRankTopInfo", callBack, request, typeof(C2SCampaignRankTopInfoResponse), userState);
        }

        public void CampaignStoreConf(CallBackInfo callBack, C2SCampaignStoreConfRequest request, object userState = null)
        {
            Call("CampaignStoreConf", callBack, request, typeof(C2SCampaignStoreConfResponse), userState);
        }

        public void CampaignTaskInfo(CallBackInfo callBack, C2SCampaignTaskInfoRequest request, object userState = null)
        {
            Call("CampaignTaskInfo", callBack, request, typeof(C2SCampaignTaskInfoResponse), userState);
        }

        public void CampaignTaskReward(CallBackInfo callBack, C2SCampaignTaskRewardRequest request, object userState = null)
        {
            Call("CampaignTaskReward", callBack, request, typeof(C2SCampaignTaskRewardResponse), userState);
        }

        public void CampaignTurnDraw(CallBackInfo callBack, C2SCampaignTurnDrawRequest request, object userState = null)
        {
            Call("CampaignTurnDraw", callBack, request, typeof(C2SCampaignTurnDrawResponse), userState);
        }

        public void CampaignTurnInfo(CallBackInfo callBack, C2SCampaignTurnInfoRequest request, object userState = null)
        {
            Call("CampaignTurnInfo", callBack, request, typeof(C2SCampaignTurnInfoResponse), userState);
        }

        public void CampaignTurnReward(CallBackInfo callBack, C2SCampaignTurnRewardRequest request, object userState = null)
        {
            Call("CampaignTurnReward", callBack, request, typeof(C2SCampaignTurnRewardResponse), userState);
        }
    }

    public partial class C2SCardDrawService : RpcService
    {
        public C2SCardDrawService() : base("CardDraw") { }

        public void CardDrawInfo(CallBackInfo callBack, C2SCardDrawInfoRequest request, object userState = null)
        {
            Call("CardDrawInfo", callBack, request, typeof(C2SCardDrawInfoResponse), userState);
        }

        public void CardDrawTaskReward(CallBackInfo callBack, C2SCardDrawTaskRewardRequest request, object userState = null)
        {
            Call("CardDrawTaskReward", callBack, request, typeof(C2SCardDrawTaskRewardResponse), userState);
        }

        public void DrawCard(CallBackInfo callBack, C2SDrawCardRequest request, object userState = null)
        {
            Call("DrawCard", callBack, request, typeof(C2SDrawCardResponse), userState);
        }

        public void SetWishList(CallBackInfo callBack, C2SSetWishListRequest request, object userState = null)
        {
            Call("SetWishList", callBack, request, typeof(C2SSetWishListResponse), userState);
        }
    }

    public partial class C2SChallengeService : RpcService
    {
        public C2SChallengeService() : base("Challenge") { }

        public void BuyTimes(CallBackInfo callBack, C2SChallengeBuyTimesRequest request, object userState = null)
        {
            Call("BuyTimes", callBack, request, typeof(C2SChallengeBuyTimesResponse), userState);
        }

        public void ChallengeInfo(CallBackInfo callBack, C2SChallengeAllInfoRequest request, object userState = null)
        {
            Call("ChallengeInfo", callBack, request, typeof(C2SChallengeAllInfoResponse), userState);
        }

        public void ChallengePerfectReward(CallBackInfo callBack, C2SChallengePerfectRewardRequest request, object userState = null)
        {
            Call("ChallengePerfectReward", callBack, request, typeof(C2SChallengePerfectRewardResponse), userState);
        }

        public void ContestInfo(CallBackInfo callBack, C2SContestAllInfoRequest request, object userState = null)
        {
            Call("ContestInfo", callBack, request, typeof(C2SContestAllInfoResponse), userState);
        }

        public void FairylandInfo(CallBackInfo callBack, C2SFairylandAllInfoRequest request, object userState = null)
        {
            Call("FairylandInfo", callBack, request, typeof(C2SFairylandAllInfoResponse), userState);
        }

        public void FiveTrialInfo(CallBackInfo callBack, C2SFiveTrialInfoRequest request, object userState = null)
        {
            Call("FiveTrialInfo", callBack, request, typeof(C2SFiveTrialInfoResponse), userState);
        }

        public void FiveTrialWipeout(CallBackInfo callBack, C2SFiveTrialWipeoutRequest request, object userState = null)
        {
            Call("FiveTrialWipeout", callBack, request, typeof(C2SFiveTrialWipeoutResponse), userState);
        }

        public void RunningHeroCopyReward(CallBackInfo callBack, C2SRunningHeroCopyRewardRequest request, object userState = null)
        {
            Call("RunningHeroCopyReward", callBack, request, typeof(C2SRunningHeroCopyRewardResponse), userState);
        }

        public void RunningHeroCopyWipeOut(CallBackInfo callBack, C2SWipeoutRunningHeroRequest request, object userState = null)
        {
            Call("RunningHeroCopyWipeOut", callBack, request, typeof(C2SWipeoutRunningHeroResponse), userState);
        }

        public void RunningHeroInfo(CallBackInfo callBack, C2SRunningHeroAllInfoRequest request, object userState = null)
        {
            Call("RunningHeroInfo", callBack, request, typeof(C2SRunningHeroAllInfoResponse), userState);
        }

        public void RunningHeroPerfectAreaReward(CallBackInfo callBack, C2SRunningHeroPerfectAreaRewardRequest request, object userState = null)
        {
            Call("RunningHeroPerfectAreaReward", callBack, request, typeof(C2SRunningHeroPerfectAreaRewardResponse), userState);
        }

        public void RunningHeroResetCopy(CallBackInfo callBack, C2SRunningHeroResetCopyRequest request, object userState = null)
        {
            Call("RunningHeroResetCopy", callBack, request, typeof(C2SRunningHeroResetCopyResponse), userState);
        }

        public void RunningHeroSetBuddy(CallBackInfo callBack, C2SRunningHeroSetBuddyRequest request, object userState = null)
        {
            Call("RunningHeroSetBuddy", callBack, request, typeof(C2SRunningHeroSetBuddyResponse), userState);
        }

        public void TowerGet(CallBackInfo callBack, C2STowerGetRequest request, object userState = null)
        {
            Call("TowerGet", callBack, request, typeof(C2STowerGetResponse), userState);
        }

        public void TowerReward(CallBackInfo callBack, C2STowerRewardRequest request, object userState = null)
        {
            Call("TowerReward", callBack, request, typeof(C2STowerRewardResponse), userState);
        }

        public void TreasureInfo(CallBackInfo callBack, C2STreasureAllInfoRequest request, object userState = null)
        {
            Call("TreasureInfo", callBack, request, typeof(C2STreasureAllInfoResponse), userState);
        }

        public void Visit(CallBackInfo callBack, C2SChallengeVisitRequest request, object userState = null)
        {
            Call("Visit", callBack, request, typeof(C2SChallengeVisitResponse), userState);
        }

        public void WipeOut(CallBackInfo callBack, C2SChallengeWipeoutRequest request, object userState = null)
        {
            Call("WipeOut", callBack, request, typeof(C2SChallengeWipeoutResponse), userState);
        }

        public void WorldBossInfo(CallBackInfo callBack, C2SWorldBossInfoRequest request, object userState = null)
        {
            Call("WorldBossInfo", callBack, request, typeof(C2SWorldBossInfoResponse), userState);
        }
    }

    public partial class C2SChatService : RpcService
    {
        public C2SChatService() : base("Chat") { }

        public void ChatMessage(CallBackInfo callBack, C2SChatMessageRequest request, object userState = null)
        {
            Call("ChatMessage", callBack, request, typeof(C2SChatMessageResponse), userState);
        }

        public void GetTopMessage(CallBackInfo callBack, C2SGetTopMessageRequest request, object userState = null)
        {
            Call("GetTopMessage", callBack, request, typeof(C2SGetTopMessageResponse), userState);
        }
    }

    public partial class C2SCollectionService : RpcService
    {
        public C2SCollectionService() : base("Collection") { }

        public void ActivateBuddy(CallBackInfo callBack, C2SCollectionActivateBuddyRequest request, object userState = null)
        {
            Call("ActivateBuddy", callBack, request, typeof(C2SCollectionActivateBuddyResponse), userState);
        }

        public void ActivateRelic(CallBackInfo callBack, C2SCollectionActivateRelicRequest request, object userState = null)
        {
            Call("ActivateRelic", callBack, request, typeof(C2SCollectionActivateRelicResponse), userState);
        }

        public void ActivateTies(CallBackInfo callBack, C2SCollectionActivateTiesRequest request, object userState = null)
        {
            Call("ActivateTies", callBack, request, typeof(C2SCollectionActivateTiesResponse), userState);
        }

        public void CollectionInfo(CallBackInfo callBack, C2SCollectionInfoRequest request, object userState = null)
        {
            Call("CollectionInfo", callBack, request, typeof(C2SCollectionInfoResponse), userState);
        }

        public void CollectionTaskReward(CallBackInfo callBack, C2SCollectionTaskRewardRequest request, object userState = null)
        {
            Call("CollectionTaskReward", callBack, request, typeof(C2SCollectionTaskRewardResponse), userState);
        }

        public void GetCollectionPoint(CallBackInfo callBack, C2SGetCollectionPointRequest request, object userState = null)
        {
            Call("GetCollectionPoint", callBack, request, typeof(C2SGetCollectionPointResponse), userState);
        }

        public void LevelUp(CallBackInfo callBack, C2SCollectionLevelUpRequest request, object userState = null)
        {
            Call("LevelUp", callBack, request, typeof(C2SCollectionLevelUpResponse), userState);
        }

        public void RelicReward(CallBackInfo callBack, C2SCollectionRelicRewardRequest request, object userState = null)
        {
            Call("RelicReward", callBack, request, typeof(C2SCollectionRelicRewardResponse), userState);
        }
    }

    public partial class C2SCommonService : RpcService
    {
        public C2SCommonService() : base("Common") { }

        public void HotMisc(CallBackInfo callBack, C2SHotMiscRequest request, object userState = null)
        {
            Call("HotMisc", callBack, request, typeof(C2SHotMiscResponse), userState);
        }
    }

    public partial class C2SCopyService : RpcService
    {
        public C2SCopyService() : base("Copy") { }

        public void CopyAllInfo(CallBackInfo callBack, C2SCopyAllInfoRequest request, object userState = null)
        {
            Call("CopyAllInfo", callBack, request, typeof(C2SCopyAllInfoResponse), userState);
        }

        public void DrawGroupReward(CallBackInfo callBack, C2SCopyDrawGroupRewardRequest request, object userState = null)
        {
            Call("DrawGroupReward", callBack, request, typeof(C2SCopyDrawGroupRewardResponse), userState);
        }

        public void GroupPos(CallBackInfo callBack, C2SGroupPosRequest request, object userState = null)
        {
            Call("GroupPos", callBack, request, typeof(C2SGroupPosResponse), userState);
        }

        public void GroupUnlockAnimation(CallBackInfo callBack, C2SGroupUnlockAnimationRequest request, object userState = null)
        {
            Call("GroupUnlockAnimation", callBack, request, typeof(C2SGroupUnlockAnimationResponse), userState);
        }

        public void ThreeStarReward(CallBackInfo callBack, C2SCopyThreeStarRewardRequest request, object userState = null)
        {
            Call("ThreeStarReward", callBack, request, typeof(C2SCopyThreeStarRewardResponse), userState);
        }
    }

    public partial class C2SDynamicService : RpcService
    {
        public C2SDynamicService() : base("Dynamic") { }

        public void DrawSectionReward(CallBackInfo callBack, C2SDrawSectionRewardRequest request, object userState = null)
        {
            Call("DrawSectionReward", callBack, request, typeof(C2SDrawSectionRewardResponse), userState);
        }

        public void LevelTeamAllInfo(CallBackInfo callBack, C2SLevelTeamAllInfoRequest request, object userState = null)
        {
            Call("LevelTeamAllInfo", callBack, request, typeof(C2SLevelTeamAllInfoResponse), userState);
        }

        public void PKAllInfo(CallBackInfo callBack, C2SPKAllInfoRequest request, object userState = null)
        {
            Call("PKAllInfo", callBack, request, typeof(C2SPKAllInfoResponse), userState);
        }

        public void TopSportsInfo(CallBackInfo callBack, C2STopSportsAllInfoRequest request, object userState = null)
        {
            Call("TopSportsInfo", callBack, request, typeof(C2STopSportsAllInfoResponse), userState);
        }
    }

    public partial class C2SGateChtService : RpcService
    {
        public C2SGateChtService() : base("GateCht") { }

        public void Auth(CallBackInfo callBack, C2ChtAuthRequest request, object userState = null)
        {
            Call("Auth", callBack, request, typeof(C2ChtAuthResponse), userState);
        }

        public void EnterRoom(CallBackInfo callBack, C2ChtEnterRoomRequest request, object userState = null)
        {
            Call("EnterRoom", callBack, request, typeof(C2ChtEnterRoomResponse), userState);
        }

        public void LeaveRoom(CallBackInfo callBack, C2ChtLeaveRoomRequest request, object userState = null)
        {
            Call("LeaveRoom", callBack, request, typeof(C2ChtLeaveRoomResponse), userState);
        }
    }

    public partial class C2SGateService : RpcService
    {
        public C2SGateService() : base("Gate") { }

        public void CloseSession(CallBackInfo callBack, C2NCloseSessionRequest request, object userState = null)
        {
            Call("CloseSession", callBack, request, typeof(C2NCloseSessionResponse), userState);
        }
    }

    public partial class C2SGMSService : RpcService
    {
        public C2SGMSService() : base("GMS") { }

        public void GmCmd(CallBackInfo callBack, C2SGmCmdRequest request, object userState = null)
        {
            Call("GmCmd", callBack, request, typeof(C2SGmCmdResponse), userState);
        }
    }

    public partial class C2SGuideService : RpcService
    {
        public C2SGuideService() : base("Guide") { }

        public void SettingsInfo(CallBackInfo callBack, C2SGuideSettingsInfoRequest request, object userState = null)
        {
            Call("SettingsInfo", callBack, request, typeof(C2SGuideSettingsInfoResponse), userState);
        }
    }

    public partial class C2SGuildService : RpcService
    {
        public C2SGuildService() : base("Guild") { }

        public void ApplyGuild(CallBackInfo callBack, C2SGuildApplyGuildRequest request, object userState = null)
        {
            Call("ApplyGuild", callBack, request, typeof(C2SGuildApplyGuildResponse), userState);
        }

        public void ApplyList(CallBackInfo callBack, C2SGuildApplyListRequest request, object userState = null)
        {
            Call("ApplyList", callBack, request, typeof(C2SGuildApplyListResponse), userState);
        }

        public void AppointMember(CallBackInfo callBack, C2SGuildAppointMemberRequest request, object userState = null)
        {
            Call("AppointMember", callBack, request, typeof(C2SGuildAppointMemberResponse), userState);
        }

        public void AuditList(CallBackInfo callBack, C2SGuildAuditListRequest request, object userState = null)
        {
            Call("AuditList", callBack, request, typeof(C2SGuildAuditListResponse), userState);
        }

        public void BattleTimesInfo(CallBackInfo callBack, C2SGuildBattleTimesInfoRequest request, object userState = null)
        {
            Call("BattleTimesInfo", callBack, request, typeof(C2SGuildBattleTimesInfoResponse), userState);
        }

        public void ChangeAnnouncement(CallBackInfo callBack, C2SGuildChangeAnnouncementRequest request, object userState = null)
        {
            Call("ChangeAnnouncement", callBack, request, typeof(C2SGuildChangeAnnouncementResponse), userState);
        }

        public void CopyAllInfo(CallBackInfo callBack, C2SGuildCopyAllInfoRequest request, object userState = null)
        {
            Call("CopyAllInfo", callBack, request, typeof(C2SGuildCopyAllInfoResponse), userState);
        }

        public void CreateGuild(CallBackInfo callBack, C2SGuildCreateGuildRequest request, object userState = null)
        {
            Call("CreateGuild", callBack, request, typeof(C2SGuildCreateGuildResponse), userState);
        }

        public void DamageRank(CallBackInfo callBack, C2SGuildDamageRankRequest request, object userState = null)
        {
            Call("DamageRank", callBack, request, typeof(C2SGuildDamageRankResponse), userState);
        }

        public void DamageRankThumbsUp(CallBackInfo callBack, C2SGuildDamageRankThumbsUpRequest request, object userState = null)
        {
            Call("DamageRankThumbsUp", callBack, request, typeof(C2SGuildDamageRankThumbsUpResponse), userState);
        }

        public void DismissMember(CallBackInfo callBack, C2SGuildDismissMemberRequest request, object userState = null)
        {
            Call("DismissMember", callBack, request, typeof(C2SGuildDismissMemberResponse), userState);
        }

        public void Donate(CallBackInfo callBack, C2SGuildDonateRequest request, object userState = null)
        {
            Call("Donate", callBack, request, typeof(C2SGuildDonateResponse), userState);
        }

        public void EventInfo(CallBackInfo callBack, C2SGuildEventInfoRequest request, object userState = null)
        {
            Call("EventInfo", callBack, request, typeof(C2SGuildEventInfoResponse), userState);
        }

        public void ExerciseSkillInfo(CallBackInfo callBack, C2SGuildExerciseSkillInfoRequest request, object userState = null)
        {
            Call("ExerciseSkillInfo", callBack, request, typeof(C2SGuildExerciseSkillInfoResponse), userState);
        }

        public void GuildChallengeInfo(CallBackInfo callBack, C2SGuildChallengeInfoRequest request, object userState = null)
        {
            Call("GuildChallengeInfo", callBack, request, typeof(C2SGuildChallengeInfoResponse), userState);
        }

        public void GuildChangeName(CallBackInfo callBack, C2SGuildChangeNameRequest request, object userState = null)
        {
            Call("GuildChangeName", callBack, request, typeof(C2SGuildChangeNameResponse), userState);
        }

        public void GuildInfo(CallBackInfo callBack, C2SGuildGuildInfoRequest request, object userState = null)
        {
            Call("GuildInfo", callBack, request, typeof(C2SGuildGuildInfoResponse), userState);
        }

        public void GuildList(CallBackInfo callBack, C2SGuildGuildListRequest request, object userState = null)
        {
            Call("GuildList", callBack, request, typeof(C2SGuildGuildListResponse), userState);
        }

        public void GuildTreasureReward(CallBackInfo callBack, C2SGuildTreasureRewardRequest request, object userState = null)
        {
            Call("GuildTreasureReward", callBack, request, typeof(C2SGuildTreasureRewardResponse), userState);
        }

        public void MarkHeroesWarCity(CallBackInfo callBack, C2SGuildMarkHeroesWarCityRequest request, object userState = null)
        {
            Call("MarkHeroesWarCity", callBack, request, typeof(C2SGuildMarkHeroesWarCityResponse), userState);
        }

        public void MemberList(CallBackInfo callBack, C2SGuildMemberListRequest request, object userState = null)
        {
            Call("MemberList", callBack, request, typeof(C2SGuildMemberListResponse), userState);
        }

        public void ProgressReward(CallBackInfo callBack, C2SGuildProgressRewardRequest request, object userState = null)
        {
            Call("ProgressReward", callBack, request, typeof(C2SGuildProgressRewardResponse), userState);
        }

        public void QuitGuild(CallBackInfo callBack, C2SGuildQuitGuildRequest request, object userState = null)
        {
            Call("QuitGuild", callBack, request, typeof(C2SGuildQuitGuildResponse), userState);
        }

        public void ReplyApply(CallBackInfo callBack, C2SGuildReplyApplyRequest request, object userState = null)
        {
            Call("ReplyApply", callBack, request, typeof(C2SGuildReplyApplyResponse), userState);
        }

        public void TransferLeader(CallBackInfo callBack, C2SGuildTransferLeaderRequest request, object userState = null)
        {
            Call("TransferLeader", callBack, request, typeof(C2SGuildTransferLeaderResponse), userState);
        }

        public void UpgradeExerciseSkill(CallBackInfo callBack, C2SGuildUpgradeExerciseSkillRequest request, object userState = null)
        {
            Call("UpgradeExerciseSkill", callBack, request, typeof(C2SGuildUpgradeExerciseSkillResponse), userState);
        }
    }

    public partial class C2SHeroesWarService : RpcService
    {
        public C2SHeroesWarService() : base("HeroesWar") { }

        public void GetHeroesWarInfo(CallBackInfo callBack, C2SHeroesWarInfoRequest request, object userState = null)
        {
            Call("GetHeroesWarInfo", callBack, request, typeof(C2SHeroesWarInfoResponse), userState);
        }

        public void HeroesWarBattle(CallBackInfo callBack, C2SHeroesWarBattleRequest request, object userState = null)
        {
            Call("HeroesWarBattle", callBack, request, typeof(C2SHeroesWarBattleResponse), userState);
        }

        public void HeroesWarBattleRecord(CallBackInfo callBack, C2SHeroesWarBattleRecordRequest request, object userState = null)
        {
            Call("HeroesWarBattleRecord", callBack, request, typeof(C2SHeroesWarBattleRecordResponse), userState);
        }

        public void HeroesWarBuyTimes(CallBackInfo callBack, C2SHeroesWarBuyTimesRequest request, object userState = null)
        {
            Call("HeroesWarBuyTimes", callBack, request, typeof(C2SHeroesWarBuyTimesResponse), userState);
        }

        public void HeroesWarChangeBuddy(CallBackInfo callBack, C2SHeroesWarChangeBuddyRequest request, object userState = null)
        {
            Call("HeroesWarChangeBuddy", callBack, request, typeof(C2SHeroesWarChangeBuddyResponse), userState);
        }

        public void HeroesWarCheckLock(CallBackInfo callBack, C2SHeroesWarCheckLockRequest request, object userState = null)
        {
            Call("HeroesWarCheckLock", callBack, request, typeof(C2SHeroesWarCheckLockResponse), userState);
        }

        public void HeroesWarCityInfo(CallBackInfo callBack, C2SHeroesWarCityInfoRequest request, object userState = null)
        {
            Call("HeroesWarCityInfo", callBack, request, typeof(C2SHeroesWarCityInfoResponse), userState);
        }

        public void HeroesWarClearCityCD(CallBackInfo callBack, C2SHeroesWarClearCityCdRequest request, object userState = null)
        {
            Call("HeroesWarClearCityCD", callBack, request, typeof(C2SHeroesWarClearCityCdResponse), userState);
        }

        public void HeroesWarCompareFight(CallBackInfo callBack, C2SHeroesWarCompareFightRequest request, object userState = null)
        {
            Call("HeroesWarCompareFight", callBack, request, typeof(C2SHeroesWarCompareFightResponse), userState);
        }

        public void HeroesWarIgnoreBattle(CallBackInfo callBack, C2SHeroesWarIgnoreBattleRequest request, object userState = null)
        {
            Call("HeroesWarIgnoreBattle", callBack, request, typeof(C2SHeroesWarIgnoreBattleResponse), userState);
        }

        public void HeroesWarPlayerBattleRecord(CallBackInfo callBack, C2SHeroesWarPlayerBattleRecordRequest request, object userState = null)
        {
            Call("HeroesWarPlayerBattleRecord", callBack, request, typeof(C2SHeroesWarPlayerBattleRecordResponse), userState);
        }

        public void HeroesWarRank(CallBackInfo callBack, C2SHeroesWarRankGetRequest request, object userState = null)
        {
            Call("HeroesWarRank", callBack, request, typeof(C2SHeroesWarRankGetResponse), userState);
        }

        public void HeroesWarTroopFight(CallBackInfo callBack, C2SHeroesWarTroopFightRequest request, object userState = null)
        {
            Call("HeroesWarTroopFight", callBack, request, typeof(C2SHeroesWarTroopFightResponse), userState);
        }
    }

    public partial class C2SItemService : RpcService
    {
        public C2SItemService() : base("Item") { }

        public void ClickItem(CallBackInfo callBack, C2SItemClickRequest request, object userState = null)
        {
            Call("ClickItem", callBack, request, typeof(C2SItemClickResponse), userState);
        }

        public void CombieItem(CallBackInfo callBack, C2SItemCombieRequest request, object userState = null)
        {
            Call("CombieItem", callBack, request, typeof(C2SItemCombieResponse), userState);
        }

        public void DecomposeFightSoul(CallBackInfo callBack, C2SItemDecomposeFightSoulRequest request, object userState = null)
        {
            Call("DecomposeFightSoul", callBack, request, typeof(C2SItemDecomposeFightSoulResponse), userState);
        }

        public void DemonDecompose(CallBackInfo callBack, C2SDemonDecomposeRequest request, object userState = null)
        {
            Call("DemonDecompose", callBack, request, typeof(C2SDemonDecomposeResponse), userState);
        }

        public void DemonLevelUp(CallBackInfo callBack, C2SDemonLevelUpRequest request, object userState = null)
        {
            Call("DemonLevelUp", callBack, request, typeof(C2SDemonLevelUpResponse), userState);
        }

        public void FightSoulScoreLevelUp(CallBackInfo callBack, C2SFightSoulScoreLevelUpRequest request, object userState = null)
        {
            Call("FightSoulScoreLevelUp", callBack, request, typeof(C2SFightSoulScoreLevelUpResponse), userState);
        }

        public void FightSoulScoreStarUp(CallBackInfo callBack, C2SFightSoulScoreStarUpRequest request, object userState = null)
        {
            Call("FightSoulScoreStarUp", callBack, request, typeof(C2SFightSoulScoreStarUpResponse), userState);
        }

        public void FightSoulStarUp(CallBackInfo callBack, C2SFightSoulStarUpRequest request, object userState = null)
        {
            Call("FightSoulStarUp", callBack, request, typeof(C2SFightSoulStarUpResponse), userState);
        }

        public void ForgeInfo(CallBackInfo callBack, C2SItemForgeAllInfoRequest request, object userState = null)
        {
            Call("ForgeInfo", callBack, request, typeof(C2SItemForgeAllInfoResponse), userState);
        }

        public void OnekeyCombineStone(CallBackInfo callBack, C2SOnekeyCombineStoneRequest request, object userState = null)
        {
            Call("OnekeyCombineStone", callBack, request, typeof(C2SOnekeyConmbineStoneResponse), userState);
        }

        public void PutGateOnBattle(CallBackInfo callBack, C2SItemPutGateOnBattleRequest request, object userState = null)
        {
            Call("PutGateOnBattle", callBack, request, typeof(C2SItemPutGateOnBattleResponse), userState);
        }

        public void SellItem(CallBackInfo callBack, C2SItemSellRequest request, object userState = null)
        {
            Call("SellItem", callBack, request, typeof(C2SItemSellResponse), userState);
        }

        public void UpgradeFightSoul(CallBackInfo callBack, C2SItemUpgradeFightSoulRequest request, object userState = null)
        {
            Call("UpgradeFightSoul", callBack, request, typeof(C2SItemUpgradeFightSoulResponse), userState);
        }

        public void UseItem(CallBackInfo callBack, C2SItemUseRequest request, object userState = null)
        {
            Call("UseItem", callBack, request, typeof(C2SItemUseResponse), userState);
        }
    }

    public partial class C2SLobbyService : RpcService
    {
        public C2SLobbyService() : base("Lobby") { }

        public void CancelMatch(CallBackInfo callBack, C2SLobbyCancelMatchRequest request, object userState = null)
        {
            Call("CancelMatch", callBack, request, typeof(C2SLobbyCancelMatchResponse), userState);
        }

        public void ChangeFightScoreLimit(CallBackInfo callBack, C2SLobbyChangeFightScoreLimitRequest request, object userState = null)
        {
            Call("ChangeFightScoreLimit", callBack, request, typeof(C2SLobbyChangeFightScoreLimitResponse), userState);
        }

        public void CreateLobbyRoom(CallBackInfo callBack, C2SLobbyCreateLobbyRoomRequest request, object userState = null)
        {
            Call("CreateLobbyRoom", callBack, request, typeof(C2SLobbyCreateLobbyRoomResponse), userState);
        }

        public void Invite(CallBackInfo callBack, C2SLobbyInviteRequest request, object userState = null)
        {
            Call("Invite", callBack, request, typeof(C2SLobbyInviteResponse), userState);
        }

        public void JoinLobbyRoom(CallBackInfo callBack, C2SLobbyJoinLobbyRoomRequest request, object userState = null)
        {
            Call("JoinLobbyRoom", callBack, request, typeof(C2SLobbyJoinLobbyRoomResponse), userState);
        }

        public void Kick(CallBackInfo callBack, C2SLobbyKickRequest request, object userState = null)
        {
            Call("Kick", callBack, request, typeof(C2SLobbyKickResponse), userState);
        }

        public void LeaveLobbyRoom(CallBackInfo callBack, C2SLobbyLeaveLobbyRoomRequest request, object userState = null)
        {
            Call("LeaveLobbyRoom", callBack, request, typeof(C2SLobbyLeaveLobbyRoomResponse), userState);
        }

        public void Ready(CallBackInfo callBack, C2SLobbyReadyRequest request, object userState = null)
        {
            Call("Ready", callBack, request, typeof(C2SLobbyReadyResponse), userState);
        }

        public void RemindReady(CallBackInfo callBack, C2SLobbyRemindReadyRequest request, object userState = null)
        {
            Call("RemindReady", callBack, request, typeof(C2SLobbyRemindReadyResponse), userState);
        }

        public void ReplyInvite(CallBackInfo callBack, C2SLobbyReplyInviteRequest request, object userState = null)
        {
            Call("ReplyInvite", callBack, request, typeof(C2SLobbyReplyInviteResponse), userState);
        }

        public void RoomInfoList(CallBackInfo callBack, C2SLobbyRoomInfoListRequest request, object userState = null)
        {
            Call("RoomInfoList", callBack, request, typeof(C2SLobbyRoomInfoListResponse), userState);
        }

        public void StartMatch(CallBackInfo callBack, C2SLobbyStartMatchRequest request, object userState = null)
        {
            Call("StartMatch", callBack, request, typeof(C2SLobbyStartMatchResponse), userState);
        }

        public void WatchEnter(CallBackInfo callBack, C2SLobbyWatchEnterRequest request, object userState = null)
        {
            Call("WatchEnter", callBack, request, typeof(C2SLobbyWatchEnterResponse), userState);
        }
    }

    public partial class C2SLuckPackService : RpcService
    {
        public C2SLuckPackService() : base("LuckPack") { }

        public void LuckPackBuy(CallBackInfo callBack, C2SLuckPackBuyRequest request, object userState = null)
        {
            Call("LuckPackBuy", callBack, request, typeof(C2SLuckPackBuyResponse), userState);
        }

        public void LuckPackFree(CallBackInfo callBack, C2SLuckPackFreeRequest request, object userState = null)
        {
            Call("LuckPackFree", callBack, request, typeof(C2SLuckPackFreeResponse), userState);
        }
    }

    public partial class C2SMailService : RpcService
    {
        public C2SMailService() : base("Mail") { }

        public void DeleteMail(CallBackInfo callBack, C2SDeleteMailRequest request, object userState = null)
        {
            Call("DeleteMail", callBack, request, typeof(C2SDeleteMailResponse), userState);
        }

        public void GetMailReward(CallBackInfo callBack, C2SGetMailRewardRequest request, object userState = null)
        {
            Call("GetMailReward", callBack, request, typeof(C2SGetMailRewardResponse), userState);
        }

        public void MailList(CallBackInfo callBack, C2SMailListRequest request, object userState = null)
        {
            Call("MailList", callBack, request, typeof(C2SMailListResponse), userState);
        }

        public void ReadMail(CallBackInfo callBack, C2SReadMailRequest request, object userState = null)
        {
            Call("ReadMail", callBack, request, typeof(C2SReadMailResponse), userState);
        }
    }

    public partial class C2SMallService : RpcService
    {
        public C2SMallService() : base("Mall") { }

        public void MallBuy(CallBackInfo callBack, C2SMallBuyRequest request, object userState = null)
        {
            Call("MallBuy", callBack, request, typeof(C2SMallBuyResponse), userState);
        }

        public void MallInfo(CallBackInfo callBack, C2SMallInfoRequest request, object userState = null)
        {
            Call("MallInfo", callBack, request, typeof(C2SMallInfoResponse), userState);
        }

        public void MallList(CallBackInfo callBack, C2SMallListRequest request, object userState = null)
        {
            Call("MallList", callBack, request, typeof(C2SMallListResponse), userState);
        }
    }

    public partial class C2SMasterService : RpcService
    {
        public C2SMasterService() : base("Master") { }

        public void EnableFightSoulScheme(CallBackInfo callBack, C2SMasterEnableFightSoulSchemeRequest request, object userState = null)
        {
            Call("EnableFightSoulScheme", callBack, request, typeof(C2SMasterEnableFightSoulSchemeResponse), userState);
        }

        public void EquipElevation(CallBackInfo callBack, C2SMasterEquipElevationRequest request, object userState = null)
        {
            Call("EquipElevation", callBack, request, typeof(C2SMasterEquipElevationResponse), userState);
        }

        public void GetAllItem(CallBackInfo callBack, C2SMasterGetAllRequest request, object userState = null)
        {
            Call("GetAllItem", callBack, request, typeof(C2SMasterGetAllResponse), userState);
        }

        public void HeadFrameActive(CallBackInfo callBack, C2SHeadFrameActiveRequest request, object userState = null)
        {
            Call("HeadFrameActive", callBack, request, typeof(C2SHeadFrameActiveResponse), userState);
        }

        public void HeadFramePutOff(CallBackInfo callBack, C2SHeadFramePutOffRequest request, object userState = null)
        {
            Call("HeadFramePutOff", callBack, request, typeof(C2SHeadFramePutOffResponse), userState);
        }

        public void HeadFramePutOn(CallBackInfo callBack, C2SHeadFramePutOnRequest request, object userState = null)
        {
            Call("HeadFramePutOn", callBack, request, typeof(C2SHeadFramePutOnResponse), userState);
        }

        public void InlayStone(CallBackInfo callBack, C2SMasterInlayStoneRequest request, object userState = null)
        {
            Call("InlayStone", callBack, request, typeof(C2SMasterInlayStoneResponse), userState);
        }

        public void IntensifyEquip(CallBackInfo callBack, C2SMasterIntensifyEquipRequest request, object userState = null)
        {
            Call("IntensifyEquip", callBack, request, typeof(C2SMasterIntensifyEquipResponse), userState);
        }

        public void OneKeyIntensifyEquip(CallBackInfo callBack, C2SMasterOneKeyIntensifyEquipRequest request, object userState = null)
        {
            Call("OneKeyIntensifyEquip", callBack, request, typeof(C2SMasterOneKeyIntensifyEquipResponse), userState);
        }

        public void OneKeyPutOnFightSoul(CallBackInfo callBack, C2SMasterOneKeyPutOnFightSoulRequest request, object userState = null)
        {
            Call("OneKeyPutOnFightSoul", callBack, request, typeof(C2SMasterOneKeyPutOnFightSoulResponse), userState);
        }

        public void PutDownFightSoul(CallBackInfo callBack, C2SMasterPutDownFightSoulRequest request, object userState = null)
        {
            Call("PutDownFightSoul", callBack, request, typeof(C2SMasterPutDownFightSoulResponse), userState);
        }

        public void PutOnFightSoul(CallBackInfo callBack, C2SMasterPutOnFightSoulRequest request, object userState = null)
        {
            Call("PutOnFightSoul", callBack, request, typeof(C2SMasterPutOnFightSoulResponse), userState);
        }

        public void TitleActive(CallBackInfo callBack, C2STitleActiveRequest request, object userState = null)
        {
            Call("TitleActive", callBack, request, typeof(C2STitleActiveResponse), userState);
        }

        public void TitlePutOff(CallBackInfo callBack, C2STitlePutOffRequest request, object userState = null)
        {
            Call("TitlePutOff", callBack, request, typeof(C2STitlePutOffResponse), userState);
        }

        public void TitlePutOn(CallBackInfo callBack, C2STitlePutOnRequest request, object userState = null)
        {
            Call("TitlePutOn", callBack, request, typeof(C2STitlePutOnResponse), userState);
        }

        public void UpgradeExpert(CallBackInfo callBack, C2SUpgradeExpertInfoRequest request, object userState = null)
        {
            Call("UpgradeExpert", callBack, request, typeof(C2SUpgradeExpertInfoResponse), userState);
        }

        public void UpgradeStone(CallBackInfo callBack, C2SMasterUpgradeStoneRequest request, object userState = null)
        {
            Call("UpgradeStone", callBack, request, typeof(C2SMasterUpgradeStoneResponse), userState);
        }

        public void WuXingLuLevelUp(CallBackInfo callBack, C2SMasterWuXingLuLevelUpRequest request, object userState = null)
        {
            Call("WuXingLuLevelUp", callBack, request, typeof(C2SMasterWuXingLuLevelUpResponse), userState);
        }

        public void WuXingLuStarUp(CallBackInfo callBack, C2SMasterWuXingLuStarUpRequest request, object userState = null)
        {
            Call("WuXingLuStarUp", callBack, request, typeof(C2SMasterWuXingLuStarUpResponse), userState);
        }

        public void WuXingLuStudyUp(CallBackInfo callBack, C2SMasterWuXingLuStudyUpRequest request, object userState = null)
        {
            Call("WuXingLuStudyUp", callBack, request, typeof(C2SMasterWuXingLuStudyUpResponse), userState);
        }
    }

    public partial class C2SMatrixService : RpcService
    {
        public C2SMatrixService() : base("Matrix") { }

        public void EnableMatrix(CallBackInfo callBack, EnableMatrixRequest request, object userState = null)
        {
            Call("EnableMatrix", callBack, request, typeof(EnableMatrixResponse), userState);
        }

        public void GetMatrix(CallBackInfo callBack, C2SMatrixGetRequest request, object userState = null)
        {
            Call("GetMatrix", callBack, request, typeof(C2SMatrixGetResponse), userState);
        }

        public void Select(CallBackInfo callBack, C2SMatrixSelectRequest request, object userState = null)
        {
            Call("Select", callBack, request, typeof(C2SMatrixSelectResponse), userState);
        }

        public void UpdateMatrix(CallBackInfo callBack, UpdateMatrixRequest request, object userState = null)
        {
            Call("UpdateMatrix", callBack, request, typeof(UpdateMatrixResponse), userState);
        }
    }

    public partial class C2SMissionService : RpcService
    {
        public C2SMissionService() : base("Mission") { }

        public void SubmitCommonMission(CallBackInfo callBack, C2SSubmitCommonMissionRequest request, object userState = null)
        {
            Call("SubmitCommonMission", callBack, request, typeof(C2SSubmitCommonMissionResponse), userState);
        }
    }

    public partial class C2SNpcService : RpcService
    {
        public C2SNpcService() : base("Npc") { }

        public void GetNpcList(CallBackInfo callBack, C2SGetNpcListRequest request, object userState = null)
        {
            Call("GetNpcList", callBack, request, typeof(C2SGetNpcListResponse), userState);
        }

        public void GetScenarioPerformInfo(CallBackInfo callBack, C2SGetScenarioPerformRequest request, object userState = null)
        {
            Call("GetScenarioPerformInfo", callBack, request, typeof(C2SGetScenarioPerformResponse), userState);
        }
    }

    public partial class C2SPeriodService : RpcService
    {
        public C2SPeriodService() : base("Period") { }

        public void ActivationReward(CallBackInfo callBack, C2SPeriodMissionActivationRewardRequest request, object userState = null)
        {
            Call("ActivationReward", callBack, request, typeof(C2SPeriodMissionActivationRewardResponse), userState);
        }
    }

    public partial class C2SPlayerService : RpcService
    {
        public C2SPlayerService() : base("Player") { }

        public void ChangeName(CallBackInfo callBack, C2SPlayerChangeNameRequest request, object userState = null)
        {
            Call("ChangeName", callBack, request, typeof(C2SPlayerChangeNameResponse), userState);
        }

        public void ClientLanguage(CallBackInfo callBack, C2SPlayerClientLanguageRequest request, object userState = null)
        {
            Call("ClientLanguage", callBack, request, typeof(C2SPlayerClientLanguageResponse), userState);
        }

        public void HeadIconChange(CallBackInfo callBack, C2SHeadIconRequest request, object userState = null)
        {
            Call("HeadIconChange", callBack, request, typeof(C2SHeadIconResponse), userState);
        }

        public void ImageChange(CallBackInfo callBack, C2SImageRequest request, object userState = null)
        {
            Call("ImageChange", callBack, request, typeof(C2SImageResponse), userState);
        }

        public void Profile(CallBackInfo callBack, C2SPlayerProfileRequest request, object userState = null)
        {
            Call("Profile", callBack, request, typeof(C2SPlayerProfileResponse), userState);
        }

        public void RandName(CallBackInfo callBack, C2SPlayerRandNameRequest request, object userState = null)
        {
            Call("RandName", callBack, request, typeof(C2SPlayerRandNameResponse), userState);
        }
    }

    public partial class C2SProfileService : RpcService
    {
        public C2SProfileService() : base("Profile") { }

        public void GetMasterIconInfo(CallBackInfo callBack, C2SGetMasterIconInfoRequest request, object userState = null)
        {
            Call("GetMasterIconInfo", callBack, request, typeof(C2SGetMasterIconInfoResponse), userState);
        }

        public void GetMasterInfo(CallBackInfo callBack, C2SGetMasterInfoRequest request, object userState = null)
        {
            Call("GetMasterInfo", callBack, request, typeof(C2SGetMasterInfoResponse), userState);
        }

        public void GetProfiles(CallBackInfo callBack, C2SGetProfilesRequest request, object userState = null)
        {
            Call("GetProfiles", callBack, request, typeof(C2SGetProfilesResponse), userState);
        }
    }

    public partial class C2SRankService : RpcService
    {
        public C2SRankService() : base("Rank") { }

        public void GetRank2(CallBackInfo callBack, C2SGetRank2Request request, object userState = null)
        {
            Call("GetRank2", callBack, request, typeof(C2SGetRank2Response), userState);
        }
    }

    public partial class C2SRedPointService : RpcService
    {
        public C2SRedPointService() : base("RedPoint") { }

        public void RedPointGet(CallBackInfo callBack, C2SRedPointInfoRequest request, object userState = null)
        {
            Call("RedPointGet", callBack, request, typeof(C2SRedPointInfoResponse), userState);
        }
    }

    public partial class C2SSignService : RpcService
    {
        public C2SSignService() : base("Sign") { }

        public void DaysInfo(CallBackInfo callBack, C2SDaysInfoRequest request, object userState = null)
        {
            Call("DaysInfo", callBack, request, typeof(C2SDaysInfoResponse), userState);
        }

        public void DaysReward(CallBackInfo callBack, C2SDaysRewardRequest request, object userState = null)
        {
            Call("DaysReward", callBack, request, typeof(C2SDaysRewardResponse), userState);
        }

        public void EvalutionInfo(CallBackInfo callBack, C2SEvalutionInfoRequest request, object userState = null)
        {
            Call("EvalutionInfo", callBack, request, typeof(C2SEvalutionInfoResponse), userState);
        }

        public void ThewRewardInfo(CallBackInfo callBack, C2SThewRewardInfoRequest request, object userState = null)
        {
            Call("ThewRewardInfo", callBack, request, typeof(C2SThewRewardInfoResponse), userState);
        }
    }

    public partial class C2SSLBSService : RpcService
    {
        public C2SSLBSService() : base("SLBS") { }

        public void AdvertisementInfo(CallBackInfo callBack, C2SAdvertisementInfoRequest request, object userState = null)
        {
            Call("AdvertisementInfo", callBack, request, typeof(C2SAdvertisementInfoResponse), userState);
        }

        public void CheckLogin(CallBackInfo callBack, C2SCheckLoginRequest request, object userState = null)
        {
            Call("CheckLogin", callBack, request, typeof(C2SCheckLoginResponse), userState);
        }

        public void Login(CallBackInfo callBack, C2SLoginRequest request, object userState = null)
        {
            Call("Login", callBack, request, typeof(C2SLoginResponse), userState);
        }

        public void SystemOpenIds(CallBackInfo callBack, C2SSystemOpenIdsRequest request, object userState = null)
        {
            Call("SystemOpenIds", callBack, request, typeof(C2SSystemOpenIdsResponse), userState);
        }
    }

    public partial class C2SSMBSService : RpcService
    {
        public C2SSMBSService() : base("SMBS") { }

        public void CancelMatch(CallBackInfo callBack, C2SMatchmakingCancelMatchRequest request, object userState = null)
        {
            Call("CancelMatch", callBack, request, typeof(S2CMatchmakingCancelMatchResponse), userState);
        }

        public void CreateWaitingRoom(CallBackInfo callBack, C2SMatchmakingCreateWaitingRoomRequest request, object userState = null)
        {
            Call("CreateWaitingRoom", callBack, request, typeof(C2SMatchmakingCreateWaitingRoomResponse), userState);
        }

        public void RecentTeamers(CallBackInfo callBack, C2SRecentTeamersRequest request, object userState = null)
        {
            Call("RecentTeamers", callBack, request, typeof(S2CRecentTeamersResponse), userState);
        }

        public void StartMatch(CallBackInfo callBack, C2SMatchmakingStartMatchRequest request, object userState = null)
        {
            Call("StartMatch", callBack, request, typeof(C2SMatchmakingStartMatchResponse), userState);
        }
    }

    public partial class C2SStoreService : RpcService
    {
        public C2SStoreService() : base("Store") { }

        public void BuyItem(CallBackInfo callBack, C2SStoreBuyItemRequest request, object userState = null)
        {
            Call("BuyItem", callBack, request, typeof(C2SStoreBuyItemResponse), userState);
        }

        public void StoreInfo(CallBackInfo callBack, C2SStoreInfoRequest request, object userState = null)
        {
            Call("StoreInfo", callBack, request, typeof(C2SStoreInfoResponse), userState);
        }
    }

    public partial class C2STopSportsFinalService : RpcService
    {
        public C2STopSportsFinalService() : base("TopSportsFinal") { }

        public void TopSportsExchangeCamp(CallBackInfo callBack, C2STopSportsExchangeCampReqeust request, object userState = null)
        {
            Call("TopSportsExchangeCamp", callBack, request, typeof(C2STopSportsExchangeCampResponse), userState);
        }

        public void TopSportsFinalEnter(CallBackInfo callBack, C2STopSportsFinalEnterRequest request, object userState = null)
        {
            Call("TopSportsFinalEnter", callBack, request, typeof(C2STopSportsFinalEnterResponse), userState);
        }

        public void TopSportsFinalInvite(CallBackInfo callBack, C2STopSportsFinalInviteRequest request, object userState = null)
        {
            Call("TopSportsFinalInvite", callBack, request, typeof(C2STopSportsFinalInviteResponse), userState);
        }

        public void TopSportsFinalKick(CallBackInfo callBack, C2STopSportsFinalKickRequest request, object userState = null)
        {
            Call("TopSportsFinalKick", callBack, request, typeof(C2STopSportsFinalKickResponse), userState);
        }

        public void TopSportsFinalLeave(CallBackInfo callBack, C2STopSportsFinalLeaveRequest request, object userState = null)
        {
            Call("TopSportsFinalLeave", callBack, request, typeof(C2STopSportsFinalLeaveResponse), userState);
        }

        public void TopSportsFinalModifyScore(CallBackInfo callBack, C2STopSportsFinalModifyScoreRequest request, object userState = null)
        {
            Call("TopSportsFinalModifyScore", callBack, request, typeof(C2STopSportsFinalModifyScoreResponse), userState);
        }

        public void TopSportsFinalPlayerList(CallBackInfo callBack, C2STopSportsFinalPlayersRequest request, object userState = null)
        {
            Call("TopSportsFinalPlayerList", callBack, request, typeof(C2STopSportsFinalPlayersResponse), userState);
        }

        public void TopSportsFinalReady(CallBackInfo callBack, C2STopSportsFinalReadyRequest request, object userState = null)
        {
            Call("TopSportsFinalReady", callBack, request, typeof(C2STopSportsFinalReadyResponse), userState);
        }

        public void TopSportsFinalStart(CallBackInfo callBack, C2STopSportsFinalStartRequest request, object userState = null)
        {
            Call("TopSportsFinalStart", callBack, request, typeof(C2STopSportsFinalStartResponse), userState);
        }
    }

    public partial class C2SVipService : RpcService
    {
        public C2SVipService() : base("Vip") { }

        public void VipPay(CallBackInfo callBack, C2SVipPayRequest request, object userState = null)
        {
            Call("VipPay", callBack, request, typeof(C2SVipPayResponse), userState);
        }
    }

    public partial class C2SWatchCenterService : RpcService
    {
        public C2SWatchCenterService() : base("WatchCenter") { }

        public void GetReplyList(CallBackInfo callBack, C2WGetReplayListRequest request, object userState = null)
        {
            Call("GetReplyList", callBack, request, typeof(C2WGetReplayListResponse), userState);
        }
    }
}

namespace net.Controller
{
    public partial class RpcNet
    {
        public static readonly protocol.C2SActivityService stubActivityS = new protocol.C2SActivityService();
        public static readonly protocol.C2SAsyncService stubAsyncS = new protocol.C2SAsyncService();
        public static readonly protocol.C2SBattlePassService stubBattlePassS = new protocol.C2SBattlePassService();
        public static readonly protocol.C2SBSService stubBS = new protocol.C2SBSService();
        public static readonly protocol.C2SBuddyService stubBuddyS = new protocol.C2SBuddyService();
        public static readonly protocol.C2SBuddyTaskService stubBuddyTask = new protocol.C2SBuddyTaskService();
        public static readonly protocol.C2SCampaignService stubCampainService = new protocol.C2SCampaignService();
        public static readonly protocol.C2SCardDrawService stubCardDrawS = new protocol.C2SCardDrawService();
        public static readonly protocol.C2SChallengeService stubChallenge = new protocol.C2SChallengeService();
        public static readonly protocol.C2SChatService stubChat = new protocol.C2SChatService();
        public static readonly protocol.C2SCollectionService stubCollectionS = new protocol.C2SCollectionService();
        public static readonly protocol.C2SCommonService stubCommonS = new protocol.C2SCommonService();
        public static readonly protocol.C2SCopyService stubCopyS = new protocol.C2SCopyService();
        public static readonly protocol.C2SDynamicService stubDynamicS = new protocol.C2SDynamicService();
        public static readonly protocol.C2SGateChtService stubGateCht = new protocol.C2SGateChtService();
        public static readonly protocol.C2SGateService stubGateS = new protocol.C2SGateService();
        public static readonly protocol.C2SGMSService stubGMS = new protocol.C2SGMSService();
        public static readonly protocol.C2SGuideService stubGuideS = new protocol.C2SGuideService();
        public static readonly protocol.C2SGuildService stubGuild = new protocol.C2SGuildService();
        public static readonly protocol.C2SHeroesWarService stubHeroesWar = new protocol.C2SHeroesWarService();
        public static readonly protocol.C2SItemService stubItemS = new protocol.C2SItemService();
        public static readonly protocol.C2SLobbyService stubLobby = new protocol.C2SLobbyService();
        public static readonly protocol.C2SLuckPackService stubLuckPack = new protocol.C2SLuckPackService();
        public static readonly protocol.C2SMailService stubMailS = new protocol.C2SMailService();
        public static readonly protocol.C2SMallService stubMallS = new protocol.C2SMallService();
        public static readonly protocol.C2SMasterService stubMasterS = new protocol.C2SMasterService();
        public static readonly protocol.C2SMatrixService stubMatrixS = new protocol.C2SMatrixService();
        public static readonly protocol.C2SMissionService stubMission = new protocol.C2SMissionService();
        public static readonly protocol.C2SNpcService stubNpc = new protocol.C2SNpcService();
        public static readonly protocol.C2SPeriodService stubPeriodS = new protocol.C2SPeriodService();
        public static readonly protocol.C2SPlayerService stubPlayerS = new protocol.C2SPlayerService();
        public static readonly protocol.C2SProfileService stubProfileService = new protocol.C2SProfileService();
        public static readonly protocol.C2SRankService stubRankS = new protocol.C2SRankService();
        public static readonly protocol.C2SRedPointService stubRedPoint = new protocol.C2SRedPointService();
        public static readonly protocol.C2SSignService stubSignS = new protocol.C2SSignService();
        public static readonly protocol.C2SSLBSService stubSLBS = new protocol.C2SSLBSService();
        public static readonly protocol.C2SSMBSService stubSMBS = new protocol.C2SSMBSService();
        public static readonly protocol.C2SStoreService stubStoreS = new protocol.C2SStoreService();
        public static readonly protocol.C2STopSportsFinalService stubTopSportsFinalS = new protocol.C2STopSportsFinalService();
        public static readonly protocol.C2SVipService stubVIPS = new protocol.C2SVipService();
        public static readonly protocol.C2SWatchCenterService stubWatchCenterS = new protocol.C2SWatchCenterService();
    }
}
