using BattleLogic;
using GameData;
using GameModel;
using Xunit;

namespace JalreRia.Tests
{
    /// <summary>
    /// A fight from its entry to the city again, as a user plays it, and the fight's rules (the
    /// skill tables' damage, the end by HP, the end by time) through the code the program runs.
    /// </summary>
    [Collection("Frame")]
    public class FightFlowTests
    {
        const string Skill1 = "UILayer/Canvas/immediately/RUP_NewBattleSkill/safetyarea/bottomright/Jn01btn/Jineng01";

        public FightFlowTests()
        {
            tablemgr.Instance.Load();
        }

        static LSGame Game
        {
            get { return WorldManager.Instance().CurLSGame; }
        }

        // Copy 10101's stage: the challenge button enters the fight (its two monsters from the
        // copy's rooms, the hero from the team put on the battle), the HUD, the stage banner (its
        // out title once the in title's tween ends) and the start's countdown show, the tapped
        // skill wins it, the win screen shows the settle answer's rewards, and its tap goes back
        // to the city with the stage screen.
        [Fact]
        public void StageFightFromTheChallengeButtonToTheCityAgain()
        {
            using (Session s = new Session())
            {
                ChallengeFirstStage(s);
                Assert.Equal(GameStateType.PVM, WorldManager.Instance().GetGameChildStateID());
                Assert.True(Session.Shows<UGUIBattleFightHeadCtrl>());
                Assert.True(Session.Shows<UINewBattleSkillControl>());
                Assert.True(Session.Shows<UICopyNameDisplayCtrl>());
                UICopyNameDisplayPanel banner = (UICopyNameDisplayPanel)UIManager.Instance().GetLayer().GetUICtrl<UICopyNameDisplayCtrl>().viewer;
                banner.txt_title_main.GetComponent<DG.Tweening.Core.ABSAnimationComponent>().DOComplete();
                Assert.True(banner.txt_title_main_out.gameObject.activeSelf);
                Assert.True(UnityEngine.GameObject.Find("UILayer/Canvas/immediately/RUP_countdown").activeInHierarchy);
                Assert.Equal(2, Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam().Members.Count);
                Assert.Equal(101, Game.Main_EntityWorld.EntitySelf.TemplateID);

                s.FightWithSkill();
                Assert.Equal(LSGame.GameOverResult.YOURSIDE_WIN, Game.gameResult);
                Assert.True(Session.Shows<UGUI_PvmWinCtrl>());
                Assert.Equal(2, CopyEntryCtrl.LastScore.prize_show_item.Count);

                s.Run("click UILayer/Canvas/immediately/RUP_uguipvmwin/safetyarea/right/PVEjiesuanBG", "frames 3");
                Assert.Null(Game);
                Assert.Equal(GameStateType.Gaming, WorldManager.Instance().GetGameChildStateID());
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                Assert.True(UGUI_StageInfoCtrl.Instance.viewer.m_objUI.activeSelf);
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UGUIBattleFightHeadCtrl>().viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // The rank arena's fight button (its copy unit): the enter answer's opponent is loaded on
        // the rank loading screen, the match fights with the PvP heads (the opponent's latency from
        // the gate connection), the settle answer's score goes to the PK record, the result banner
        // hands on to the settlement, whose continue goes back to the city.
        [Fact]
        public void RankArenaMatchFromItsEntryToTheSettlementAndTheCity()
        {
            using (Session s = new Session())
            {
                sCopyUnit unit = new sCopyUnit { nGroupID = (int)GameGroupType.GROUP_PK, nCopyID = 10101, nLevel = 1, type = GameStateType.GST_CopyPk, MatchType = MatchType.MatchType_SEAL };
                Global.Messenger.Broadcast<sCopyUnit>((int)Global.DgMsgID.MSG_PVP_ENTER, unit);
                Assert.True(Session.Shows<UGUI_ugui_pvpRankLoadingCtrl>());
                Assert.True(Session.Until(() => Game != null));
                Assert.Equal(GameStateType.GST_CopyPk, WorldManager.Instance().GetGameChildStateID());
                Assert.True(Session.Shows<UGUIBattleFightHeadPVPCtrl>());
                Assert.True(ShowsKey("UIBattleEnemyPosCtrl"));
                LSPlayerTeam rival = Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam();
                Assert.Equal(20001, rival.PlayerGuid);
                net.Controller.GateServerConnection gate = net.Controller.RpcNet.Instance.GetServer(net.Controller.ServerType.GateServer) as net.Controller.GateServerConnection;
                Assert.Equal(60, gate.GetBattlePing(20001, false));

                s.FightWithSkill();
                Assert.NotEqual(LSGame.GameOverResult.NULL, Game.gameResult);
                Assert.True(Session.Shows<UGUI_ugui_pvpRankResultCtrl>());
                Assert.True(Session.Until(() => Session.Shows<UGUI_ugui_pvpRankSettlementCtrl>()));
                Assert.Equal(1, ModelLayer.Instance.pkModuleModel.GetPkInfo().curStarChange);

                s.Run("click UILayer/Canvas/immediately/RUP_PVPRankSettlement/safetyarea/bottom/continueBtn", "frames 3");
                Assert.Null(Game);
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // The tower's first floor (its copy 50001 on CopyBattleStart) fights the floor's monster in
        // the tower's state until the tapped skills win; the tower victory shows the settle answer's
        // rewards, its return goes to the city.
        [Fact]
        public void TowerFightReachesTheTowerVictoryAndTheCity()
        {
            using (Session s = new Session())
            {
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                sCopyUnit unit = new sCopyUnit { nGroupID = 250, nCopyID = 50001, nLevel = 1, type = GameStateType.TowerCopy };
                Global.Messenger.Broadcast<sCopyUnit>(Global.DgMsgID.CopyBattleStart, unit);
                Assert.True(Session.Until(() => Game != null));
                Assert.Equal(GameStateType.TowerCopy, WorldManager.Instance().GetGameChildStateID());
                Assert.Equal(50001, Game.BattleSeedData.copyID);
                s.Run("frames 10");
                Assert.Equal(LSGame.GameOverResult.NULL, Game.gameResult);
                Assert.Single(Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam().Members);
                Assert.True(Session.Shows<UGUI_BattleWordsCtrl>());
                s.FightWithSkill();
                Assert.True(Session.Shows<UGUI_towerVictoryCtrl>());
                Assert.Equal(2, CopyEntryCtrl.LastScore.prize_show_item.Count);

                s.Run("click UILayer/Canvas/immediately/RUP_uguitowervictory/safetyarea/center/tiaozhanchenggong/fanhui", "frames 3");
                Assert.Null(Game);
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // A 3v3 arena's challenge (MSG_BATTLE_BEGIN_START) loads on the 3v3 loading and is a team
        // fight: the team head shows, the other side is the opponent's team of the enter answer, the
        // 3v3 result closes back to the city.
        [Fact]
        public void TeamFight3v3AgainstTheAnswersTeamToItsResult()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_pvp/button", "frames 32",
                    "click UILayer/Canvas/immediately/RUP_uguipvpRankEnterView/safetyarea/center/rukou/ScrollView/Viewport/Content/item1/btn", "frames 32",
                    "click UILayer/Canvas/immediately/RUP_Fight3v3main/safetyarea/center/ChallengeScrollView/Viewport/Content/item0/tiaozhan");
                Assert.True(Session.Shows<UGUI_Fight3v3LoadingCtrl>());
                Assert.True(Session.Until(() => Game != null));
                Assert.True(Session.Shows<UGUIBattleFightHeadTeamCtrl>());
                Assert.Equal(20001, Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam().PlayerGuid);
                s.FightWithSkill();
                Assert.True(Session.Shows<UGUI_Fight3v3ResultCtrl>());

                s.Run("click UILayer/Canvas/immediately/RUP_Fight3v3Result/safetyarea/center/jiesuan_di", "frames 3");
                Assert.Null(Game);
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // The copy's time (the enter answer's limit, 1 s here) runs out untouched: the tower fight
        // is lost by time and the tower defeat shows; its return goes to the city.
        [Fact]
        public void TimeOutLosesTheTowerFight()
        {
            string seed = System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json"));
            using (Session s = new Session(seed.Replace("\"time_limit\": 90", "\"time_limit\": 1")))
            {
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                sCopyUnit unit = new sCopyUnit { nGroupID = 101, nCopyID = 10101, nLevel = 1, type = GameStateType.TowerCopy };
                Global.Messenger.Broadcast<sCopyUnit>(Global.DgMsgID.CopyBattleStart, unit);
                Assert.True(Session.Shows<UGUI_towerDefeatCtrl>());
                Assert.Equal(FFGameOverType.FFGameOver_TIMEOVER, Game.endType);

                s.Run("click UILayer/Canvas/immediately/RUP_uguitowerdefeat/safetyarea/center/tiaozhanshibai/fanhui", "frames 3");
                Assert.Null(Game);
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // The HUD's settings button opens the battle settings, which pause the fight: their
        // continue resumes it at its speed (run sped up, time scale 2); leaving from them loses it
        // and goes back to the city, whose clock runs again.
        [Fact]
        public void SettingsPauseTheFightAndItsLeaveLosesIt()
        {
            using (Session s = new Session())
            {
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                ModelLayer.Instance.pvmModel.m_curCopyId = 10101;
                Global.Messenger.Broadcast<sCopyUnit>(Global.DgMsgID.OnEnterCopy, new sCopyUnit { nGroupID = 101, nCopyID = 10101, nLevel = 1, type = GameStateType.PVM });
                Assert.True(Session.Until(() => Game != null));
                UnityEngine.Time.timeScale = 2;
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_BattleSetting/safetyarea/top/time/Shezhibtn", "frames 3");
                UIController panel = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById("UGUI_BattleSettingPanelCtrl");
                Assert.True(Session.Until(() => panel.viewer != null && panel.viewer.IsShow));
                Assert.Equal(0, UnityEngine.Time.timeScale);
                s.Run("click UILayer/Canvas/immediately/RUP_LB/safetyarea/center/btn/continue_btn", "frames 3");
                Assert.Equal(2, UnityEngine.Time.timeScale);

                UnityEngine.Time.timeScale = 1;
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_BattleSetting/safetyarea/top/time/Shezhibtn", "frames 3");
                Assert.True(Session.Until(() => panel.viewer.IsShow));
                int frame = Game.GameModel.CurFrameIndex;
                s.Run("frames 10");
                Assert.Equal(frame, Game.GameModel.CurFrameIndex);

                s.Run("click UILayer/Canvas/immediately/RUP_LB/safetyarea/center/btn/exit_btn", "frames 3");
                Assert.Null(Game);
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                Assert.Equal(1, UnityEngine.Time.timeScale);
                s.AssertNoErrors();
            }
        }

        // Copy 10101's two rooms: once the first room's monster is down the way on shows ("go"),
        // the team walks on and the second room comes behind the black screen, its boss born on
        // the blood bars. The tapped skills' collected energy fills the bar; the second hero's
        // unite button then casts the unite skill: its splash shows and the energy is spent.
        [Fact]
        public void StageRoomsOneAfterAnotherAndTheUniteSkillWhenTheBarFills()
        {
            using (Session s = new Session())
            {
                ModelLayer.Instance.pvmModel.m_curCopyId = 10101;
                Global.Messenger.Broadcast<sCopyUnit>(Global.DgMsgID.OnEnterCopy, new sCopyUnit { nGroupID = 101, nCopyID = 10101, nLevel = 1, type = GameStateType.PVM });
                Assert.True(Session.Until(() => Game != null));
                Assert.True(ShowsKey("UIBattleMonsterBloodBarCtrl"));
                LSPlayerTeam monsters = Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam();
                for (int i = 0; i < 50 && monsters.Members[0].Attribute.IsAlive; i++)
                    s.Run("click " + Skill1, "frames 5");
                Assert.True(ShowsKey(LSFightSim.GO_CTRL));
                Assert.Equal(1010101, Game.CurRoomID);
                Assert.True(Session.Until(() => Game.CurRoomID == 1010102));
                Assert.True(ShowsKey("UIBlackScreenCtrl"));
                Assert.True(UIManager.Instance().GetLayer().GetUICtrl<UIBattleBloodCtrl>().hpDict.ContainsKey(monsters.Members[1].NetID));

                LSEntity self = Game.Main_EntityWorld.EntitySelf;
                for (int i = 0; i < 50 && self.CollectEnergyComp.CurEnergy < 100; i++)
                    s.Run("click " + Skill1, "frames 5");
                Assert.Equal(100, self.Attribute.TeamCurCollectEnergy);
                long hp = monsters.Members[1].Attribute.GetCurHP();
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_FightHead/safetyarea/topleft/rw_tx_1/Hetiji", "frames 3");
                Assert.True(ShowsKey(LSFightSim.UNITE_SHOW_CTRL));
                Assert.Equal(0, self.CollectEnergyComp.CurEnergy);
                Assert.True(monsters.Members[1].Attribute.GetCurHP() < hp);
                s.FightWithSkill();
                Assert.Equal(LSGame.GameOverResult.YOURSIDE_WIN, Game.gameResult);
                Assert.True(Session.Shows<UGUI_PvmWinCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_uguipvmwin/safetyarea/right/PVEjiesuanBG", "frames 30");
                Assert.Null(Game);
                s.AssertNoErrors();
            }
        }

        // A stage lost (its time, 1 s here, runs out) ends on the battle end screen; its back
        // button goes to the city.
        [Fact]
        public void LostStageEndsOnTheBattleEndScreen()
        {
            string seed = System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json"));
            using (Session s = new Session(seed.Replace("\"time_limit\": 90", "\"time_limit\": 1")))
            {
                Global.Messenger.Broadcast<sCopyUnit>(Global.DgMsgID.OnEnterCopy, new sCopyUnit { nGroupID = 101, nCopyID = 10101, nLevel = 1, type = GameStateType.PVM });
                Assert.True(Session.Shows<UGUI_Battle_EndCtrl>());
                Assert.Equal(LSGame.GameOverResult.YOURSIDE_LOSE, Game.gameResult);
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_BattleEnd/safetyarea/topright/Back", "frames 30");
                Assert.Null(Game);
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // The practice (the main screen's practice button): the heroes chosen on its select
        // screen go into the training fight (MATCH_TRAINING) against the practice court's targets,
        // with its target panel; the fight won, the battle end screen's back goes to the city.
        [Fact]
        public void PracticeFromItsHeroChoiceToItsEndAndTheCity()
        {
            using (Session s = new Session())
            {
                StartPractice(s);
                Assert.Equal(GAME_SUBSTATE.MATCH_TRAINING, ((GameState)WorldManager.Instance().m_stateGameMain).CurSubState);
                Assert.IsType<LSDelegate_Practice>(Game.GameDelegate);
                Assert.Equal(101, Game.Main_EntityWorld.EntitySelf.TemplateID);
                Assert.Equal(2, Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam().Members.Count);
                Assert.True(ShowsKey("UIPracticeSelectTargetCtrl"));
                s.FightWithSkill();
                Assert.True(Session.Shows<UGUI_Battle_EndCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_BattleEnd/safetyarea/topright/Back", "frames 30");
                Assert.Null(Game);
                Assert.Equal(GAME_SUBSTATE.CITY, ((GameState)WorldManager.Instance().m_stateGameMain).CurSubState);
                s.AssertNoErrors();
            }
        }

        // The practice's heroes chosen on its select screen: its training fight starts
        static void StartPractice(Session s)
        {
            Global.Messenger.Broadcast<string>(Global.DgMsgID.NotifyLogic_requestDynamic, "UIPracticeSelectHeroCtrl");
            s.Run("frames 3");
            UnityEngine.Transform view = UIManager.Instance().GetLayer().GetUICtrl<UIPracticeSelectHeroCtrl>().viewer.m_uiTrans;
            string root = PathOf(view) + "/centerAnchor/center/A/";
            s.Run("click " + root + "ScrollView1/Viewport/Content/buddy_101", "click " + root + "tianjia");
            Assert.True(Session.Until(() => Game != null));
        }

        // The practice is fought in the practice court's copy (the simple direct battle's) against
        // targets with HP (a hero target with its hero's): the HUD's settings open with its title
        // and pause the fight, and their leave goes to the city.
        [Fact]
        public void PracticeSettingsShowItsCopyAndLeaveIt()
        {
            using (Session s = new Session())
            {
                StartPractice(s);
                Assert.Equal(9701, Game.BattleSeedData.copyID);
                Assert.Equal(900, Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam().Members[1].Attribute.GetCurHP());
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_BattleSetting/safetyarea/top/time/Shezhibtn", "frames 3");
                Assert.True(ShowsKey("UGUI_BattleSettingPanelCtrl"));
                Assert.True(WorldManager.Instance().IsPauseGame());
                Assert.Equal(LSGame.GameOverResult.NULL, Game.gameResult);
                s.Run("click UILayer/Canvas/immediately/RUP_LB/safetyarea/center/btn/exit_btn", "frames 30");
                Assert.Null(Game);
                Assert.Equal(GAME_SUBSTATE.CITY, ((GameState)WorldManager.Instance().m_stateGameMain).CurSubState);
                s.AssertNoErrors();
            }
        }

        // A lost stage's battle end screen: its retry fights the same copy again (a new fight, the
        // HUD again, no city between), and the new fight's back still goes to the city.
        [Fact]
        public void RetryOnTheBattleEndFightsTheSameCopyAgain()
        {
            string seed = System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json"));
            using (Session s = new Session(seed.Replace("\"time_limit\": 90", "\"time_limit\": 1")))
            {
                Global.Messenger.Broadcast<sCopyUnit>(Global.DgMsgID.OnEnterCopy, new sCopyUnit { nGroupID = 101, nCopyID = 10101, nLevel = 1, type = GameStateType.PVM });
                Assert.True(Session.Shows<UGUI_Battle_EndCtrl>());
                LSGame lost = Game;
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_BattleEnd/safetyarea/topright/Reset");
                Assert.True(Session.Until(() => Game != null && Game != lost));
                Assert.Equal(10101, Game.BattleSeedData.copyID);
                Assert.True(Session.Shows<UINewBattleSkillControl>());
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UE_ugui_mainCtrl>().viewer.IsShow);
                Assert.True(Session.Shows<UGUI_Battle_EndCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_Ugui_BattleEnd/safetyarea/topright/Back", "frames 30");
                Assert.Null(Game);
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        // A heroes-war city's fight (its join, both sides set for the loading): it loads on the
        // versus screen until the bar is full, fights the answer's opponent as a team fight and
        // ends on the heroes-war result; closing it goes back to the city.
        [Fact]
        public void HeroesWarFightLoadsOnTheVersusScreenToItsResult()
        {
            using (Session s = new Session())
            {
                ModelLayer.Instance.heroesWarModel.SetLoadingPlayerInfo(new HeroesWarPlayer { player_name = "Player", player_level = 1 }, new HeroesWarPlayer { player_name = "Rival", player_level = 1, rank = -1 });
                Global.Messenger.Broadcast<CopyConnect>(Global.DgMsgID.C_RequestJionCopy, new CopyConnect { nCopyID = 10101, nGroupID = 101 });
                Assert.True(Session.Until(() => Game != null));
                UIController loading = UIManager.Instance().GetLayer().GetUICtrl<UGUI_offlineLoadingCtrl>();
                Assert.NotNull(loading.viewer);
                Assert.False(loading.viewer.IsShow);
                Assert.True(Session.Shows<UGUIBattleFightHeadTeamCtrl>());
                s.FightWithSkill();
                Assert.True(Session.Shows<UGUI_heroesWarResultCtrl>());
                UIManager.Instance().GetLayer().Hide("UGUI_heroesWarResultCtrl");
                Assert.True(Session.Until(() => Game == null));
                s.AssertNoErrors();
            }
        }

        // The stage's cover (shown with no argument, as a fight's start shows it) fades in, the
        // scene behind it loads, and it fades out and goes, each time it is shown.
        [Fact]
        public void StageCoverGoesOnceTheSceneBehindItIsIn()
        {
            using (Session s = new Session())
            {
                UIController cover = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(CopyEntryCtrl.ROOM_LOADING);
                for (int i = 0; i < 2; i++)
                {
                    UIManager.Instance().GetLayer().Show(CopyEntryCtrl.ROOM_LOADING);
                    Assert.True(cover.viewer.IsShow);
                    Assert.True(Session.Until(() => cover.viewer == null));
                }
                s.AssertNoErrors();
            }
        }

        static string PathOf(UnityEngine.Transform t)
        {
            string p = t.name;
            for (t = t.parent; t != null; t = t.parent)
                p = t.name + "/" + p;
            return p;
        }

        static bool ShowsKey(string key)
        {
            UIController c = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(key);
            return Session.Until(() => c != null && c.viewer != null && c.viewer.IsShow);
        }

        // The first stage of chapter one (copy 10101, two rooms): its info screen's challenge, until the fight runs.
        static void ChallengeFirstStage(Session s)
        {
            ModelLayer.Instance.pvmModel.m_curGroupId = 101;
            ModelLayer.Instance.pvmModel.m_curCopyId = 10101;
            UIManager.Instance().GetLayer().Show("UGUI_StageInfoCtrl", new object[] { NewCopyLevel.Story, 0, 0 });
            s.Run("click UILayer/Canvas/immediately/RUP_uguistageinfo/safetyarea/bottomright/chuangguan");
            Assert.True(Session.Until(() => Game != null));
        }

        static LSGame StageGame()
        {
            LSBattleSeedData seed = new LSBattleSeedData { copyID = 10101, timeLimitSecond = 2 };
            seed.lsLocalPlayerSeedData.playerGuid = 1;
            seed.lsLocalPlayerSeedData.lstHeros.Add(new LSHeroSeedData { templateID = 101 });
            seed.listPlayerSeeds.Add(seed.lsLocalPlayerSeedData);
            return CopyEntryCtrl.MakeGame(seed, false);
        }

        // A tapped skill (the first key: 10101) hurts the monster by attack x percent / 10000 +
        // value of its level-1 SkillDevelop row (120 x 11000 / 10000 + 20 = 152), then cools down
        // (3 s of the SkillLevel row) and a second tap does nothing.
        [Fact]
        public void TappedSkillHurtsByTheSkillTablesAndCoolsDown()
        {
            LSGame game = StageGame();
            LSEntity imp = game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam().CurEntity;
            Assert.Equal(300, imp.Attribute.GetCurHP());
            game.lsFramework.GameInput.OnUIKeySkill(2);
            game.Tick();
            Assert.Equal(300 - 152, imp.Attribute.GetCurHP());
            Assert.Equal(45, game.Main_EntityWorld.EntitySelf.LsSkill.GetSkill(10101).nCurCoolDown);
            game.lsFramework.GameInput.OnUIKeySkill(2);
            game.Tick();
            Assert.Equal(300 - 152, imp.Attribute.GetCurHP());
        }

        // The fight ends as won when the other side has no HP left (the next monster takes the
        // first one's place until then), and as lost when the copy's time runs out first.
        [Fact]
        public void FightEndsWhenASideHasNoHPOrTheTimeRunsOut()
        {
            LSGame game = StageGame();
            LSPlayerTeam monsters = game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam();
            for (int i = 0; i < 3; i++)
            {
                game.lsFramework.GameInput.OnUIKeySkill(1);
                game.Tick();
            }
            Assert.Equal(0, monsters.Members[0].Attribute.GetCurHP());
            Assert.Equal(monsters.Members[1], LSFightSim.GetFighter(monsters));
            Assert.Equal(LSGame.GameOverResult.NULL, game.gameResult);
            for (int i = 0; i < 5; i++)
            {
                game.lsFramework.GameInput.OnUIKeySkill(1);
                game.Tick();
            }
            Assert.Equal(LSGame.GameOverResult.YOURSIDE_WIN, game.gameResult);
            Assert.Equal(FFGameOverType.FFGameOver_DEADOVER, game.endType);

            game = StageGame();
            for (int i = 0; i < 2 * LSDefine.LS_FRAME_RATE; i++)
                game.Tick();
            Assert.Equal(LSGame.GameOverResult.YOURSIDE_LOSE, game.gameResult);
            Assert.Equal(FFGameOverType.FFGameOver_TIMEOVER, game.endType);
        }

        static string Text(string path)
        {
            return UnityEngine.GameObject.Find(path).GetComponent<UEGUI.UETMPText>().text;
        }

        // The team fights' own panels: the async 3v3's (the 3v3 main's fight button) shows both
        // sides and the fight's time; the heroes war's (a city defender's challenge, the map opened
        // on the message it hears) both sides of the battle answer and its settings button.
        [Fact]
        public void TeamFightsShowTheirOwnPanels()
        {
            const string S = "UILayer/Canvas/immediately/";
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_pvp/button", "frames 32",
                    "click " + S + "RUP_uguipvpRankEnterView/safetyarea/center/rukou/ScrollView/Viewport/Content/item1/btn", "frames 32",
                    "click " + S + "RUP_Fight3v3main/safetyarea/center/ChallengeScrollView/Viewport/Content/item0/tiaozhan");
                Assert.True(Session.Until(() => Game != null));
                Assert.True(Session.Shows<UGUI_battle_offlineCtrl>());
                Assert.Equal("Ironfist", Text(S + "RUP_UE_battle_offline/safetyarea/top/difang/name_h34"));
                s.Run("frames 40");
                Assert.Matches("^0[0-9]{2}$", ((UGUI_battle_offlinePanel)UIManager.Instance().GetLayer().GetUICtrl<UGUI_battle_offlineCtrl>().viewer).img_time_artnum_00.text);
                s.FightWithSkill();
                s.Run("click " + S + "RUP_Fight3v3Result/safetyarea/center/jiesuan_di", "frames 3");
                Assert.Null(Game);

                Global.Messenger.Broadcast((int)Global.DgMsgID.DGMSGID_UGUI_HEROESWAR_UPDATE);
                s.Run("frames 20", "click " + S + "RUP_uguiherosWarMap/safetyarea/center/child0/lingdi01", "frames 20");
                s.Run("click " + S + "RUP_uguiherosWarCities/safetyarea/center/cityItem1/jingdi01", "frames 20");
                s.Run("click " + S + "RUP_uguiherosWarCity/safetyarea/center/duishouScrollView/Viewport/Content/0/BTN_tiaozhan", "frames 20");
                Assert.True(Session.Until(() => Game != null));
                Assert.True(Session.Shows<UGUI_heroesWarBattleCtrl>());
                Assert.Equal("Swiftwind", Text(S + "RUP_uguiherosWarBattle/safetyarea/top/difang/name_h34"));
                s.Run("click " + S + "RUP_uguiherosWarBattle/safetyarea/topleft/shezhi");
                Assert.True(Session.Shows<UGUI_heroesBattleSettingCtrl>());
                s.AssertNoErrors();
            }
        }

        // The first stage of chapter one (a copy of two rooms) shows the map of its rooms: its tap
        // opens the whole map and the whole map's tap closes it; the map hides while the black
        // screen changes the room and shows again after it. A copy of one room (the tower's first
        // floor) has no map.
        [Fact]
        public void TwoRoomCopyShowsItsRoomsMapAcrossTheBlackScreen()
        {
            const string Map = "UILayer/Canvas/immediately/RUP_LevelSmallMap/Container/";
            Assert.DoesNotContain("UILevelSmallMapCtrl", BattleState.GetHud(BattleKind.Tower, 50001));
            using (Session s = new Session())
            {
                ChallengeFirstStage(s);
                Assert.True(Session.Shows<UILevelSmallMapCtrl>());
                Assert.Equal(2, ModelLayer.Instance.smallMapModel.m_Stages.Count);
                UnityEngine.GameObject small = UnityEngine.GameObject.Find(Map + "SmallNode");
                s.Run("click " + Map + "SmallNode/Mask");
                Assert.False(small.activeSelf);
                s.Run("click " + Map + "BigNode/ImgBg");
                Assert.True(small.activeSelf);

                UIController black = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById("UIBlackScreenCtrl");
                for (int i = 0; i < 100 && (black.viewer == null || !black.viewer.IsShow); i++)
                    s.Run("click " + Skill1, "frames 2");
                Assert.False(small.activeSelf);
                Assert.True(Session.Until(() => !black.viewer.IsShow));
                Assert.True(small.activeSelf);
                s.AssertNoErrors();
            }
        }

        // The western journey lobby's match button: the match found (the seed's, a while after the
        // start) plays its success and moves the state into the match's room, whose screen shows
        // the room the match made (the player its owner, Swiftwind ready); its copy info shows the
        // match's copy, its fight button fights the copy to the victory and back to the room, and
        // its back's confirm leaves the room.
        [Fact]
        public void WesternLobbysMatchFoundOpensTheMatchRoom()
        {
            const string S = "UILayer/Canvas/immediately/";
            const string Room = S + "RUP_uguiwesternSceneRoom/safetyarea/";
            using (Session s = new Session())
            {
                s.Run("frames 35", "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + S + "RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/1006/rukou01", "frames 30");
                string copy = "click " + S + "RUP_uguiwesternJourneyadventrues/safetyarea/center/ScrollView/Viewport/Content/0/guanqia/jiandanguanqia/guanqia01";
                s.Run(copy, "frames 5", copy, "click " + S + "RUP_uguiwesternJourneylobby/safetyarea/bottomright/pipei");
                Assert.True(Session.Shows<UGUI_WesternSceneRoomCtrl>());
                Assert.Equal(GAME_SUBSTATE.MATCH_ROOM, WorldManager.Instance().m_stateGameMain.CurSubState);
                Assert.False(UGUI_matchCtrl.instance.viewer.IsShow);
                Assert.Equal("Swiftwind", Text(Room + "top/xinxi/xinxi2/name_h28"));
                s.Run("click " + Room + "bottomright/btngroup/fubenxinxi");
                Assert.True(Session.Shows<UGUI_WesternCopyInfoCtrl>());
                s.Run("click " + S + "RUP_uguiwesternSceneCopyInfo/safetyarea/center/fubenxinxi/guanbi", "click " + Room + "bottomright/Fight");
                Assert.True(Session.Until(() => Game != null));
                Assert.Equal(210101, Game.BattleSeedData.copyID);
                s.FightWithSkill();
                Assert.True(Session.Shows<UGUI_WesternJourneyVictoryCtrl>());
                s.Run("click " + S + "RUP_uguiwesternjounryvictory/safetyarea/center/shengli/jiesuandi", "frames 30");
                Assert.True(UGUI_WesternSceneRoomCtrl.Instance.viewer.m_objUI.activeSelf);
                s.Run("click " + Room + "topleft/back", "frames 10", "click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Until(() => !UGUI_WesternSceneRoomCtrl.Instance.viewer.IsShow));
                s.AssertNoErrors();
            }
        }
    }
}
