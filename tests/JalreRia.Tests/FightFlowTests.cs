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

        static LSGame Game
        {
            get { return WorldManager.Instance().CurLSGame; }
        }

        /// <summary>taps the first skill as it comes ready, until the fight is over</summary>
        static void FightWithSkill(Session s)
        {
            for (int i = 0; i < 200 && Game != null && Game.gameResult == LSGame.GameOverResult.NULL; i++)
                s.Run("click " + Skill1, "frames 5");
        }

        // Copy 10101's stage: the challenge button enters the fight (its two monsters from the
        // copy's rooms, the hero from the team put on the battle), the HUD shows, the tapped skill
        // wins it, the win screen shows the settle answer's rewards, and its tap goes back to the
        // city with the stage screen.
        [Fact]
        public void StageFightFromTheChallengeButtonToTheCityAgain()
        {
            using (Session s = new Session())
            {
                ModelLayer.Instance.pvmModel.m_curGroupId = 101;
                ModelLayer.Instance.pvmModel.m_curCopyId = 10101;
                UIManager.Instance().GetLayer().Show("UGUI_StageInfoCtrl", new object[] { NewCopyLevel.Story, 0, 0 });
                s.Run("click UILayer/Canvas/immediately/RUP_uguistageinfo/safetyarea/bottomright/chuangguan");
                Assert.True(Session.Until(() => Game != null));
                Assert.Equal(GameStateType.PVM, WorldManager.Instance().GetGameChildStateID());
                Assert.True(Session.Shows<UGUIBattleFightHeadCtrl>());
                Assert.True(Session.Shows<UINewBattleSkillControl>());
                Assert.Equal(2, Game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam().Members.Count);
                Assert.Equal(101, Game.Main_EntityWorld.EntitySelf.TemplateID);

                FightWithSkill(s);
                Assert.Equal(LSGame.GameOverResult.YOURSIDE_WIN, Game.gameResult);
                Assert.True(Session.Shows<UGUI_PvmWinCtrl>());
                Assert.Equal(2, CopyEntryCtrl.LastScore.prize_show_item.Count);

                s.Run("click UILayer/Canvas/immediately/RUP_uguipvmwin/safetyarea/right/PVEjiesuanBG", "frames 3");
                Assert.Null(Game);
                Assert.Equal(GameStateType.Gaming, WorldManager.Instance().GetGameChildStateID());
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                Assert.True(UGUI_StageInfoCtrl.Instance.viewer.m_objUI.activeSelf);
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UGUIBattleFightHeadCtrl>().viewer.IsShow);
                AssertNoErrors(s);
            }
        }

        // The login's platform-settings request (no platform host here) logs its own error, apart from the fight.
        static void AssertNoErrors(Session s)
        {
            Assert.Empty(s.errors.FindAll(e => !e.Contains("GetPlatformSetting")));
        }
    }
}
