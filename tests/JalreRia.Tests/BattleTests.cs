using System.Collections.Generic;
using BattleLogic;
using GameData;
using GameModel;
using Global;
using protocol;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // Sports, ranked and offline PK models and the battle state, fed as the controllers and the
    // network hand the messages on, read through the first commit's screens.
    [Collection("ModelLayer")]
    public class BattleTests
    {
        public BattleTests()
        {
            ModelLayer.Clear();
            Assert.NotNull(ModelLayer.Instance);
            ModelLayer.Instance.playerModel.SetLoginPlayerId(5);
        }

        private static G2CBuddySelectingNtf PickNotice()
        {
            G2CBuddySelectingNtf ntf = new G2CBuddySelectingNtf { end_timestamp = 130, cur_timestamp = 100 };
            ntf.player1 = new BuddySelectPlayer { player_id = 5, server_name = "S1" };
            ntf.player1.own_buddys.AddRange(new[] { 11, 12, 21, 22 });
            ntf.player2 = new BuddySelectPlayer { player_id = 9, server_name = "S2" };
            ntf.player2.own_buddys.Add(12);
            ntf.general_buddys.AddRange(new[] { 11, 12, 13 });
            ntf.super_buddys.AddRange(new[] { 21, 22 });
            ntf.free_buddys.Add(13);
            return ntf;
        }

        // The pick notice reaches the model (the VS screen opens the pick with it); the pick screen
        // (first commit) takes the local side, and after a super hero is taken the next focus
        // skips the other super hero.
        [Fact]
        public void HeroPickTakesTheLocalSideAndForbidsASecondSuperHero()
        {
            G2CBuddySelectingNtf ntf = PickNotice();
            Messenger.Broadcast<G2CBuddySelectingNtf>(DgMsgID.TSportsSelecting, ntf);
            TSportsModel sports = ModelLayer.Instance.tsportsModel;
            Assert.Same(ntf, sports.BuddySelectInfo);

            sports.initData(ntf);
            Assert.Equal(RoomPos.onePos, sports.pos);
            Assert.Equal(30f, sports.selectLastTime);
            Assert.Equal(new[] { 11, 12, 13, 21, 22 }, sports.m_CanChoseHerosP1.ConvertAll(h => h.template_id));
            Assert.Equal(new[] { 12, 13 }, sports.m_CanChoseHerosP2.ConvertAll(h => h.template_id));

            UGUI_Sport_select screen = new UGUI_Sport_select();
            List<TSportHeroData> p1 = sports.m_CanChoseHerosP1;
            TSportHeroData next = screen.GetNextHero(p1, p1.Find(h => h.template_id == 21), true);
            Assert.Equal(11, next.template_id);
            Assert.DoesNotContain(p1, h => h.superHero);
        }

        // The versus screen, once its bar is full and the pick data is in, opens the pick screen
        // once, however many frames it stays shown.
        [Fact]
        public void VersusScreenOpensThePickScreenOnce()
        {
            UISystem system = new UISystem();
            system.Initialize();
            int opened = 0;
            Callback<string, object> onOpen = (name, arg) => { if (name == "UGUI_Sport_selectCtrl") opened++; };
            Messenger.AddListener<string, object>(DgMsgID.OpenUI, onOpen);
            try
            {
                Session.Register(system, typeof(UGUI_Sport_VSCtrl), typeof(UGUI_Sport_VS), "RUP_SportVS", eUIImpower.immediately);
                ModelLayer.Instance.tsportsModel.BuddySelectInfo = new protocol.G2CBuddySelectingNtf();

                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Sport_VSCtrl", new protocol.C2GEnterDynamicBattleResponse());
                for (int i = 0; i < 300; i++)
                {
                    UnityEngine.FrameLoop.RunFrame();
                    system.Update();
                }

                Assert.Equal(1, opened);
            }
            finally
            {
                Messenger.RemoveListener<string, object>(DgMsgID.OpenUI, onOpen);
                ModelLayer.Instance.tsportsModel.BuddySelectInfo = null;
                system.Finalized();
            }
        }

        // The season info fills the model; the sports main screen (first commit) refuses to start a
        // fight when the day's fights are used up, and says the match is not open outside its time.
        [Fact]
        public void SportsStartButtonChecksFightsLeftAndOpenTime()
        {
            List<object> prompts = new List<object>();
            Callback<string, object> onPrompt = (ctrl, text) => prompts.Add(text);
            Messenger.AddListener<string, object>(DgMsgID.SHOW_PROMPT, onPrompt);
            try
            {
                TSportsModel sports = ModelLayer.Instance.tsportsModel;
                sports.SetBaseInfo(new C2STopSportsAllInfoResponse { battle_times = 3, max_battle_times = 3, start_hour = 0, end_hour = 0 });
                new UGUI_Sport_main().On_ClickBtn_BTN_1st01(null);
                Assert.Equal(PromptData.GetPrompt("TSportNoCount"), Assert.Single(prompts));

                sports.SetBaseInfo(new C2STopSportsAllInfoResponse { battle_times = 1, max_battle_times = 3, start_hour = 0, end_hour = 0 });
                Assert.Equal(TSportsState.State_End, sports.GetTSportsState());
                new UGUI_Sport_main().On_ClickBtn_BTN_1st01(null);
                Assert.Equal(PromptData.GetPrompt("TSportNotStart"), prompts[1]);
            }
            finally
            {
                Messenger.RemoveListener<string, object>(DgMsgID.SHOW_PROMPT, onPrompt);
            }
        }

        // A hero entry of the pick (first commit) masks a hero the player does not own.
        [Fact]
        public void PickEntryMasksAHeroNotOwned()
        {
            TSportsModel sports = ModelLayer.Instance.tsportsModel;
            sports.initData(PickNotice());
            UnityEngine.GameObject go = UnityEngine.Placeholder.Prefab("sport_selectedItem");
            UGUI_sport_selectedItem item = new UGUI_sport_selectedItem();
            item.Create(go);

            item.InitView(new TSportHeroData(14, false), 0, new UGUI_Sport_select(), null);
            Assert.True(item.img_mask.gameObject.activeSelf);
        }

        // The final's room: the seats and the referee's score, read either way round.
        [Fact]
        public void FinalRoomGivesSeatsAndTheScoreEitherWayRound()
        {
            TSportsModel sports = ModelLayer.Instance.tsportsModel;
            sports.SetSportPKOffline(new List<TopSportsFinalPlayer> { new TopSportsFinalPlayer { player_id = 5, referee = true }, new TopSportsFinalPlayer { player_id = 7 } });
            Assert.True(sports.bTopSportsFinalReferee());
            Assert.False(sports.bTopSportsFinalPlayer());

            TopSportsFinalInfo info = new TopSportsFinalInfo();
            info.seats.Add(new TopSportsFinalSeat { seat = 2, member_info = new TopSportsFinalMember { user_id = 7 } });
            info.scores.Add(new TopSportsFinalScore { player1 = 7, player2 = 8, score1 = 3, score2 = 1 });
            sports.refreshTopSportsFinalInfo(info);
            Assert.Null(sports.getP1Seat());
            Assert.Equal(7, sports.getP2Seat().member_info.user_id);

            int score1 = 0, score2 = 0;
            sports.GetTopSportsFinal(8, 7, ref score1, ref score2);
            Assert.Equal(1, score1);
            Assert.Equal(3, score2);
        }

        // A ranked fight's score updates the record the settlement screens read.
        [Fact]
        public void RankedScoreUpdatesTheRecord()
        {
            PkModuleModel pk = ModelLayer.Instance.pkModuleModel;
            Assert.Null(pk.GetPkInfo());
            PKScoreInfo score = new PKScoreInfo { result = 1, star_change = 1, bravery_point = 40, bravery_point_add = 15, bravery_type = (int)BraveryType.OneStar };
            score.pkinfo = new PKInfo { section = 3, currStar = 2, sectionInRecord = 4 };
            score.buddys.Add(new PKScoreInfo.BuddyInfo { template_id = 11, add_score = 5 });
            pk.SetPKScoreInfo(score);

            Pk_Info info = pk.GetPkInfo();
            Assert.Equal(3, info.curSection);
            Assert.Equal(4, info.historyMaxSection);
            Assert.Equal(40, info.curBraveryPoint);
            Assert.Equal(BraveryType.OneStar, info.braveryType);
            Assert.Equal(11, info.scoreInfoList[0].template_id);
        }

        // The offline PK controller's broadcasts fill the opponents (with their heroes) and the rank.
        [Fact]
        public void OfflinePkBroadcastsFillOpponentsAndRank()
        {
            AsyncPlayer p = new AsyncPlayer { user_id = 9, name = "Rival", rank = 4 };
            p.buddys.Add(new Buddy { template_id = 11, star = 3 });
            p.buddys.Add(new Buddy { template_id = 12 });
            Messenger.Broadcast<List<AsyncPlayer>>(DgMsgID.MSG_ASYNC_PLAYER_LIST, new List<AsyncPlayer> { p });
            Messenger.Broadcast<AsyncInfo>(DgMsgID.MSG_ASYNC_INFO, new AsyncInfo { async_rank = 17 });

            OfflinePkModuleModel model = ModelLayer.Instance.officePKModuleModel;
            AsyncPlayerInfo rival = model.GetPkInfo().playerInfoList[0];
            Assert.Equal("Rival", rival.name);
            Assert.Equal(11, rival.mainHeroTplId);
            Assert.Equal(3, rival.mainStar);
            Assert.Equal(12, rival.leftHeroTplId);
            Assert.Equal(0, rival.RightHeroTplId);
            Assert.Equal(17, model.GetMyOfflinePkRank());
        }

        // The video screen's replay list: what the watch center sent, by match kind.
        [Fact]
        public void ReplayListKeepsTheWatchCentersRecords()
        {
            MatchModuleData match = DataLayer.Instance.matchModuleData;
            ReplayWatchUnit oneVsOne = new ReplayWatchUnit { room_id = 1, match_id = match.CalculateMatchId(101, (int)MatchType.PVP_1v1, 0) };
            oneVsOne.players.Add(new ReplayPlayer { camp = (int)eCampKind.CampKind_player, pos = 1 });
            ReplayWatchUnit twoVsTwo = new ReplayWatchUnit { room_id = 2, match_id = match.CalculateMatchId(101, (int)MatchType.PVP_2v2, 0) };
            ModelLayer.Instance.lobbyRoomModel.UpdateReplayWatchList(EVideoListType.SinglePVP, new List<ReplayWatchUnit> { oneVsOne, twoVsTwo });

            GameSpectatorModel spectator = ModelLayer.Instance.gameSpectatorModel;
            Assert.Equal(2, spectator.GetReplayVideo(EVideoListType.SinglePVP, MatchType.None).Count);
            List<ReplayWatchUnitInfo> only1v1 = spectator.GetReplayVideo(EVideoListType.SinglePVP, MatchType.PVP_1v1);
            Assert.Equal(1, Assert.Single(only1v1).room_id);
            Assert.Empty(only1v1[0].GetPlayerByPos(eCampKind.CampKind_enemy, 1).buddies);
            Assert.Empty(spectator.GetReplayVideo(EVideoListType.PVE, MatchType.None));
        }

        // The settlement's save button saves the fight's replay once; deleting it removes the file.
        [Fact]
        public void SavedReplayIsKeptOnceAndCanBeDeleted()
        {
            GameVideoModule videos = ModelLayer.Instance.gameVideoModule;
            int before = videos.LocalVideos.Count;
            LSGame game = new LSGame(new LSBattleSeedData { copyID = 1201 });
            game.lsFramework.InputCommand(new Command { input = 3, isKeyPress = true });
            game.lsFramework.SaveVideo();
            game.lsFramework.SaveVideo();

            Assert.Equal(before + 1, videos.LocalVideos.Count);
            LocalVideoInfo saved = videos.LocalVideos[0];
            Assert.Equal(1201, saved.copyId);
            Assert.True(System.IO.File.Exists(saved.path));

            videos.DeleteLocalVideoFile(new List<long> { saved.Id });
            Assert.False(System.IO.File.Exists(saved.path));
            Assert.Equal(before, videos.LocalVideos.Count);
        }

        // While a boss bar is shown, the hurt of another unit leaves the bar at the boss's HP.
        [Fact]
        public void BossBarKeepsTheBossHpWhenAnotherUnitIsHurt()
        {
            UISystem system = new UISystem();
            system.Initialize();
            try
            {
                UIController ctrl = Session.Register(system, typeof(UIBattleBloodCtrl), typeof(UIBattleBloodPanel), "RUP_BattleBlood", eUIImpower.immediately);
                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UIBattleBloodCtrl", null);
                Messenger.Broadcast<HPProParam>(DgMsgID.SMsgBattlePlayEventBossBorn,
                    new HPProParam { nNetID = 7, nTemlateID = 101, lBossMaxHP = 1000, lBossCurHP = 1000 });

                Messenger.Broadcast<HPChangeParam, bool>(DgMsgID.SMsgBattlePlayEventHPChanged,
                    new HPChangeParam { nNetID = 8, nCurHp = 100, nDamage = 50 }, false);
                Assert.Equal(1f, ((UIBattleBloodPanel)ctrl.viewer).img_normal.image.fillAmount);
            }
            finally
            {
                system.Finalized();
            }
        }
    }

    // The battle screens' engine parts, on the engine stand-in's objects.
    [Collection("Engine")]
    public class BattleEngineTests
    {
        // The combo ball runs its curve for the whole time and comes to rest on the end point.
        [Fact]
        public void BezierMoveComesToRestOnItsEndPoint()
        {
            GameObject ball = new GameObject("FlyBall");
            LSBezierCurve curve = new LSBezierCurve();
            curve.Init(ball, Vector3.zero, new Vector3(10, 0, 0), new Vector3(5, 5, 0));
            curve.Update(curve.maxTime);
            Assert.Equal(new Vector3(10, 0, 0), ball.transform.position);
        }
    }
}
