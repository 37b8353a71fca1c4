using System.Collections.Generic;
using BattleLogic;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// The game state of a fight: it shows the HUD of the fight's kind when entered (the heads of a
    /// copy, of a match or of a team, the skill bar, the blood bars, the damage, the joystick, the
    /// settings, the start's countdown), runs the fight each frame, and closes the HUD and the end screens when left.
    /// </summary>
    public partial class BattleState : FsmState
    {
        /// <summary>the HUD every fight shows</summary>
        public static readonly string[] HUD_COMMON =
        {
            "UIBattleMainCtrl", "UINewBattleSkillControl", "UIBattleBloodCtrl", "UIDamageCtrl",
            "UGUI_JoystickCtrl", "UGUI_BattleSettingCtrl", "UICountDownCtrl",
        };

        /// <summary>the end screens and the passing screens (splash, way on, black screen) a fight may leave open</summary>
        public static readonly string[] END_SCREENS =
        {
            LSFightSim.UNITE_SHOW_CTRL, LSFightSim.GO_CTRL, LSFightSim.STAGE_COUNTDOWN_CTRL, "UIBlackScreenCtrl", "UGUI_BattleWordsCtrl",
            "UIBattleEndCtrl", "UGUI_Battle_EndCtrl", "UGUI_PvmWinCtrl", "UGUI_ugui_pvpRankResultCtrl", "UGUI_ugui_pvpRankSettlementCtrl",
            "UGUI_towerVictoryCtrl", "UGUI_towerDefeatCtrl", "UGUI_dailyChallengesResultCtrl", "UGUI_eleTrialResultCtrl",
            "UGUI_runningHero_SettlementCtrl", "UGUI_WesternJourneyVictoryCtrl", "UGUI_WesternJourneyDefeatCtrl",
            "UGUI_guildBattleResultCtrl", "UGUI_BossWar_SettlementCtrl", "UGUI_Fight3v3ResultCtrl",
            "UGUI_Sport_settlementCtrl", "UGUI_heroesWarResultCtrl",
        };

        private readonly List<string> m_shown = new List<string>();

        public BattleState(GameStateType id) : base(id)
        {
        }

        /// <summary>the HUD screens of a fight of the kind (the heads differ: a copy's, a match's, a team's) in the current copy (whose rooms the map shows)</summary>
        public static List<string> GetHud(BattleKind kind, int copyId)
        {
            List<string> list = new List<string>(HUD_COMMON);
            if (CopyEntryCtrl.IsPvp(kind))
                list.Insert(1, "UGUIBattleFightHeadPVPCtrl");
            else
                list.Insert(1, "UGUIBattleFightHeadCtrl");
            if (CopyEntryCtrl.IsTeamFight(kind))
                list.Insert(2, "UGUIBattleFightHeadTeamCtrl");
            // a match shows where the other side's units stand; a copy, its monsters' blood bars
            if (CopyEntryCtrl.IsPvp(kind) || CopyEntryCtrl.IsTeamFight(kind))
                list.Add("UIBattleEnemyPosCtrl");
            else
                list.Add("UIBattleMonsterBloodBarCtrl");
            // the practice's panel: its targets, its timer and its tools
            if (kind == BattleKind.Practice)
                list.Add("UIPracticeSelectTargetCtrl");
            // a heroes-war fight's panel (both sides, the city's element), the async 3v3's (both sides, the timer)
            if (kind == BattleKind.HeroesWar)
                list.Add("UGUI_heroesWarBattleCtrl");
            if (kind == BattleKind.Fight3v3)
                list.Add("UGUI_battle_offlineCtrl");
            // a copy of more than one room: the map of its rooms
            Tableload.StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(copyId);
            if (list.Contains("UIBattleMonsterBloodBarCtrl") && copy != null && copy.m_strAllRoom.Split(';').Length > 1)
                list.Add("UILevelSmallMapCtrl");
            return list;
        }

        public override void Enter(object arg)
        {
            base.Enter(arg);
            m_shown.Clear();
            UILayer layer = UIManager.Instance().GetLayer();
            LSGame game = WorldManager.Instance().CurLSGame;
            foreach (string key in GetHud(CopyEntryCtrl.CurKind, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId))
            {
                m_shown.Add(key);
                if (key == "UGUIBattleFightHeadCtrl")
                    layer.Show(key, game != null ? (object)game.seedType : null);
                else
                    layer.Show(key);
            }
            // the fight starts with its countdown (3, 2, 1, then the start)
            Global.Messenger.Broadcast(DgMsgID.BeginCountDown);
            // a tower floor's fight shows the floor's words
            TowerStoreyUnitData floor = game != null && CopyEntryCtrl.CurKind == BattleKind.Tower ? GetTowerFloor(game.BattleSeedData.copyID) : null;
            if (floor != null && floor.m_words.Count > 0)
                layer.Show("UGUI_BattleWordsCtrl", floor.m_words.ConvertAll(w => int.Parse(w)));
            // the fight enters its copy's first room (the copy-name banner takes it)
            Tableload.StrucCTblCopy copy = game != null ? tablemgr.Instance.g_oTblCopy.Get(game.BattleSeedData.copyID) : null;
            if (copy != null)
                LSFightSim.EnterRoom(game, copy.m_nFirstRoom);
        }

        /// <summary>the tower floor fought in the copy, or null</summary>
        public static TowerStoreyUnitData GetTowerFloor(int copyId)
        {
            foreach (TowerStoreyUnitData floor in DataLayer.Instance.townerData.GetAllTower().Values)
                if (floor.copyId == copyId.ToString())
                    return floor;
            return null;
        }

        public override void Exit()
        {
            UILayer layer = UIManager.Instance().GetLayer();
            foreach (string key in m_shown)
                layer.Hide(key);
            foreach (string key in END_SCREENS)
                layer.Hide(key);
            m_shown.Clear();
            base.Exit();
        }

        public override void Update()
        {
            LSGame game = WorldManager.Instance().CurLSGame;
            if (game == null)
                return;
            game.Tick();
            CopyEntryCtrl.UpdateBattle(game);
        }
    }
}
