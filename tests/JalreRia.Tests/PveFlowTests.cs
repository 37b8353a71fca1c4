using System.Collections.Generic;
using GameData;
using GameModel;
using Xunit;

namespace JalreRia.Tests
{
    /// <summary>
    /// The PvE screens as a user reaches them from the main screen (the seed's copy progress, the
    /// tower floor, the running hero's map), and the rules they rest on.
    /// </summary>
    [Collection("Frame")]
    public class PveFlowTests
    {
        const string Canvas = "UILayer/Canvas/immediately/";
        const string Hub = Canvas + "RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/";
        // the main screen takes one tap a second: a tap of the session before may still hold it
        const string AfterTapBlock = "frames 35";

        static string Text(string path)
        {
            return UnityPlayer.Player.Find(path).GetComponent<TMPro.TextMeshProUGUI>().text;
        }

        /// <summary>taps the first skill as it comes ready, until the fight started from a screen is over</summary>
        static void FightWithSkill(Session s)
        {
            Assert.True(Session.Until(() => WorldManager.Instance().CurLSGame != null));
            s.FightWithSkill();
        }

        /// <summary>taps the main screen's hero-trial button once it shows, then the challenge hub's entry</summary>
        static void OpenHeroTrialEntry(Session s, string entry)
        {
            string trial = Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_herotrial/button";
            Assert.True(Session.Until(() => UnityPlayer.Player.Find(trial) != null && UnityPlayer.Player.Find(trial).activeInHierarchy));
            s.Run(AfterTapBlock, "click " + trial);
            Assert.True(Session.Shows<UGUI_ChallengeCtrl>());
            s.Run("click " + Hub + entry + "/rukou01");
        }

        /// <summary>taps the adventure button and, once the chapters show, enters the chapter's stages</summary>
        static void OpenFirstChapterStages(Session s)
        {
            s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/btn_adventure/button");
            Assert.True(Session.Shows<UGUI_ChapterCtrl>());
            s.Run("click " + Canvas + "RUP_uguichaptersdetail/safetyarea/bottomright/jinru", "frames 5");
        }

        /// <summary>the texts shown under a node</summary>
        static List<string> Texts(UnityEngine.Component node)
        {
            return new List<TMPro.TextMeshProUGUI>(node.gameObject.GetComponentsInChildren<TMPro.TextMeshProUGUI>(false)).ConvertAll(t => t.text);
        }

        // The adventure button asks for the copy progress and opens the chapters at the seed's
        // chapter; entering shows its stages with the stars won, and the first stage's tap its
        // info: the copy's star rules, its rewards and the battles left today (seed: 1 of 3 fought).
        [Fact]
        public void AdventureGoesThroughChaptersAndStagesToTheStageInfo()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/btn_adventure/button");
                Assert.True(Session.Shows<UGUI_ChapterCtrl>());
                Assert.Equal(101, ModelLayer.Instance.pvmModel.m_curGroupId);
                // the seed's furthest copy (1-2) opens chapter one; chapter two stays locked
                UnityEngine.Transform chapters = UGUI_ChapterCtrl.Instance.viewer.m_uiTrans.Find("safetyarea/center/Scroll View/Viewport/Content/0");
                Assert.False(chapters.Find("guanqia01/guanka_suo").gameObject.activeSelf);
                Assert.True(chapters.Find("guanqia02/guanka_suo").gameObject.activeSelf);

                s.Run("click " + Canvas + "RUP_uguichaptersdetail/safetyarea/bottomright/jinru", "frames 5");
                Assert.True(Session.Shows<UGUI_StagesCtrl>());
                UGUI_Stages stages = (UGUI_Stages)UGUI_StagesCtrl.Instance.viewer;
                Assert.Equal("3", stages.txt_totalshuliang_h40.text);

