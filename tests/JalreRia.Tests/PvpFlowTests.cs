using System.Collections.Generic;
using GameData;
using GameModel;
using protocol;
using Xunit;

namespace JalreRia.Tests
{
    // PvP as a user reaches it: the main screen's PvP button, the arena hub (with the invitation
    // the server pushes there), the 3v3 arena with the seed's opponents, the ranking from the
    // sports; then the rules the invitation and the match found rest on.
    [Collection("Frame")]
    public class PvpFlowTests
    {
        const string PvpButton = Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_pvp/button";
        const string Hub = "UILayer/Canvas/immediately/RUP_uguipvpRankEnterView/safetyarea/center/rukou/ScrollView/Viewport/Content";
        const string SportRanking = "UILayer/Canvas/immediately/RUP_Sportmain/safetyarea/topright/paiming";

        static List<string> Texts(UGUIBase view)
        {
            List<string> r = new List<string>();
            foreach (UEGUI.UETMPText t in view.m_objUI.GetComponentsInChildren<UEGUI.UETMPText>(true))
                r.Add(t.text);
            foreach (UnityEngine.UI.Text t in view.m_objUI.GetComponentsInChildren<UnityEngine.UI.Text>(true))
                r.Add(t.text);
            return r;
        }

        // The PvP button opens the hub; the server's invitation push shows its pop; the 3v3 entry
        // shows the seed's offline opponents and the player's rank; the sports' ranking button
        // shows the seed's ranking with its first three.
        [Fact]
        public void ArenaShowsTheSeedsOpponentsAndTheRankingItsEntries()
        {
            using (Session s = new Session())
            {
                s.Run("click " + PvpButton);
                Assert.True(Session.Shows<UGUI_ugui_pvpRankEnterCtrl>());
                Assert.True(Session.Shows<UGUI_InvitationPopCtrl>());
                UGUIBase pop = (UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_InvitationPopCtrl>().viewer;
                Assert.Contains("Swiftwind", Texts(pop));

                s.Run("click " + Hub + "/item1/btn");
                Assert.True(Session.Shows<UGUI_Fight3v3mainCtrl>());
                UGUIBase arena = (UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_Fight3v3mainCtrl>().viewer;
                Assert.True(Session.Until(() => Texts(arena).Contains("Moonblade")));
                Assert.Contains("Ironfist", Texts(arena));
                Assert.Contains("12", Texts(arena));

                s.Run("click " + Hub + "/item2/btn");
                Assert.True(Session.Shows<UGUI_Sport_mainCtrl>());
                s.Run("click " + SportRanking);
                Assert.True(Session.Shows<UGUI_RankingOverviewCtrl>());
                UGUIBase ranking = (UGUIBase)UGUI_RankingOverviewCtrl.Instance.viewer;
                Assert.True(Session.Until(() => Texts(ranking).Contains("Ironfist")));
                Assert.Contains("Swiftwind", Texts(ranking));

                // nothing opens the sports loading yet: opened as its layer opens it and
                // destroyed, the report message no longer hides it, which would clear the start
                // flag that a fight's scene sets for the next loading
                UIManager.Instance().GetLayer().Show("UGUI_Sport_LoadingCtrl", new LSBattleSeedData(), true);
                Assert.True(Session.Shows<UGUI_Sport_LoadingCtrl>());
                Global.Messenger.Broadcast<string>(Global.DgMsgID.Msg_DestroyUI, "UGUI_Sport_LoadingCtrl");
                UISystem.bStartProcess = true;
                Global.Messenger.Broadcast(Global.DgMsgID.UIMsgReportMan);
                Assert.True(UISystem.bStartProcess);
                UISystem.bStartProcess = false;
                s.AssertNoErrors();
            }
        }

        // The rank arena's fight button: its loading shows the player (his name and the section of
        // his profile) and his team against the match found's rival.
        [Fact]
        public void RankArenaLoadingShowsThePlayerAgainstTheRival()
        {
            using (Session s = new Session())
            {
                s.Run("click " + PvpButton, "frames 30", "click " + Hub + "/item0/btn", "frames 30",
                    "click UILayer/Canvas/immediately/RUP_UGUIPVPRankMain/safetyarea/bottomright/Fight");
                Assert.True(Session.Shows<UGUI_ugui_pvpRankLoadingCtrl>());
                List<string> texts = Texts((UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_ugui_pvpRankLoadingCtrl>().viewer);
                Assert.Contains("Player", texts);
                Assert.Contains("Rival", texts);
                Assert.Contains("Stone Guard", texts);
                Assert.Equal(2, texts.FindAll(t => t == "Bronze").Count);
            }
        }

        // Nothing in the game opens the spectator yet: opened as its layer opens it, it asks the
        // server for the live rooms and lists the seed's PvP rooms, with their heat.
        [Fact]
        public void TheSpectatorListsTheSeedsLiveRooms()
        {
            using (Session s = new Session())
            {
                UIManager.Instance().GetLayer().Show("UIGameSpectatorCtrl", null, true);
                Assert.True(Session.Shows<UIGameSpectatorCtrl>());
                UGUIBase view = (UGUIBase)UIGameSpectatorCtrl.Instance.viewer;
                Assert.True(Session.Until(() => Texts(view).Contains("Moonblade's duel")));
                Assert.Contains("Ironfist's duel", Texts(view));
                Assert.Contains("120", Texts(view));
                Assert.DoesNotContain("Swiftwind's party", Texts(view));
                s.AssertNoErrors();
            }
        }

        // In a season of the final (sport kind 1, which the first entry's answer brings) the
        // sports open on the final's panel from the second entry on; its referee's entry opens the
        // final's room with the seed's players, the two seated and their score; its exchange
        // swaps the seats, its back leaves the room.
        [Fact]
        public void TheFinalsRefereeEntersItsRoomWithTheSeedsPlayers()
        {
            string seed = System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json"));
            using (Session s = new Session(seed.Replace("\"sport_pk_type\": 0", "\"sport_pk_type\": 1")))
            {
                s.Run("click " + PvpButton);
                s.Run("click " + Hub + "/item2/btn");
                Assert.True(Session.Shows<UGUI_Sport_mainCtrl>());
                Assert.True(Session.Until(() => ModelLayer.Instance.tsportsModel.GetSportPKType() == 1));
                s.Run("click UILayer/Canvas/immediately/RUP_Sportmain/safetyarea/topleft/back", "frames 10");
                s.Run("click " + Hub + "/item2/btn");
                Assert.True(Session.Until(() => ModelLayer.Instance.tsportsModel.bTopSportsFinalReferee()));
                s.Run("click UILayer/Canvas/immediately/RUP_Sportmain/safetyarea/left/offline/jingsairukou");
                Assert.True(Session.Shows<UGUI_Sport_ReadyCtrl>());
                UGUIBase room = (UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_Sport_ReadyCtrl>().viewer;
                Assert.True(Session.Until(() => Texts(room).Contains("Ironfist")));
                Assert.Contains("Moonblade", Texts(room));
                Assert.Contains("Player No. 2", Texts(room));
                UnityEngine.Transform score = room.m_objUI.transform.Find("safetyarea/top/bifen/1p/InputField");
                Assert.Equal("02", score.GetComponent<UnityEngine.UI.InputField>().text);
                // the referee's exchange: the answer seats Swiftwind first, with his score
                s.Run("click UILayer/Canvas/immediately/RUP_SportReady/safetyarea/bottom/referee/huhuan");
                Assert.True(Session.Until(() => score.GetComponent<UnityEngine.UI.InputField>().text == "01"));
                // its back leaves the room: the leave's answer closes it
                s.Run("click UILayer/Canvas/immediately/RUP_SportReady/safetyarea/topleft/back");
                Assert.True(Session.Until(() => !room.IsShow));
                s.AssertNoErrors();
            }
        }

        // Nothing in the game sends the message the heroes war map asks its war by: sent as the
        // map listens for it, the map opens on the seed's war; a state's tap opens its cities with
        // their lords, a city's tap the city (where the player's team is) with its defenders, its
        // report the seed's fight, and a defender's compare both teams hero by hero.
        [Fact]
        public void TheHeroesWarMapLeadsToACityItsDefendersAndItsReport()
        {
            const string S = "UILayer/Canvas/immediately/";
            using (Session s = new Session())
            {
                Global.Messenger.Broadcast((int)Global.DgMsgID.DGMSGID_UGUI_HEROESWAR_UPDATE);
                Assert.True(Session.Shows<UGUI_heroesWarMapCtrl>());
                s.Run("click " + S + "RUP_uguiherosWarMap/safetyarea/center/child0/lingdi01");
                Assert.True(Session.Shows<UGUI_heroesWarCitiesCtrl>());
                List<string> cities = Texts((UGUIBase)UGUI_heroesWarCitiesCtrl.Instance.viewer);
                Assert.Contains("Jade Capital", cities);
                Assert.Contains("Lord\u00b7Ironfist", cities);
                s.Run("click " + S + "RUP_uguiherosWarCities/safetyarea/center/cityItem1/jingdi01");
                Assert.True(Session.Shows<UGUI_heroesWarCityCtrl>());
                List<string> city = Texts((UGUIBase)UGUI_heroesWarCityCtrl.Instance.viewer);
                Assert.Contains("Pine Ford", city);
                Assert.Contains("3200", city);
                s.Run("click " + S + "RUP_uguiherosWarCity/safetyarea/bottomleft/zhanbao");
                Assert.True(Session.Shows<UGUI_heroesWarReportCtrl>());
                UGUIBase report = (UGUIBase)UGUI_heroesWarReportCtrl.Instance.viewer;
                Assert.True(Session.Until(() => Texts(report).Contains("Ironfist")));
                Assert.Contains("Player", Texts(report));
                s.Run("click " + S + "RUP_uguiherosWarCity/safetyarea/center/duishouScrollView/Viewport/Content/0/btn_button");
                Assert.True(Session.Shows<UGUI_heroesWarTeamMergeCtrl>());
                Assert.Contains("Swift Archer", Texts((UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarTeamMergeCtrl>().viewer));
                s.AssertNoErrors();
            }
        }

        // The heroes war city's buy button: its confirm's answer (one fight more) shows on the map.
        [Fact]
        public void TheHeroesWarBuysAFight()
        {
            const string S = "UILayer/Canvas/immediately/";
            using (Session s = new Session())
            {
                Global.Messenger.Broadcast((int)Global.DgMsgID.DGMSGID_UGUI_HEROESWAR_UPDATE);
                s.Run("frames 20");
                s.Run("click " + S + "RUP_uguiherosWarMap/safetyarea/center/child0/lingdi01", "frames 20");
                s.Run("click " + S + "RUP_uguiherosWarCities/safetyarea/center/cityItem0/jingdi01", "frames 20");
                s.Run("click " + S + "RUP_uguiherosWarCity/safetyarea/bottomright/cishu/zengjia", "frames 20");
                s.Run("click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Until(() => Texts((UGUIBase)UGUI_heroesWarMapCtrl.Instance.viewer).Contains("5/5")));
                s.AssertNoErrors();
            }
        }

        // A city whose lord has a team of three: its info panel, shown again while it is up (the
        // city's power button after its info button), shows the three heroes once each.
        [Fact]
        public void TheHeroesWarCityInfoShownAgainShowsTheLordsTeamOnce()
        {
            const string S = "UILayer/Canvas/immediately/";
            LitJson.JsonData seed = LitJson.JsonMapper.ToObject(System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
            foreach (string answer in new[] { "C2SHeroesWarInfoResponse", "C2SHeroesWarRankGetResponse" })
            {
                LitJson.JsonData team = seed["responses"][answer]["city_info"][0]["owner"]["buddy_list"];
                team.Add(LitJson.JsonMapper.ToObject("{\"template_id\": 10102, \"guid\": 500011, \"star\": 1}"));
                team.Add(LitJson.JsonMapper.ToObject("{\"template_id\": 10103, \"guid\": 500012, \"star\": 1}"));
            }
            using (Session s = new Session(seed.ToJson()))
            {
                Global.Messenger.Broadcast((int)Global.DgMsgID.DGMSGID_UGUI_HEROESWAR_UPDATE);
                s.Run("frames 20", "click " + S + "RUP_uguiherosWarMap/safetyarea/center/child0/lingdi01", "frames 20");
                s.Run("click " + S + "RUP_uguiherosWarCities/safetyarea/center/cityItem0/jingdi01", "frames 20");
                s.Run("click " + S + "RUP_uguiherosWarCity/safetyarea/bottomleft/fudixinxi", "frames 10");
                Assert.True(Session.Shows<UGUI_heroesWarCityInfoCtrl>());
                s.Run("click " + S + "RUP_uguiherosWarCity/safetyarea/bottom/duiwu/zhuli/cmn_zhanli_big_size60", "frames 10");
                UnityEngine.Transform heroes = UnityEngine.GameObject.Find(S + "RUP_uguiherosWarCityInfo/safetyarea/center/jingzhuxinxi/heroPt").transform;
                List<string> heads = new List<string>();
                for (int i = 0; i < heroes.childCount; i++)
                    if (heroes.GetChild(i).gameObject.activeSelf)
                        heads.Add(heroes.GetChild(i).Find("root_node/role_xinxi/wj_sunwukong").GetComponent<UnityEngine.UI.Image>().sprite.name);
                Assert.Equal(new List<string> { "head_101", "head_10102", "head_10103" }, heads);
                s.AssertNoErrors();
            }
        }

        // A training stage task with two rewards: its row, redrawn after the claim, shows each
        // reward once (the first stage task's, 5 scrolls, then 100 diamonds).
        [Fact]
        public void TheTrainingStageRowRedrawnAfterItsClaimShowsEachRewardOnce()
        {
            const string Opt = "UILayer/Canvas/immediately/RUP_uguioptimizedRole/safetyarea";
            const string Row = "UILayer/Canvas/immediately/RUP_uguitrainlevel/safetyarea/center/ScrollView/Viewport/Content/trainStateitem1(Clone)";
            using (Session s = new Session())
            {
                foreach (Tableload.StrucCTblBuddyBreakStateTask task in global::tablemgr.Instance.g_oTblBuddyBreakStateTask.Get(4))
                    if (task.m_nTaskId == 30401) task.m_strTaskReward = "7;5|2;100";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                    "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_strengthen/button", "frames 30",
                    "click " + Opt + "/right/youqieye/xiuxingpt/xiuxing", "frames 5", "click " + Opt + "/center/trainCenter/traintitle/jingjiexinxi");
                Assert.True(Session.Shows<UGUI_trainStateCtrl>());
                s.Run("frames 10", "click " + Row + "/lingqu");
                UIController tip = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById("UITaskDoneTipCtrl");
                Assert.True(Session.Until(() => tip.viewer != null && tip.viewer.IsShow));
                s.Run("frames 10");
                UnityEngine.Transform rewards = UnityEngine.GameObject.Find(Row + "/pt").transform;
                List<string> counts = new List<string>();
                for (int i = 0; i < rewards.childCount; i++)
                    counts.Add(rewards.GetChild(i).Find("container/txt_itemnumber").GetComponent<UEGUI.UETMPText>().text);
                Assert.Equal(new List<string> { "5", "100" }, counts);
                s.AssertNoErrors();
            }
        }

        // The challenge hub's boss war entrance opens the boss war with the seed's boss.
        [Fact]
        public void TheChallengeHubOpensTheBossWarWithTheSeedsBoss()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                Assert.True(Session.Shows<UGUI_ChallengeCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/550/rukou01");
                Assert.True(Session.Shows<UGUI_BossWarMainCtrl>());
                UGUIBase boss = (UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_BossWarMainCtrl>().viewer;
                Assert.True(Session.Until(() => Texts(boss).Contains("Forest Wolf")));
                Assert.True(Session.Until(() => Texts(boss).Contains("96000")));
                s.Run("click UILayer/Canvas/immediately/RUP_BossWarMain/safetyarea/right/tuijianzhenrong/tuijianxiangqing");
                Assert.True(Session.Shows<UGUI_BossWar_TeamSettingCtrl>());
                Assert.Contains("Ironfist", Texts((UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_BossWar_TeamSettingCtrl>().viewer));
                s.AssertNoErrors();
            }
        }

        // The boss war's ranking button opens the rankings on the boss board: its rows show each
        // entry's name, difficulty and damage; the section board shows each entry's section.
        [Fact]
        public void TheBossWarsRankingShowsEachBoardsRows()
        {
            const string R = "UILayer/Canvas/immediately/RUP_uguirankingOverview/safetyarea/";
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click UILayer/Canvas/immediately/RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/550/rukou01", "frames 10");
                s.Run("click UILayer/Canvas/immediately/RUP_BossWarMain/safetyarea/bottomleft/paiming", "frames 10");
                Assert.True(Session.Shows<UGUI_RankingOverviewCtrl>());
                Assert.True(UnityEngine.GameObject.Find(R + "left/zuoqieye/bossWar/bossWar_highlight").activeInHierarchy);
                UnityEngine.Transform row = UnityEngine.GameObject.Find(R + "center/paiming_ScrollView/Viewport/Content/0/list").transform;
                List<string> texts = Texts((UGUIBase)UGUI_RankingOverviewCtrl.Instance.viewer);
                Assert.Equal("Ironfist", row.Find("name_h34").GetComponent<UEGUI.UETMPText>().text);
                Assert.Contains("Nightmare", texts);
                Assert.Contains("96000", texts);
                s.Run("click " + R + "left/zuoqieye/duanwei/duanwei", "frames 10");
                Assert.Equal("Gold 2 stars", row.Find("score_h34").GetComponent<UEGUI.UETMPText>().text);
                s.AssertNoErrors();
            }
        }

        // A 3v3 opponent's challenge: its loading shows the player's 3v3 team (the seed's) and
        // power against the opponent's.
        [Fact]
        public void TheArenaLoadingShowsTheTeamAgainstTheOpponent()
        {
            using (Session s = new Session())
            {
                s.Run("click " + PvpButton, "frames 30", "click " + Hub + "/item1/btn", "frames 30");
                s.Run("click UILayer/Canvas/immediately/RUP_Fight3v3main/safetyarea/center/ChallengeScrollView/Viewport/Content/item0/tiaozhan");
                Assert.True(Session.Shows<UGUI_Fight3v3LoadingCtrl>());
                List<string> texts = Texts((UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_Fight3v3LoadingCtrl>().viewer);
                Assert.Contains("Cloud Dancer", texts);
                Assert.Contains("600", texts);
                Assert.Contains("Ironfist", texts);
                s.AssertNoErrors();
            }
        }

        // The boss war's buy button asks its price; the confirm's answer adds the fight bought.
        [Fact]
        public void TheBossWarBuysAFight()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click UILayer/Canvas/immediately/RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/550/rukou01");
                Assert.True(Session.Shows<UGUI_BossWarMainCtrl>());
                UGUIBase boss = (UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_BossWarMainCtrl>().viewer;
                Assert.True(Session.Until(() => Texts(boss).Contains("2/3")));
                s.Run("click UILayer/Canvas/immediately/RUP_BossWarMain/safetyarea/topleft/tiaozhancishu/jiacishu", "frames 5");
                s.Run("click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Until(() => Texts(boss).Contains("3/3")));
                s.AssertNoErrors();
            }
        }

        // The boss war's fight: the tapped skill beats the boss, its settlement shows the settle
        // answer's rank and damage, and its tap goes back to the city.
        [Fact]
        public void TheBossWarFightEndsOnItsSettlementAndTheCity()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click UILayer/Canvas/immediately/RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/550/rukou01", "frames 10");
                s.Run("click UILayer/Canvas/immediately/RUP_BossWarMain/safetyarea/bottomright/Fight");
                Assert.True(Session.Until(() => WorldManager.Instance().CurLSGame != null));
                s.FightWithSkill();
                Assert.True(Session.Shows<UGUI_BossWar_SettlementCtrl>());
                List<string> texts = Texts((UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_BossWar_SettlementCtrl>().viewer);
                Assert.Contains("5000", texts);
                s.Run("click UILayer/Canvas/immediately/RUP_BossWarSettlement/safetyarea/right/PVEjiesuanBG", "frames 3");
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // The western journey lobby's match button: the waiting room's answer shows the match
        // screen counting the seconds; its cancel asks the server and the answer closes it.
        [Fact]
        public void TheWesternLobbysMatchCountsUntilItsCancel()
        {
            const string S = "UILayer/Canvas/immediately/";
            using (Session s = new Session())
            {
                s.Run("frames 35", "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + S + "RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/1006/rukou01", "frames 30");
                string copy = "click " + S + "RUP_uguiwesternJourneyadventrues/safetyarea/center/ScrollView/Viewport/Content/0/guanqia/jiandanguanqia/guanqia01";
                s.Run(copy, "frames 5", copy);
                Assert.True(Session.Shows<UGUI_WestJourneyLobbyCtrl>());
                s.Run("click " + S + "RUP_uguiwesternJourneylobby/safetyarea/bottomright/pipei");
                Assert.True(Session.Shows<UGUI_matchCtrl>());
                UGUIBase match = (UGUIBase)UGUI_matchCtrl.instance.viewer;
                Assert.True(Session.Until(() => Texts(match).Contains("2")));
                s.Run("click " + S + "RUP_uguimatch/safetyarea/center/cont_countDown/cancel");
                Assert.True(Session.Until(() => !match.IsShow));
                s.AssertNoErrors();
            }
        }

        static S2CLobbyInviteNtf Invite(long user, long room, int copy)
        {
            return new S2CLobbyInviteNtf { inviter_user_id = user, nickname = "Mei", level = 9, fight_score = 900, head_icon = 101, matchmaking_id = 7, room_id = room, copy_id = copy };
        }

        // An invitation takes its copy from the copy tables; the same inviter's room again
        // replaces the first, and the newest is last (the pop shows the last).
        [Fact]
        public void AnInvitationTakesItsCopyAndTheSameRoomReplacesTheOld()
        {
            FriendModuleData friends = new FriendModuleData();
            friends.AddInvite(Invite(8, 100, 10101));
            friends.AddInvite(Invite(9, 200, 99999));
            friends.AddInvite(Invite(8, 100, 10101));

            Assert.Equal(2, friends._listAllInvite.Count);
            InviterInfo last = friends._listAllInvite[1];
            Assert.Equal(8, last.userID);
            Assert.Equal(7, last.matchmakingID);
            Assert.Equal("key_copy_10101_name", last.copyInfo.strCopyName);
            // a copy the tables don't hold keeps its id only
            Assert.Equal(99999, friends._listAllInvite[0].copyInfo.nCopyID);
            Assert.Equal("", friends._listAllInvite[0].copyInfo.strCopyName);
        }

        static MatchedPlayer Player(long user, string name, bool robot, int heroes)
        {
            MatchedPlayer p = new MatchedPlayer { member = new LobbyRoomMember { user_id = user, nickname = name, main_hero = 101, left_hero = 10102, right_hero = 10103 }, is_robot = robot };
            p.profile = new PlayerProfile { user_id = user };
            p.profile.profile_items.Add(new ProfileItem { ID = (int)PlayerAttrID.NAME, str_value = name });
            for (int i = 0; i < heroes; i++)
                p.buddies.Add(new BuddyInfo { template_id = 101, guid = user * 10 + i });
            return p;
        }

        // The match found keeps its players in the server's order with their heroes; each other
        // player is met with his profile, heroes and robot flag, the player himself is not.
        [Fact]
        public void TheMatchFoundKeepsItsPlayersAndMeetsEachOther()
        {
            ModelLayer.Clear();
            ModelLayer.Instance.playerModel.UpdateProfile(new PlayerProfile { user_id = 10001, profile_items = { new ProfileItem { ID = (int)PlayerAttrID.PA_UserID, int_value = 10001 } } });
            S2CMatchmakingMatchedNtf ntf = new S2CMatchmakingMatchedNtf { matchmaking_id = 501 };
            ntf.players.Add(Player(20001, "Rival", true, 2));
            ntf.players.Add(Player(10001, "Player", false, 3));
            ModelLayer.Instance.matchModuleModel.OnMatched(ntf);

            MatchModuleModel match = ModelLayer.Instance.matchModuleModel;
            Assert.Equal(501, match.m_curMatchmaking_id);
            Assert.Equal(new long[] { 20001, 10001 }, match.m_PkMatchMember.ConvertAll(m => m.user_id).ToArray());
            Assert.Equal(10102, match.m_PkMatchMember[0].left_heroTpl);
            PlayerCommonInfo rival = ModelLayer.Instance.playerOtherListData.GetPlayerCommonInfo(20001);
            Assert.True(rival.bIsRobot);
            Assert.Equal("Rival", rival.playerData.GetPlayerAttrString(PlayerAttrID.NAME));
            Assert.Equal(2, rival.attrData.m_dictHeroAttr.Count);
            Assert.Null(ModelLayer.Instance.playerOtherListData.GetPlayerCommonInfo(10001));
            ModelLayer.Clear();
        }

        // The sports' fight from its main: the match screen (whose cancel gives the match up), the
        // match found's versus with both sides' names and scores, the pick notice's hero pick, whose
        // pick and the server's wait begin the fight; the settlement shows the settle answer's score
        // and rank, and its tap goes back to the city.
        [Fact]
        public void TheSportsMatchLeadsThroughTheVersusAndThePickToTheFight()
        {
            const string S = "UILayer/Canvas/immediately/";
            using (Session s = new Session())
            {
                s.Run("click " + PvpButton, "click " + Hub + "/item2/btn", "frames 10");
                // the sports main takes a match press once a second of the server's clock has passed
                // since the last (its own guard), and the seed's clock starts at the sign-in
                Assert.True(Session.Until(() => GameData.TimeUtil.TimeStamp >= 1));
                long firstPress = GameData.TimeUtil.TimeStamp;
                s.Run("click " + S + "RUP_Sportmain/safetyarea/bottom/BTN_1st01");
                UIController match = UIManager.Instance().GetLayer().GetUICtrl<UGUI_Sport_matchCtrl>();
                UIController vs = UIManager.Instance().GetLayer().GetUICtrl<UGUI_Sport_VSCtrl>();
                Assert.True(match.viewer.IsShow);
                s.Run("click " + S + "RUP_Sportmatch/safetyarea/bottom/BTN_1st01", "frames 30");
                Assert.False(match.viewer.IsShow || (vs.viewer != null && vs.viewer.IsShow));
                Assert.True(Session.Until(() => GameData.TimeUtil.TimeStamp > firstPress));
                s.Run("click " + S + "RUP_Sportmain/safetyarea/bottom/BTN_1st01");
                Assert.True(Session.Shows<UGUI_Sport_VSCtrl>());
                List<string> texts = Texts((UGUIBase)vs.viewer);
                Assert.Contains("Rival", texts);
                Assert.Contains("1350", texts);
                Assert.True(Session.Shows<UGUI_Sport_selectCtrl>());
                UGUIBase pick = (UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_Sport_selectCtrl>().viewer;
                Assert.True(Session.Until(() => Texts(pick).Contains("Deploy Stone Guard")));
                s.Run("click " + S + "RUP_Sportselect/safetyarea/bottom/BTN_1st01");
                Assert.True(Session.Until(() => WorldManager.Instance().CurLSGame != null));
                Assert.False(pick.IsShow || vs.viewer.IsShow);
                s.FightWithSkill();
                Assert.True(Session.Shows<UGUI_Sport_settlementCtrl>());
                texts = Texts((UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_Sport_settlementCtrl>().viewer);
                Assert.Contains("1220", texts);
                Assert.Contains("4", texts);
                s.Run("click " + S + "RUP_Sportsettlement/safetyarea/cmn_black9_mask", "frames 3");
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // A 3v3 team still empty (the seed's without its heroes): an empty slot's add opens the hero
        // choice, the hero chosen (Cloud Dancer, the one outside the main team) and confirmed comes
        // back as the 3v3 team's answer, which the 3v3 main redraws; the choice opens again on it.
        [Fact]
        public void TheArenaTeamShowsTheChosenHeroes()
        {
            const string T = "UILayer/Canvas/immediately/RUP_Fight3v3main/safetyarea/left/TeamScrollView/Viewport/Content/";
            const string Choice = "UILayer/Canvas/immediately/RUP_Fight3v3ChooseBuddyDialog/safetyarea/center/";
            LitJson.JsonData seed = LitJson.JsonMapper.ToObject(System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
            LitJson.JsonData team = seed["responses"]["C2SAsyncInfoResponse"]["matrix"];
            team["matrix_main"] = team["matrix_left"];
            team["fight_score"] = 0;
            using (Session s = new Session(seed.ToJson()))
            {
                s.Run("click " + PvpButton, "frames 30", "click " + Hub + "/item1/btn", "frames 30", "click " + T + "item0/kongdi_jia");
                Assert.True(Session.Shows<UGUI_Fight3v3_ChooseBuddyDialogCtrl>());
                s.Run("click " + Choice + "xuanzhejiaose.ScrollView/Viewport/Content/item0/jiaosexinxi_size80/daojukuang/common_daojukuang5", "click " + Choice + "queren");
                UGUIBase arena = (UGUIBase)UIManager.Instance().GetLayer().GetUICtrl<UGUI_Fight3v3mainCtrl>().viewer;
                Assert.True(Session.Until(() => Texts(arena).Contains("600")));
                Assert.Equal("head_9220", UnityEngine.GameObject.Find(T + "item0/node/jiaose/wj_longma").GetComponent<UnityEngine.UI.Image>().sprite.name);
                s.Run("click UILayer/Canvas/immediately/RUP_Fight3v3main/safetyarea/left/tiaozhenzhenrong");
                Assert.True(Session.Shows<UGUI_Fight3v3_ChooseBuddyDialogCtrl>());
                s.AssertNoErrors();
            }
        }
    }
}
