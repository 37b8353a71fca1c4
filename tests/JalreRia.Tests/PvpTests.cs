using System;
using System.Collections.Generic;
using GameModel;
using Global;
using GameData;
using protocol;
using Tableload;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The pvp screens (world boss, world and small maps, western journey, heroes war) as the game
    // registers and opens them, fed by their models.
    public class PvpTests
    {
        // The world boss buy dialog prices the next fight by the purchases made today. (The view
        // is driven alone: its OnDestroy calls Destroy, which the UI system's teardown re-enters.)
        [Fact]
        public void BossWarBuyDialogPricesTheNextFight()
        {
            UGUI_BossWar_BugtimeDialogPanel view = new UGUI_BossWar_BugtimeDialogPanel();
            view.strAssetID = "RUP_BossWarBugtimeDialog";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                view.Show(new object[] { 1, 5 });

                Assert.Equal("Spend 40 diamonds on one more fight?", view.txt_shuoming_h34.text);
            }
            finally
            {
                UnityEngine.Object.Destroy(view.m_objUI);
            }
        }

        // The world boss rewards (group 8: ranks 1, 4, 11, titled "Rank 1", "Rank 2-3",
        // "Rank 4-10") mark the range row that holds the player's rank 2.
        [Fact]
        public void BossWarRewardsMarkTheRangeRowOfThePlayersRank()
        {
            UGUI_BossWar_RewordDialogPanel view = new UGUI_BossWar_RewordDialogPanel();
            view.strAssetID = "RUP_BossWarReward";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                List<StrucCTblRankReward> rewards = global::tablemgr.Instance.g_oTblRankReward.Get(8);
                view.Show(new object[] { 2, rewards });

                UnityEngine.Transform content = view.cont_paimingxinxScrollView.scrollRect.content;
                UGUI_bossWarRewardItem row = new UGUI_bossWarRewardItem();
                row.Create(content.GetChild(0).gameObject);
                Assert.False(row.cont_curNode.gameObject.activeSelf);
                row = new UGUI_bossWarRewardItem();
                row.Create(content.GetChild(1).gameObject);
                Assert.Equal("Rank 2-3", row.txt_shuoming_h30.text);
                Assert.True(row.cont_curNode.gameObject.activeSelf);
            }
            finally
            {
                UnityEngine.Object.Destroy(view.m_objUI);
            }
        }

        // The world map knows a city scene (Town type 1) from a field.
        [Fact]
        public void WorldMapTellsACityFromAField()
        {
            ModelLayer.Clear();
            UIWorldMapCtrl ctrl = new UIWorldMapCtrl();

            ModelLayer.Instance.worldMapModel.m_iSceneId = 1;
            Assert.True(ctrl.IsAtCity());
            ModelLayer.Instance.worldMapModel.m_iSceneId = 77;
            Assert.False(ctrl.IsAtCity());
        }

        // The small map lays out the rooms of the copy being fought, on the small and the big
        // map, with the player in the first room and the boss in the last.
        [Fact]
        public void SmallMapLaysOutTheCopyRooms()
        {
            ModelLayer.Clear();
            ModelLayer.Instance.pvmModel.m_curCopyId = 10101;
            UISystem system = new UISystem();
            system.Initialize();
            try
            {
                UIController ctrl = Session.Register(system, typeof(UILevelSmallMapCtrl), typeof(UILevelSmallMapPanel), "RUP_LevelSmallMap", eUIImpower.immediately);

                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UILevelSmallMapCtrl", null);

                StrategyMapItem[] items = ctrl.viewer.m_objUI.GetComponentsInChildren<StrategyMapItem>(true);
                Assert.Equal(4, items.Length);
                StrategyMapItem first = Array.Find(items, i => i.m_stage.stageId == 1010101);
                StrategyMapItem last = Array.Find(items, i => i.m_stage.stageId == 1010102);
                Assert.True(first.transform.Find("player").gameObject.activeSelf);
                Assert.False(last.transform.Find("player").gameObject.activeSelf);
                Assert.True(last.transform.Find("boss").gameObject.activeSelf);
            }
            finally
            {
                system.Finalized();
            }
        }

        // A heroes war fight's result carries the war state: the player's city teams come from it.
        [Fact]
        public void HeroesWarResultTakesTheCityTeamsOfTheWarState()
        {
            ModelLayer.Clear();
            UISystem system = new UISystem();
            system.Initialize();
            try
            {
                // Its own controller waits for the UI manager; a plain one opens the same screen.
                Session.Register(system, typeof(UGUIController), typeof(UGUI_heroesWarResultView), "RUP_uguiherosWarResult", eUIImpower.immediately);
                C2SBattleGetScoreResponse score = new C2SBattleGetScoreResponse();
                score.response = new BattleScoreResult { result = 1 };
                score.heroes_war_score = new HeroesWarScoreInfo { rank = 5, change_rank = 2 };
                score.heroes_war_info = new HeroesWarInfo { battle_times = 2, max_battle_times = 5 };
                CityHeroInfo team = new CityHeroInfo { city_id = 3, fight_score = 900 };
                team.heroes.AddRange(new[] { 11, 12, 13 });
                score.heroes_war_info.city_hero_info.Add(team);

                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUIController", new object[] { 0, score });

                HeroesWarModel model = ModelLayer.Instance.heroesWarModel;
                Assert.Equal(900, model.GetCityHeroInfo(3).fight_score);
                Assert.Null(model.GetCityHeroInfo(4));
                Assert.Same(score.heroes_war_score, model._HeroesWarScoreResult);
                Assert.True(model.IsOnMatrix(4, 12, null));
                Assert.False(model.IsOnMatrix(3, 12, null));
            }
            finally
            {
                system.Finalized();
            }
        }

        // A hard copy opens when its normal copy is passed, as the level team info says.
        [Fact]
        public void HardWesternCopyOpensWithItsNormalCopy()
        {
            ModelLayer.Clear();
            TeamCopyModel model = ModelLayer.Instance.teamCopyModel;
            Assert.False(model.GetHardTypeOpen());

            LevelTeamInfo info = new LevelTeamInfo { today_battle_times = 1 };
            info.passed_copies.Add(210101);
            Messenger.Broadcast<LevelTeamInfo>(DgMsgID.LevelTeamAllInfoRespone, info);

            Assert.True(model.GetHardTypeOpen());
            Assert.False(model.GetCopyHardLock(210201));
            Assert.True(model.GetCopyHardLock(210202));
            Assert.Equal(210102, model.GetNormalByHardCopyID(210202));
            Assert.Equal(LevelTeamType.Hard, model.GetTypeByID(210202));
        }

        // The room the server gives: the owner's team mate is the one who is not the owner.
        [Fact]
        public void LobbyRoomFindsTheOwnersTeamMate()
        {
            ModelLayer.Clear();
            int redraws = 0;
            Callback onUpdate = () => redraws++;
            Messenger.AddListener(DgMsgID.UpdateLobbyRoom, onUpdate);
            try
            {
                LobbyRoomInfo room = new LobbyRoomInfo { room_id = 9, owner_id = 100, room_type = (int)LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY };
                room.members.Add(new LobbyRoomMember { user_id = 100, nickname = "owner" });
                room.members.Add(new LobbyRoomMember { user_id = 200, nickname = "mate", ready = true });

                ModelLayer.Instance.lobbyRoomModel.UpdateSelfServerRoom(room, 7);

                SelfLobbyRoom self = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom();
                Assert.Equal("mate", self.GetTeamMemberInfo().nickname);
                Assert.True(self.GetInfoById(200).ready);
                Assert.Equal(LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY, self.room_type);
                Assert.Equal(1, redraws);
                ModelLayer.Instance.lobbyRoomModel.ResetSelfRoom();
                Assert.Null(ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().GetTeamMemberInfo());
            }
            finally
            {
                Messenger.RemoveListener(DgMsgID.UpdateLobbyRoom, onUpdate);
            }
        }
    }

    // Rows of the hero war screens, drawn from the answers as their screens hand them on.
    [Collection("ModelLayer")]
    public class PvpModelTests
    {
        public PvpModelTests()
        {
            ModelLayer.Clear();
        }

        // A city that nobody holds yet (its info has no owner) still draws its row: the name of
        // the city, and no owner's name, power or guild.
        [Fact]
        public void LordRankRowOfACityWithoutOwnerShowsTheCity()
        {
            GameObject go = Placeholder.Prefab("lordrankitem");
            UGUI_lordRankItem row = new UGUI_lordRankItem(go, null);
            row.SetView(new CityInfo { city_id = 50101 });
            Assert.Equal("Jade Capital", row.txt_text.text);
            Assert.Equal("", row.txt_name_h30_t5.text);
            Assert.Equal("", row.txt_zhanlizhi_h38_t5.text);
        }

        // A report row drawn again for a fight of one hero a side, after one of three, shows one
        // hero a side: the other slots don't keep the earlier heroes.
        [Fact]
        public void ReusedReportRowShowsOnlyTheHeroesOfItsRecord()
        {
            GameObject go = Placeholder.Prefab("heroWarReportitem");
            UGUI_heroWarReportItem row = new UGUI_heroWarReportItem(go, null);
            row.SetView(Report(3));
            Assert.True(row.cont_leftheroPt.transform.GetChild(2).gameObject.activeSelf);

            row.SetView(Report(1));
            Assert.True(row.cont_leftheroPt.transform.GetChild(0).gameObject.activeSelf);
            Assert.False(row.cont_leftheroPt.transform.GetChild(1).gameObject.activeSelf);
            Assert.False(row.cont_rightHeropt.transform.GetChild(2).gameObject.activeSelf);
        }

        private static BattleRecords Report(int heroes)
        {
            BattleRecord record = new BattleRecord();
            for (int side = 0; side < 2; side++)
            {
                BattleRecord.PlayerInfo player = new BattleRecord.PlayerInfo { rank = -1 };
                for (int i = 0; i < heroes; i++)
                    player.buddies.Add(new BuddyInfo { template_id = 101 + i, star = 1 });
                record.players.Add(player);
            }
            BattleRecords report = new BattleRecords(record, default(HeroesWarReportType));
            report._city = 50101;
            return report;
        }
    }
}