                // the list centres the stage the player is at; the first tap centres the first
                // stage, the second enters it
                string first = "click " + Canvas + "RUP_uguistagesdetail/safetyarea/right/xuanzheguanka/xuanzhe_guanqia/Viewport/Content/0";
                s.Run(first, "frames 5", first);
                Assert.True(Session.Shows<UGUI_StageInfoCtrl>());
                UGUI_StageInfo info = (UGUI_StageInfo)UGUI_StageInfoCtrl.Instance.viewer;
                Assert.Equal(10101, ModelLayer.Instance.pvmModel.m_curCopyId);
                Assert.Equal("1-1 Village Gate", info.txt_title_s34.text);
                Assert.Equal("Attempts 2/3", info.txt_cishu_h28.text);
                Assert.Equal("Time: clear within 2:00", info.txt_shuoming_h30_3.text);
                // passed with all three stars (seed star 3), against the level's recommended power
                Assert.True(info.img_xingji01.gameObject.activeSelf && info.img_xingji02.gameObject.activeSelf && info.img_xingji03.gameObject.activeSelf);
                Assert.Equal("400", info.txt_shuzhi_h40.text);
                s.AssertNoErrors();
            }
        }

        // The challenge button opens the hub; the tower's entrance asks for the tower and shows the
        // floor after the one the seed says was passed.
        [Fact]
        public void ChallengeHubOpensTheTowerAtTheNextFloor()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                Assert.True(Session.Shows<UGUI_ChallengeCtrl>());

                s.Run("click " + Hub + "1004/rukou01");
                Assert.True(Session.Shows<UGUI_towerCtrl>());
                Assert.True(Session.Until(() => DataLayer.Instance.townerData.finishedStorey == 1));
                s.Run("frames 3");
                Assert.Equal("Floor 2", ((UGUI_towerView)UGUI_towerCtrl.Instance.viewer).txt_cenji_s55.text);
                s.AssertNoErrors();
            }
        }

        // Below the floor's recommended power the tower's fight button asks first; confirmed, the
        // fight shows the floor's words (floor 2: two), whose button opens them described.
        [Fact]
        public void TowerFightsWordsButtonShowsTheFloorsWords()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + Hub + "1004/rukou01");
                Assert.True(Session.Shows<UGUI_towerCtrl>());
                s.Run("frames 30", "click " + Canvas + "RUP_uguitower/safetyarea/bottomright/kaizhan");
                s.Run("click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02", "frames 60");
                s.Run("click " + Canvas + "RUP_BattleWords/safetyarea/center/grid/button");
                Assert.True(Session.Shows<UGUI_towerWordCtrl>());
                UGUI_towerWordView words = (UGUI_towerWordView)UIManager.Instance().GetLayer().GetUICtrl<UGUI_towerWordCtrl>().viewer;
                List<string> texts = Texts(words.cont_Content);
                Assert.Equal(new[] { "Enemies move faster.", "Enemies take less damage." }, texts.FindAll(t => t.StartsWith("Enemies")).ToArray());
                s.AssertNoErrors();
            }
        }

        // The first stage's fight from the adventure button, won with every goal met (all alive,
        // within half the time): the win screen ticks the three goals and lights the three stars.
        [Fact]
        public void StageWonWithEveryGoalShowsThreeStarsOnTheWinScreen()
        {
            using (Session s = new Session())
            {
                OpenFirstChapterStages(s);
                string first = "click " + Canvas + "RUP_uguistagesdetail/safetyarea/right/xuanzheguanka/xuanzhe_guanqia/Viewport/Content/0";
                s.Run(first, "frames 5", first);
                Assert.True(Session.Shows<UGUI_StageInfoCtrl>());
                s.Run("click " + Canvas + "RUP_uguistageinfo/safetyarea/bottomright/chuangguan");
                FightWithSkill(s);
                Assert.True(Session.Shows<UGUI_PvmWinCtrl>());
                string content = Canvas + "RUP_uguipvmwin/safetyarea/right/content/";
                for (int i = 1; i <= 3; i++)
                {
                    Assert.True(UnityPlayer.Player.Find(content + "condition/condition" + i + "/Background/Checkmark").activeSelf);
                    Assert.True(UnityPlayer.Player.Find(content + "xing/star/xing0" + i).activeSelf);
                }
                s.AssertNoErrors();
            }
        }

        // The stages screen's first star chest (2 stars; the seed's chapter has 3) claims its
        // rewards: the answer's progress marks the chest claimed and keeps the stars.
        [Fact]
        public void StarChestClaimsItsRewardsAndKeepsTheProgress()
        {
            using (Session s = new Session())
            {
                OpenFirstChapterStages(s);
                s.Run("click " + Canvas + "RUP_uguistagesdetail/safetyarea/center/jindutiao/baoxiang01/icon_baoxiang01_close");
                GroupItemData group = null;
                Assert.True(Session.Until(() => ModelLayer.Instance.pvmModel.GetGroupData(101, out group) && group.IsChestClaimed(NewCopyLevel.COPY_LEVEL_NOMAL, 1)));
                Assert.Equal(3, group.GetStarNum(NewCopyLevel.COPY_LEVEL_NOMAL));
                s.AssertNoErrors();
            }
        }

        // The peak spirit's first elite stage opens the stage info at the elite level (-1): its
        // star goals, all three won (seed star 3), and the copy's recommended power.
        [Fact]
        public void PeakSpiritOpensTheEliteStageInfoWithItsStarGoals()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + Hub + "1005/rukou01");
                Assert.True(Session.Shows<UGUI_peakSpiritCtrl>());
                s.Run("click " + Canvas + "RUP_uguipeakSpirit/safetyarea/center/guanqiarukou_guanqia/Viewport/Content/item0/rukouxinxi/rukou_di");
                Assert.True(Session.Shows<UGUI_StageInfoCtrl>());
                UGUI_StageInfo info = (UGUI_StageInfo)UGUI_StageInfoCtrl.Instance.viewer;
                Assert.Equal("Clear: pass the stage", info.txt_shuoming_h30_1.text);
                Assert.True(info.img_xingji03.gameObject.activeSelf);
                Assert.Equal("900", info.txt_shuzhi_h40.text);
                s.AssertNoErrors();
            }
        }

        // The running hero's entrance asks for its info; a chest of a finished area not yet claimed
        // sends the claim, and the answer's info marks it claimed.
        [Fact]
        public void RunningHeroMapClaimsAFinishedAreasChest()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                Assert.True(Session.Shows<UGUI_ChallengeCtrl>());
                s.Run("click " + Hub + "407/rukou01");
                Assert.True(Session.Shows<UGUI_runningHero_MainCtrl>());
                Assert.True(Session.Until(() => ModelLayer.Instance.runningHeroModel.IsInitServerData()));
                Assert.False(ModelLayer.Instance.runningHeroModel.CurRunningHeroInfo.copy_list[1].reward_received);

                s.Run("click " + Canvas + "RUP_runningHeroMain/safetyarea/center/ditu_nandu_item/baoxiang/posNode02/baoxiang");
                Assert.True(Session.Until(() => ModelLayer.Instance.runningHeroModel.CurRunningHeroInfo.copy_list[1].reward_received));
                s.AssertNoErrors();
            }
        }

        // A third hero tapped in the running hero's list joins the expedition: the set-buddy
        // answer's three buddies take the chosen places.
        [Fact]
        public void RunningHeroThirdHeroJoinsTheExpedition()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button", "click " + Hub + "407/rukou01");
                Assert.True(Session.Until(() => ModelLayer.Instance.runningHeroModel.IsInitServerData()));
                s.Run("frames 5", "click " + Canvas + "RUP_runningHeroMain/safetyarea/left/yingxiongku.ScrollView/Viewport/Content/item2/common_daojukuang3");
                Assert.True(Session.Until(() => ModelLayer.Instance.runningHeroModel.CurBuddyInfo.Count == 3));
                Assert.Equal(10103, ModelLayer.Instance.runningHeroModel.CurBuddyInfo[2].template_id);
                s.AssertNoErrors();
            }
        }

        // The running hero's reset, its first difficulty confirmed, sends the reset and takes the
        // answer's expedition (its areas unfinished again, the buddies' health full), which the map shows.
        [Fact]
        public void RunningHeroResetStartsTheExpeditionAgain()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button", "click " + Hub + "407/rukou01");
                Assert.True(Session.Until(() => ModelLayer.Instance.runningHeroModel.IsInitServerData()));
                s.Run("click " + Canvas + "RUP_runningHeroMain/safetyarea/bottomright/chongzhi", "frames 5");
                s.Run("click " + Canvas + "RUP_runningHeroCopyChoose/safetyarea/center/chongzhixinxi/nandu01_btn", "frames 5");
                s.Run("click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Until(() => !ModelLayer.Instance.runningHeroModel.CurRunningHeroInfo.copy_list[0].finished));
                Assert.Equal(10000, ModelLayer.Instance.runningHeroModel.CurRunningHeroInfo.buddy_list[1].hp_percent);
                // the map shows the difficulty again: the fight marker back at the first area
                s.Run("frames 5");
                Assert.True(UnityPlayer.Player.Find(Canvas + "RUP_runningHeroMain/safetyarea/center/ditu_nandu_item/baoxiang/posNode01/kaizhan").activeInHierarchy);
                s.AssertNoErrors();
            }
        }

        // The running hero's info holds the buddies chosen (seed: two); with them the auto fight
        // opens, sends the sweep of the difficulty and lists a row a copy swept, and the totals.
        [Fact]
        public void RunningHeroAutoFightSweepsWithTheChosenBuddies()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + Hub + "407/rukou01");
                Assert.True(Session.Shows<UGUI_runningHero_MainCtrl>());
                Assert.True(Session.Until(() => ModelLayer.Instance.runningHeroModel.IsInitServerData()));
                Assert.Equal(2, ModelLayer.Instance.runningHeroModel.CurBuddyInfo.Count);

                s.Run("click " + Canvas + "RUP_runningHeroMain/safetyarea/bottomright/zidong");
                Assert.True(Session.Shows<UGUI_runningHero_AutoFightCtrl>());
                UGUI_runningHero_AutoFightPanel fight = (UGUI_runningHero_AutoFightPanel)UIManager.Instance().GetLayer().GetUICtrl<UGUI_runningHero_AutoFightCtrl>().viewer;
                Assert.True(Session.Until(() => fight.cont_zidongScrollView.itemCount == 3));
                s.AssertNoErrors();
            }
        }

        // The hero trial button opens the hub's daily page; the treasure cave asks for its info and
        // shows the battles left of the seed's (1 of 3 fought), its explore button the pass.
        [Fact]
        public void HeroTrialOpensTheTreasureCaveWithTheBattlesLeft()
        {
            using (Session s = new Session())
            {
                OpenHeroTrialEntry(s, "1001");
                Assert.True(Session.Shows<UGUI_dailyChallengesCtrl>());
                UGUI_dailyChallengesView view = (UGUI_dailyChallengesView)UGUI_dailyChallengesCtrl.Instance.viewer;
                Assert.True(Session.Until(() => view.txt_tiaozhancishu_h30_t1.text == "2/3"));
                Assert.Equal("Treasure Cave", view.txt_title_s48_t4.text);
                // the player's level (1) opens the first cave, whose record shows, not the second (5)
                Assert.Equal("Best time: 45s", view.txt_zuigaojilu_h34_t1.text);
                // the explore button opens the pass with the battles left to spend; its confirm
                // sweeps them and shows the answer's prizes
                s.Run("click " + Canvas + "RUP_dailyChallenges/safetyarea/bottomright/tansuo");
                Assert.True(Session.Shows<UGUI_dailyChallengesPassCtrl>());
                s.Run("click " + Canvas + "RUP_dailyChallengesPass/safetyarea/center/BTN_queren");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.Equal(3, ModelLayer.Instance.challengeModuleData._treasureInfo.battle_times);
                s.AssertNoErrors();
            }
        }

        // The fairyland's best (80% of the guardian's health, the top tier) makes its perfect
        // chest claimable: the claim shows the answer's prizes and marks the chest taken.
        [Fact]
        public void FairylandPerfectChestClaimsItsRewards()
        {
            using (Session s = new Session())
            {
                OpenHeroTrialEntry(s, "1002");
                Assert.True(Session.Shows<UGUI_dailyChallengesCtrl>());
                s.Run("frames 10", "click " + Canvas + "RUP_dailyChallenges/safetyarea/bottomleft/shoutongjiangli/icon_baoxiang01_closed");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.True(ModelLayer.Instance.challengeModuleData.GetFairyLandItem(40301).perfectRewards);
                s.AssertNoErrors();
            }
        }

        // The daily page's five-element trial shows the five elements; the metal one opens its
        // trial with its boss, whose rewards and counter buttons open their dialogs.
        [Fact]
        public void FiveElementTrialOpensTheMetalTrialItsRewardsAndCounter()
        {
            using (Session s = new Session())
            {
                OpenHeroTrialEntry(s, "408");
                Assert.True(Session.Shows<UGUI_fiveEleTrialCtrl>());
                // the element's tap waits for the trial info's answer
                s.Run("frames 30", "click " + Canvas + "RUP_uguifiveEleTrial/safetyarea/center/wuxingrukou/jin/shilian");
                Assert.True(Session.Shows<UGUI_eleTrialCtrl>());
                UGUI_eleTrialView view = (UGUI_eleTrialView)UGUI_eleTrialCtrl.Instance.viewer;
                Assert.Equal("Metal Warden", view.txt_name_s60_t1.text);
                // the second stage's required power (its first is passed)
                Assert.Equal("2000", view.txt_xvqiuzhanli_h30_t1.text);

                s.Run("click " + Canvas + "RUP_uguieleTrial/safetyarea/bottomright/jiangli");
                Assert.True(Session.Shows<UGUI_fiveEleRewardsCtrl>());
                s.Run("click " + Canvas + "RUP_uguieleTrial/safetyarea/right/kezhi");
                Assert.True(Session.Shows<UGUI_fiveEleCounterCtrl>());
                s.AssertNoErrors();
            }
        }

        // A three-star stage's sweep opens the quick pass; its confirm sends the sweep and shows
        // the runs the answer gives, and the copy's battles fought follow the answer.
        [Fact]
        public void ThreeStarStageSweepsThroughTheQuickPass()
        {
            using (Session s = new Session())
            {
                OpenFirstChapterStages(s);
                string first = "click " + Canvas + "RUP_uguistagesdetail/safetyarea/right/xuanzheguanka/xuanzhe_guanqia/Viewport/Content/0";
                s.Run(first, "frames 5", first);
                Assert.True(Session.Shows<UGUI_StageInfoCtrl>());

                s.Run("click " + Canvas + "RUP_uguistageinfo/safetyarea/bottomright/saodang");
                Assert.True(Session.Shows<UGUI_QuickPass_prepareCtrl>());
                s.Run("click " + Canvas + "RUP_QuickPassprepare/safetyarea/center/queding");
                Assert.True(Session.Shows<UGUI_QuickPass_mainCtrl>());
                Assert.True(Session.Until(() => ModelLayer.Instance.pvmModel.GetSLevelInfo(10101, NewCopyLevel.Story).Value.times == 2));
                s.Run("frames 30");
                Assert.Contains("Sweep 1", Texts(UIManager.Instance().GetLayer().GetUICtrl<UGUI_QuickPass_mainCtrl>().viewer.m_uiTrans));
                s.AssertNoErrors();
            }
        }

        // The chapter screen lists the story chapters only, in id order, not the groups of the
        // other copy kinds (guild, team challenge, peak) that share the CopyGroup table.
        [Fact]
        public void ChapterListHoldsTheStoryChaptersOnly()
        {
            List<TblGroupData> chapters = DataLayer.Instance.pvmData.GetCopyList();
            Assert.Equal(new[] { 101, 102 }, chapters.ConvertAll(g => g.groupId).ToArray());
            Assert.Contains(1501, DataLayer.Instance.pvmData.m_tblGuildGroup.ConvertAll(g => g.groupId));
        }

        // The copy progress keeps the two levels apart: the server's level 0 is the normal one the
        // stages screen starts at, its level 1 the hard one.
        [Fact]
        public void CopyProgressKeepsNormalAndHardApart()
        {
            protocol.CopyItemInfo item = new protocol.CopyItemInfo { copyid = 10101 };
            item.levels.Add(new protocol.CopyLevelInfo { copylevel = 0, star = 3, times = 1 });
            item.levels.Add(new protocol.CopyLevelInfo { copylevel = 1, star = 1, times = 0 });
            CopyData data = CopyData.FromInfo(101, item);
            Assert.Equal(3, data.GetLevelInfo((NewCopyLevel)0).Value.star);
            Assert.Equal(3, data.GetLevelInfo(NewCopyLevel.Story).Value.star);
            Assert.Equal(1, data.GetLevelInfo(NewCopyLevel.Boss).Value.star);
        }

        // The western journey's quick join finds no open room (seed: its answer is an error); the
        // dialog's confirm opens a room of the player's own instead.
        [Fact]
        public void WesternQuickJoinWithNoOpenRoomOpensOneOfTheirOwn()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + Hub + "1006/rukou01");
                Assert.True(Session.Shows<UGUI_WesterJourneyCtrl>());
                s.Run("frames 30", "click " + Canvas + "RUP_uguiwesternJourneyadventrues/safetyarea/bottomright/KSjiaru");
                Assert.True(Session.Shows<UE_Common_tipsDialogCtrl>());
                s.Run("click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Shows<UGUI_WesternJourneyRoomCtrl>());
                Assert.Equal(45001, ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lRoomId);
                s.AssertNoErrors();
            }
        }

        // The western journey's lobby creates a room: the create answer fills the room model and
        // moves the state into the room, which opens the room screen; its back leaves the room
        // and the leave answer closes the screen; the room's fight ends on the victory.
        [Fact]
        public void WesternLobbyCreatesARoomAndTheRoomScreenOpens()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + Hub + "1006/rukou01");
                Assert.True(Session.Shows<UGUI_WesterJourneyCtrl>());
                string copy = "click " + Canvas + "RUP_uguiwesternJourneyadventrues/safetyarea/center/ScrollView/Viewport/Content/0/guanqia/jiandanguanqia/guanqia01";
                s.Run("frames 30", copy, "frames 5", copy);
                Assert.True(Session.Shows<UGUI_WestJourneyLobbyCtrl>());

                s.Run("click " + Canvas + "RUP_uguiwesternJourneylobby/safetyarea/bottomright/chuanjian");
                Assert.True(Session.Shows<UGUI_WesternJourneyRoomCtrl>());
                Assert.Equal(45001, ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lRoomId);
                Assert.Equal(GAME_SUBSTATE.WESTERN_ROOM, WorldManager.Instance().m_stateGameMain.CurSubState);

                s.Run("click " + Canvas + "RUP_uguiwesternJourneyroom/safetyarea/topleft/back");
                Assert.True(Session.Until(() => !UGUI_WesternJourneyRoomCtrl.Instance.viewer.IsShow));
                s.AssertNoErrors();

                // the room's fight button starts the room's fight; won, the victory shows the
                // settle answer's prizes
                s.Run("click " + Canvas + "RUP_uguiwesternJourneylobby/safetyarea/bottomright/chuanjian");
                Assert.True(Session.Shows<UGUI_WesternJourneyRoomCtrl>());
                s.Run("click " + Canvas + "RUP_uguiwesternJourneyroom/safetyarea/bottonright/kaizhan");
                FightWithSkill(s);
                Assert.True(Session.Shows<UGUI_WesternJourneyVictoryCtrl>());
                Assert.Equal(new[] { "100", "10" }, Texts(UIManager.Instance().GetLayer().GetUICtrl<UGUI_WesternJourneyVictoryCtrl>().viewer.m_uiTrans).ToArray());
                s.Run("click " + Canvas + "RUP_uguiwesternjounryvictory/safetyarea/center/shengli/jiesuandi", "frames 30");
                Assert.Null(WorldManager.Instance().CurLSGame);
                s.AssertNoErrors();
            }
        }

        // The match room's copy info shows the copy's rewards, and again so when opened a second
        // time (the earlier icons go back to the pool).
        [Fact]
        public void WesternRoomCopyInfoShowsItsRewardsEachTime()
        {
            const string Info = Canvas + "RUP_uguiwesternSceneCopyInfo/safetyarea/center/fubenxinxi/";
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + Hub + "1006/rukou01");
                Assert.True(Session.Shows<UGUI_WesterJourneyCtrl>());
                string copy = "click " + Canvas + "RUP_uguiwesternJourneyadventrues/safetyarea/center/ScrollView/Viewport/Content/0/guanqia/jiandanguanqia/guanqia01";
                s.Run("frames 30", copy, "frames 5", copy, "click " + Canvas + "RUP_uguiwesternJourneylobby/safetyarea/bottomright/pipei");
                Assert.True(Session.Shows<UGUI_WesternSceneRoomCtrl>());
                for (int i = 0; i < 2; i++)
                {
                    s.Run("click " + Canvas + "RUP_uguiwesternSceneRoom/safetyarea/bottomright/btngroup/fubenxinxi", "frames 5");
                    Assert.Equal(new[] { "500", "10" }, Texts(UnityPlayer.Player.Find(Info + "jiangli/daojukuang").transform).ToArray());
                    s.Run("click " + Info + "guanbi", "frames 5");
                }
                s.AssertNoErrors();
            }
        }

        // The treasure cave's fight button fights its copy; won, the daily result shows the
        // treasure's panel (the copy's scene type) with the settle answer's prizes and time.
        [Fact]
        public void TreasureCaveFightEndsOnItsDailyResult()
        {
            using (Session s = new Session())
            {
                OpenHeroTrialEntry(s, "1001");
                Assert.True(Session.Shows<UGUI_dailyChallengesCtrl>());
                s.Run("frames 10", "click " + Canvas + "RUP_dailyChallenges/safetyarea/bottomright/BTN_1st01");
                FightWithSkill(s);
                Assert.True(Session.Shows<UGUI_dailyChallengesResultCtrl>());
                UGUI_dailyChallengesResultView result = (UGUI_dailyChallengesResultView)UGUI_dailyChallengesResultCtrl.Instance.viewer;
                Assert.True(result.cont_treasure.gameObject.activeSelf);
                Assert.False(result.cont_fairyland.gameObject.activeSelf);
                Assert.Equal(new[] { "100", "10", "42s" }, Texts(result.cont_treasure).ToArray());

                s.Run("click " + Canvas + "RUP_uguidailyBattleResult/safetyarea/cmn_black9_mask", "frames 30");
                Assert.Null(WorldManager.Instance().CurLSGame);
                Assert.True(Session.Shows<UGUI_dailyChallengesCtrl>());
                s.AssertNoErrors();
            }
        }

        // The metal trial's fight button fights its copy; won, the trial result shows the settle
        // answer's damage (the boss's health left of the score's percent) and prizes.
        [Fact]
        public void MetalTrialFightEndsOnTheTrialResult()
        {
            using (Session s = new Session())
            {
                OpenHeroTrialEntry(s, "408");
                s.Run("frames 30", "click " + Canvas + "RUP_uguifiveEleTrial/safetyarea/center/wuxingrukou/jin/shilian");
                Assert.True(Session.Shows<UGUI_eleTrialCtrl>());
                s.Run("click " + Canvas + "RUP_uguieleTrial/safetyarea/bottomright/BTN_1st01");
                FightWithSkill(s);
                Assert.True(Session.Shows<UGUI_eleTrialResultCtrl>());
                UGUI_eleTrialResultView result = (UGUI_eleTrialResultView)UIManager.Instance().GetLayer().GetUICtrl<UGUI_eleTrialResultCtrl>().viewer;
                Assert.Equal("5000", result.txt_shanghaizhi_h34_t1.text);
                Assert.Contains("Damage 75%", Texts(result.m_uiTrans));
                s.Run("click " + Canvas + "RUP_uguieleTrialResult/safetyarea/cmn_black9_mask", "frames 30");
                Assert.Null(WorldManager.Instance().CurLSGame);
                s.AssertNoErrors();
            }
        }

        // The running hero's fight button fights the first copy not finished; won, the
        // settlement shows the chosen heroes and the copy's conditions from the settle answer.
        [Fact]
        public void RunningHeroFightEndsOnItsSettlement()
        {
            using (Session s = new Session())
            {
                s.Run(AfterTapBlock, "click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button");
                s.Run("click " + Hub + "407/rukou01");
                Assert.True(Session.Until(() => ModelLayer.Instance.runningHeroModel.IsInitServerData()));
                s.Run("frames 5", "click " + Canvas + "RUP_runningHeroMain/safetyarea/bottomright/kaizhan");
                Assert.True(Session.Until(() => WorldManager.Instance().CurLSGame != null));
                Assert.Equal(40103, WorldManager.Instance().CurLSGame.BattleSeedData.copyID);
                FightWithSkill(s);
                Assert.True(Session.Shows<UGUI_runningHero_SettlementCtrl>());
                UGUI_runningHero_SettlementPanel end = (UGUI_runningHero_SettlementPanel)UIManager.Instance().GetLayer().GetUICtrl<UGUI_runningHero_SettlementCtrl>().viewer;
                Assert.Equal("Win the fight", end.txt_label01.text);
                Assert.Equal(3, end.cont_ShowBuddyScrollView.itemCount);

                s.Run("click " + Canvas + "RUP_runningHeroSettlement/safetyarea/right/PVEjiesuanBG", "frames 30");
                Assert.Null(WorldManager.Instance().CurLSGame);
                s.AssertNoErrors();
            }
        }

        // A metal trial fought before (seed: its first copy at 1% of the boss's health) sweeps:
        // the pass shows the copy's damage tier, its confirm the answer's prizes and the
        // battles spent.
        [Fact]
        public void MetalTrialSweepsThroughThePass()
        {
            using (Session s = new Session())
            {
                OpenHeroTrialEntry(s, "408");
                s.Run("frames 30", "click " + Canvas + "RUP_uguifiveEleTrial/safetyarea/center/wuxingrukou/jin/shilian");
                Assert.True(Session.Shows<UGUI_eleTrialCtrl>());
                s.Run("click " + Canvas + "RUP_uguieleTrial/safetyarea/left/zuoyeqian01/ScrollView/Viewport/Content/eleCopyItem/item_button");
                s.Run("click " + Canvas + "RUP_uguieleTrial/safetyarea/bottomright/tansuo");
                Assert.True(Session.Shows<UGUI_dailyChallengesPassCtrl>());
                UGUI_dailyChallengesPassView pass = (UGUI_dailyChallengesPassView)UIManager.Instance().GetLayer().GetUICtrl<UGUI_dailyChallengesPassCtrl>().viewer;
                Assert.Equal("Deal 1% damage", pass.txt_miaoshu_h34_t5.text);

                s.Run("click " + Canvas + "RUP_dailyChallengesPass/safetyarea/center/BTN_queren");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.Equal(3, ModelLayer.Instance.fiveTrialModel.challengeTimes);
                s.AssertNoErrors();
            }
        }

        // A talk task (1004: NPC 1 of the city, finish dialog 1001) done at its NPC opens the plot
        // dialog: the elder's line, the player's answer, the choices; "again" goes back to the
        // elder, "yes" closes it. The city's NPCs and the walk to them are the engine's 3D scene,
        // which the project doesn't hold: the test puts the elder there and arrives.
        [Fact]
        public void TalkTaskOpensThePlotDialogWithItsNpc()
        {
            using (Session s = new Session())
            {
                string dialog = "UILayer/Canvas/delay/RUP_PlotDialog/", next = "click " + dialog + "bg_fullscreen";
                CityEntity elder = WorldManager.Instance().m_CityGame.city.entityManager.Add(new CityEntity(CityEntityKind.Npc, 1, 1));
                elder.AddComponent<CityRayCastComp>();
                new UE_ugui_main_TaskInfo().completedPath(1004);
                Assert.True(Session.Shows<UIPlotDialogCtrl>());
                // a tap shows the whole line being typed, the next goes on
                s.Run("frames 5", next);
                Assert.Equal("Elder Maren", Text(dialog + "down/bg_left_name/txt_left_name"));
                Assert.Equal("You cleared the gate. The road south is open to you now.", Text(dialog + "down/bg_dialogue_content/left_txt_content"));
                s.Run(next, next, next, next);
                Assert.Equal("Tell me again", UnityPlayer.Player.Find(dialog + "cont_select_area/btn_select(Clone)").GetComponent<UEGUI.UEButton>().title.text);
                s.Run("click " + dialog + "cont_select_area/btn_select(Clone)", next);
                Assert.Equal("You cleared the gate. The road south is open to you now.", Text(dialog + "down/bg_dialogue_content/left_txt_content"));
                s.Run(next, next, next, "click " + dialog + "cont_select_area/btn_select", "frames 5");
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UIPlotDialogCtrl>().viewer.IsShow);
                s.AssertNoErrors();
            }
        }
    }
}
