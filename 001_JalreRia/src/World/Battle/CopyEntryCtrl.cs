using System;
using System.Collections.Generic;
using BattleLogic;
using GameData;
using GameModel;
using Global;
using net.Controller;
using protocol;

namespace JalreRia
{
    /// <summary>the kinds of fight the game offers, each with its loading, HUD and end screens</summary>
    public enum BattleKind
    {
        Stage = 0,
        RankArena,
        Tower,
        DailyChallenge,
        FiveEleTrial,
        RunningHero,
        Western,
        Practice,
        GuildCopy,
        BossWar,
        Fight3v3,
        Sports,
        HeroesWar,
    }

    /// <summary>
    /// A fight from its entry to its end: the entry screens' messages (a copy unit) send the enter
    /// request to the gate; its answer shows the loading screen and starts the fight (an LSGame in
    /// the game state of the unit's kind, which shows the HUD); the end sends the settle request and
    /// shows the kind's end screen with the rewards; leaving it ends the fight, back in the city with
    /// the screens the player came from.
    /// </summary>
    public static partial class CopyEntryCtrl
    {
        public const string LOADING_PVE = "UILoadingCtrl";
        /// <summary>the versus loading of a heroes-war fight, and the cover of a scene change (a stage or the city)</summary>
        public const string VERSUS_LOADING = "UGUI_offlineLoadingCtrl";
        public const string ROOM_LOADING = "UIRoomLoadingCtrl";

        private static sCopyUnit s_unit;
        private static BattleKind s_kind;
        private static C2GEnterDynamicBattleResponse s_enter;
        private static bool s_bSettleSent;
        private static C2SBattleGetScoreResponse s_score;
        /// <summary>the end screen shown (null before), and whether it has been seen showing</summary>
        private static string s_endCtrl;
        private static bool s_bEndShown;
        /// <summary>the screens shown when the fight began, shown again after it</summary>
        private static readonly List<UnityEngine.GameObject> s_hiddenScreens = new List<UnityEngine.GameObject>();

        public static BattleKind CurKind
        {
            get { return s_kind; }
        }

        /// <summary>the last settle answer (null before a fight ended)</summary>
        public static C2SBattleGetScoreResponse LastScore
        {
            get { return s_score; }
        }

        /// <summary>the entries' messages start a fight (called once a world is made)</summary>
        public static void Init()
        {
            Messenger.RemoveListener<sCopyUnit>(DgMsgID.OnEnterCopy, OnEnterCopy);
            Messenger.AddListener<sCopyUnit>(DgMsgID.OnEnterCopy, OnEnterCopy);
            Messenger.RemoveListener<sCopyUnit>(DgMsgID.MSG_PVP_ENTER, OnPvpEnter);
            Messenger.AddListener<sCopyUnit>(DgMsgID.MSG_PVP_ENTER, OnPvpEnter);
            Messenger.RemoveListener<MatrixInfo, int>(DgMsgID.UpdataMatrixInfo, OnMatrixInfo);
            Messenger.AddListener<MatrixInfo, int>(DgMsgID.UpdataMatrixInfo, OnMatrixInfo);
            Messenger.RemoveListener(DgMsgID.OnPKResult_ShowEnd, OnRewardQuit);
            Messenger.AddListener(DgMsgID.OnPKResult_ShowEnd, OnRewardQuit);
            Messenger.RemoveListener(DgMsgID.OnBeginQueMingEffect, OnLoadingDone);
            Messenger.AddListener(DgMsgID.OnBeginQueMingEffect, OnLoadingDone);
            Listen<sCopyUnit>(DgMsgID.CopyBattleStart, OnTowerEnter);
            Listen<sCopyUnit>(DgMsgID.CHANGE_SCENE, OnChallengeEnter);
            Listen<sCopyUnit>(DgMsgID.ENTER_COPY, OnTrialEnter);
            Listen<sCopyUnit>(DgMsgID.RunningConditionPVMBegin, OnRunningHeroEnter);
            Listen<sCopyUnit>(DgMsgID.COPY_START, OnBossWarEnter);
            Listen<sCopyUnit>(DgMsgID.OPEN_BATTLE_READY, OnSportsEnter);
            Listen<LobbyStartFightParam>(DgMsgID.LobbyStartFight, OnLobbyStartFight);
            Listen<LobbyStartFightParam>(DgMsgID.MSG_LOBBY_START_MATCH, OnLobbyStartFight);
            Listen<CopyConnect>(DgMsgID.C_RequestJionCopy, OnHeroesWarEnter);
            Listen<bool>(DgMsgID.cancellUGUI_loadingUICtrl, OnVersusLoadingDone);
            Messenger.RemoveListener<int, bool>(ProtoMsgID.IDUI_TowerChallenge, OnTowerNext);
            Messenger.AddListener<int, bool>(ProtoMsgID.IDUI_TowerChallenge, OnTowerNext);
            Messenger.RemoveListener<int, bool>(DgMsgID.ON_PVM_BATTLE_START, OnPvmBattleStart);
            Messenger.AddListener<int, bool>(DgMsgID.ON_PVM_BATTLE_START, OnPvmBattleStart);
            Messenger.RemoveListener(DgMsgID.RESOURCE_CLIENT_END, OnLoadingDone);
            Messenger.AddListener(DgMsgID.RESOURCE_CLIENT_END, OnLoadingDone);
            Messenger.RemoveListener(DgMsgID.BattleBegin, OnLoadingDone);
            Messenger.AddListener(DgMsgID.BattleBegin, OnLoadingDone);
            Listen<eSceneType>(DgMsgID.MSG_CHANGESCENE_IN_LOADING_EVENT, OnSceneLoading);
            Messenger.RemoveListener(DgMsgID.UI_LOADING_CLOSE, OnRoomLoadingClose);
            Messenger.AddListener(DgMsgID.UI_LOADING_CLOSE, OnRoomLoadingClose);
            Messenger.RemoveListener(DgMsgID.ENTER_STAGE_STEP_EFF, OnRoomLoadingBlack);
            Messenger.AddListener(DgMsgID.ENTER_STAGE_STEP_EFF, OnRoomLoadingBlack);
            Messenger.RemoveListener<bool, bool>(DgMsgID.MSG_UPDATEOBJ_PAUSE, OnPause);
            Messenger.AddListener<bool, bool>(DgMsgID.MSG_UPDATEOBJ_PAUSE, OnPause);
            Messenger.RemoveListener<sCopyUnit, int, long>(DgMsgID.MSG_BATTLE_BEGIN_START, On3v3Enter);
            Messenger.AddListener<sCopyUnit, int, long>(DgMsgID.MSG_BATTLE_BEGIN_START, On3v3Enter);
            bEnterBattle = false;
            s_bSettleSent = false;
            s_hiddenScreens.Clear();
        }

        /// <summary>the team a copy is entered with (the answer of putting it on the battle) is the layout's team in use</summary>
        private static void OnMatrixInfo(MatrixInfo matrix, int matrixType)
        {
            if (matrix != null)
                ModelLayer.Instance.heroLayOut.SetMatrix(matrixType > 0 ? matrixType : ModelLayer.Instance.heroLayOut.CurrentMatrixIndex, matrix);
        }

        private static void OnEnterCopy(sCopyUnit unit)
        {
            EnterBattle(BattleKind.Stage, unit);
        }

        private static void OnPvpEnter(sCopyUnit unit)
        {
            EnterBattle(BattleKind.RankArena, unit);
        }

        private static void Listen<T>(DgMsgID id, Callback<T> handler)
        {
            Messenger.RemoveListener<T>(id, handler);
            Messenger.AddListener<T>(id, handler);
        }

        private static void OnTowerEnter(sCopyUnit unit) { EnterBattle(BattleKind.Tower, unit); }
        private static void OnChallengeEnter(sCopyUnit unit) { EnterBattle(BattleKind.DailyChallenge, unit); }
        private static void OnTrialEnter(sCopyUnit unit) { EnterBattle(BattleKind.FiveEleTrial, unit); }
        private static void OnRunningHeroEnter(sCopyUnit unit) { EnterBattle(BattleKind.RunningHero, unit); }
        private static void OnBossWarEnter(sCopyUnit unit) { EnterBattle(BattleKind.BossWar, unit); }
        private static void OnSportsEnter(sCopyUnit unit) { EnterBattle(BattleKind.Sports, unit); }
        private static void On3v3Enter(sCopyUnit unit, int rank, long rival) { EnterBattle(BattleKind.Fight3v3, unit); }

        /// <summary>the battle settings pause the fight and resume it</summary>
        private static void OnPause(bool bPause, bool bFromServer)
        {
            if (bPause)
                WorldManager.Instance().PauseGame();
            else
                WorldManager.Instance().ResumeGame();
        }

        /// <summary>a lobby room's fight (western journey, the guild battle copy): the copy of its match</summary>
        private static void OnLobbyStartFight(LobbyStartFightParam param)
        {
            sCopyUnit unit = new sCopyUnit { type = GameState.M_Game_Battle_PVE, nLevel = 1 };
            int matchType;
            DataLayer.Instance.matchModuleData.GetCopyIDByMatchID(param.matchmaking_id, out unit.nCopyID, out matchType);
            ModelLayer.Instance.matchModuleModel.m_curMatchmaking_id = param.matchmaking_id;
            EnterBattle(param.room_type == LobbyRoomType.GUILD_BATTLE_NEW ? BattleKind.GuildCopy : BattleKind.Western, unit);
        }

        /// <summary>
        /// the practice's heroes are chosen: its scene loads and its fight (MATCH_TRAINING) starts, in
        /// the copy of the simple direct battle (its title, settings and leave read the current copy)
        /// </summary>
        private static void OnSceneLoading(eSceneType scene)
        {
            if (scene != eSceneType.MatchTaining)
                return;
            int[] copies = DataLayer.Instance.pvmData.GetCopysByType(eGroupType.SimpleDirectBattle);
            sCopyUnit unit = new sCopyUnit { nLevel = 1, type = GameStateType.PVM_BATTLE };
            if (copies.Length > 0)
            {
                unit.nCopyID = copies[0];
                unit.nGroupID = DataLayer.Instance.sceneDirInfo.GetCopyGroupId(unit.nCopyID);
            }
            ModelLayer.Instance.pvmModel.m_curCopyId = unit.nCopyID;
            EnterBattle(BattleKind.Practice, unit);
        }

        /// <summary>the battle end screen's retry (the copy fought again) or next (the copy after it in its group's kind)</summary>
        private static void OnPvmBattleStart(int copyId, bool bNext)
        {
            if (s_unit == null)
                return;
            sCopyUnit unit = s_unit;
            if (bNext)
            {
                int groupId = 0;
                int next = DataLayer.Instance.pvmData.GetNextCopyId(DataLayer.Instance.sceneDirInfo.GetCopyGroupId(copyId), copyId, ref groupId);
                if (next == 0)
                    return;
                unit = new sCopyUnit { nCopyID = next, nGroupID = groupId, nLevel = s_unit.nLevel, type = s_unit.type, MatchType = s_unit.MatchType, ChallengeCopyType = s_unit.ChallengeCopyType };
                ModelLayer.Instance.pvmModel.m_curCopyId = next;
            }
            EnterBattle(s_kind, unit);
        }

        /// <summary>the tower victory's next: the tower's quick enter of the floor after the one won</summary>
        private static void OnTowerNext(int towerId, bool bNext)
        {
            Messenger.Broadcast<int, bool>(DgMsgID.TowerQuickEnter, towerId, bNext);
        }

        /// <summary>
        /// a fight over is left for another from its end screen (a retry, the next copy or floor):
        /// its HUD and end screens close, the screens the player came from stay hidden, and a
        /// practice keeps its training with the heroes chosen
        /// </summary>
        private static void LeaveForNext()
        {
            List<int> heroes = PracticeHeroes();
            WorldManager.Instance().EndBattle();
            if (heroes != null)
                ((GameState)WorldManager.Instance().m_stateGameMain).GotoSubState(GAME_SUBSTATE.MATCH_TRAINING, heroes);
        }

        /// <summary>the heroes the practice was entered with (the training sub state's), null when none</summary>
        private static List<int> PracticeHeroes()
        {
            GameState main = WorldManager.Instance().m_stateGameMain as GameState;
            return main != null && main.CurSubState == GAME_SUBSTATE.MATCH_TRAINING ? main.SubStateArg as List<int> : null;
        }

        /// <summary>the practice's targets: the practice court's boss list, the monsters on the other side</summary>
        private static void MakePractice(LSGame game)
        {
            game.GameDelegate = new LSDelegate_Practice { Game = game };
            Tableload.StrucCTblPracticleConfig config = tablemgr.Instance.g_oTblPracticleConfig.Get(1);
            List<int> targets = new List<int>();
            foreach (string id in config != null ? (config.m_strBossList ?? "").Split(';') : new string[0])
            {
                int tid;
                if (int.TryParse(id, out tid))
                    targets.Add(tid);
            }
            LSPlayerTeamManager mgr = game.Main_EntityWorld.PlayerTeamManager;
            mgr.EnemyPlayerTeams.Clear();
            mgr.EnemyPlayerTeams.Add(LSFightSim.MakeTeam(game, 0, "", targets, true, true));
        }

        /// <summary>a heroes-war city's fight: the copy the battle answer names</summary>
        private static void OnHeroesWarEnter(CopyConnect cp)
        {
            EnterBattle(BattleKind.HeroesWar, new sCopyUnit { nCopyID = cp.nCopyID, nGroupID = cp.nGroupID, nLevel = 1, type = GameStateType.Battle_Credit });
        }

        private static UILayer Layer
        {
            get { return UIManager.Instance().GetLayer(); }
        }

        private static bool IsShown(string key)
        {
            UIController ctrl = Layer.GetUISystem().GetUIControllerById(key);
            return ctrl != null && ctrl.viewer != null && ctrl.viewer.IsShow;
        }

        /// <summary>the screen the kind loads with</summary>
        public static string GetLoadingCtrl(BattleKind kind)
        {
            switch (kind)
            {
                case BattleKind.RankArena: return "UGUI_ugui_pvpRankLoadingCtrl";
                // the match found's versus, then the hero pick, whose end begins the fight
                case BattleKind.Sports: return "UGUI_Sport_VSCtrl";
                case BattleKind.HeroesWar: return VERSUS_LOADING;
                case BattleKind.Fight3v3: return "UGUI_Fight3v3LoadingCtrl";
            }
            return LOADING_PVE;
        }

        /// <summary>whether the fight is against another player (it is kept in step through the gate)</summary>
        public static bool IsPvp(BattleKind kind)
        {
            return kind == BattleKind.RankArena || kind == BattleKind.Sports;
        }

        /// <summary>whether the fight is of a team against a team (3v3, heroes war: the team head shows)</summary>
        public static bool IsTeamFight(BattleKind kind)
        {
            return kind == BattleKind.Fight3v3 || kind == BattleKind.HeroesWar;
        }

        /// <summary>
        /// Enters a fight of the unit: the gate's address is taken (once a login), the enter request
        /// is sent and the loading screen shown. A fight running, or entering behind its loading
        /// screen, is left alone; one whose loading screen was closed is given up; one over (its
        /// end screen's retry or next) is left for the new one.
        /// </summary>
        public static void EnterBattle(BattleKind kind, sCopyUnit unit)
        {
            LSGame cur = WorldManager.Instance().CurLSGame;
            if (unit == null || (cur != null && cur.gameResult == LSGame.GameOverResult.NULL) || (bEnterBattle && IsShown(GetLoadingCtrl(s_kind))))
                return;
            if (cur != null)
                LeaveForNext();
            bEnterBattle = true;
            s_kind = kind;
            s_unit = unit;
            s_enter = null;
            s_score = null;
            s_bSettleSent = false;
            s_endCtrl = null;
            s_bEndShown = false;
            // the copy fought is the current copy's group (its banner and settings read it)
            Tableload.StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(unit.nCopyID);
            if (copy != null)
                ModelLayer.Instance.pvmModel.m_curGroupId = copy.m_nGroupID;
            if (bIsNeedReqBattleAddr)
            {
                RpcConnection main = RpcNet.Instance.GetServer(ServerType.PST_SLBS) ?? RpcNet.Instance.GetServer(ServerType.Game);
                if (main != null)
                {
                    RpcNet.Instance.Connect(ServerType.Gate, main.ip, main.port, main.zoneId);
                    bIsNeedReqBattleAddr = false;
                }
            }
            C2GEnterDynamicBattleRequest req = new C2GEnterDynamicBattleRequest();
            req.state_type = (int)unit.type;
            req.copy_id = unit.nCopyID;
            req.group_id = unit.nGroupID;
            req.level = unit.nLevel;
            req.match_type = (int)unit.MatchType;
            req.challenge_type = unit.ChallengeCopyType;
            RpcNet.stubBattleS.EnterDynamicBattle(RpcNet.Instance.SetCallBack(OnEnterAnswer, ServerType.Gate), req);
            if (GetLoadingCtrl(kind) == LOADING_PVE)
                Layer.Show(LOADING_PVE);
        }

        private static void OnEnterAnswer(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null || responseStub == null || !bEnterBattle)
            {
                bEnterBattle = false;
                Layer.Hide(LOADING_PVE);
                if (errorStub != null)
                    Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_Prompt_TipsCtrl", ((Error)errorStub).code);
                return;
            }
            s_enter = (C2GEnterDynamicBattleResponse)responseStub;
            GateServerConnection gate = RpcNet.Instance.GetServer(ServerType.GateServer) as GateServerConnection;
            long self = ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PA_UserID);
            MatchModuleModel match = ModelLayer.Instance.matchModuleModel;
            match.m_PkMatchMember.Clear();
            foreach (PlayerInfo p in s_enter.player_list)
            {
                if (gate != null)
                    gate.SetBattlePing(p.user_id, p.ping);
                MatchMemberInfo member = new MatchMemberInfo();
                member.user_id = p.user_id;
                member.nickname = p.nickName ?? "";
                List<int> tpls = p.user_id == self
                    ? ModelLayer.Instance.heroLayOut.GetLiteEntities(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex).ConvertAll(e => e.templateId)
                    : p.buddies.ConvertAll(b => b.template_id);
                member.MainHeroTpl = tpls.Count > 0 ? tpls[0] : 0;
                member.left_heroTpl = tpls.Count > 1 ? tpls[1] : 0;
                member.right_heroTpl = tpls.Count > 2 ? tpls[2] : 0;
                match.m_PkMatchMember.Add(member);
                if (p.user_id != self && p.profile != null)
                    ModelLayer.Instance.playerOtherListData.SetPlayer(p.user_id, p.profile, p.buddies, p.is_robot);
            }
            string loading = GetLoadingCtrl(s_kind);
            if (loading == LOADING_PVE)
                StartFight();
            else
            {
                // the fight's loading begins: its screen runs its progress over what is loaded (the
                // screens and assets the UI system has loaded stand loaded); the start is raised once
                // the screen is up, since a loading screen clears it as it is built; the sports'
                // match screen gives way to its versus
                Layer.Hide("UGUI_Sport_matchCtrl");
                Layer.Show(loading, s_enter);
                UISystem.CurUISceneCount = UISystem.MaxUISceneCount;
                UISystem.CurAssetCount = UISystem.MaxAssetCount;
                UISystem.bStartProcess = true;
            }
        }

        /// <summary>an end screen is left (its continue): the fight is left</summary>
        private static void OnRewardQuit()
        {
            LSGame game = WorldManager.Instance().CurLSGame;
            if (game != null)
                game.GameDelegate.OnBtnRewardUIQuitGame();
        }

        /// <summary>the versus loading's bar is full: its fight starts</summary>
        private static void OnVersusLoadingDone(bool bDone)
        {
            OnLoadingDone();
        }

        /// <summary>
        /// the scene-change cover has faded in: the scene behind it loads (at once here, its
        /// resources in by the world's next step, after the fade's end), so a stage's cover fades
        /// out again whenever it was shown
        /// </summary>
        private static void OnRoomLoadingBlack()
        {
            TimerManager.GetInstance().CreateTimer(TimerType.Common, 0f, false, () => Messenger.Broadcast(DgMsgID.CLIENT_RES_COMPLETE));
        }

        /// <summary>the scene-change cover has faded out: it goes (its view hides only so)</summary>
        private static void OnRoomLoadingClose()
        {
            Messenger.Broadcast(DgMsgID.UNLOAD_VIEW, ROOM_LOADING);
        }

        /// <summary>a match's loading screen is done: its fight starts</summary>
        private static void OnLoadingDone()
        {
            if (s_enter != null && bEnterBattle && WorldManager.Instance().CurLSGame == null)
                StartFight();
        }

        /// <summary>the game state a unit's fight runs in</summary>
        public static GameStateType GetState(sCopyUnit unit)
        {
            return unit.type == GameStateType.None || unit.type == GameStateType.Gaming ? GameStateType.PVM : unit.type;
        }

        /// <summary>the fight's seed from the unit and the enter answer</summary>
        public static LSBattleSeedData MakeSeed(sCopyUnit unit, C2GEnterDynamicBattleResponse answer)
        {
            LSBattleSeedData seed = new LSBattleSeedData();
            Tableload.StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(unit.nCopyID);
            seed.type = copy != null ? copy.m_nCopyAndSceneType : 0;
            seed.copyID = unit.nCopyID;
            seed.groupID = unit.nGroupID;
            seed.challenge_type = unit.ChallengeCopyType;
            // a tower fight's floor (its end screens' retry and next, its title, read it)
            TowerStoreyUnitData floor = unit.type == GameStateType.TowerCopy ? BattleState.GetTowerFloor(unit.nCopyID) : null;
            if (floor != null)
                seed.towerID = floor.id;
            if (answer != null && answer.time_limit > 0)
                seed.timeLimitSecond = answer.time_limit;
            seed.lsLocalPlayerSeedData.playerGuid = ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PA_UserID);
            seed.lsLocalPlayerSeedData.sNickName = ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.nickname);
            seed.lsLocalPlayerSeedData.camp = (int)PlayerType.Player1;
            List<int> chosen = s_kind == BattleKind.Practice ? PracticeHeroes() : null;
            if (chosen != null)
                chosen.ForEach(t => seed.lsLocalPlayerSeedData.lstHeros.Add(new LSHeroSeedData { templateID = t, level = 1 }));
            else
                foreach (LiteEntity e in ModelLayer.Instance.heroLayOut.GetLiteEntities(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex))
                    seed.lsLocalPlayerSeedData.lstHeros.Add(new LSHeroSeedData { templateID = e.templateId, level = 1 });
            seed.listPlayerSeeds.Add(seed.lsLocalPlayerSeedData);
            if (answer == null)
                return seed;
            foreach (PlayerInfo p in answer.player_list)
            {
                if (p.user_id == seed.lsLocalPlayerSeedData.playerGuid)
                {
                    // the own heroes come from the layout; the answer's only where the layout has none
                    if (seed.lsLocalPlayerSeedData.lstHeros.Count == 0)
                        foreach (BuddyInfo b in p.buddies)
                            seed.lsLocalPlayerSeedData.lstHeros.Add(new LSHeroSeedData { templateID = b.template_id, level = 1, star = b.star });
                    continue;
                }
                LSLocalPlayerSeedData other = new LSLocalPlayerSeedData();
                other.playerGuid = p.user_id;
                other.sNickName = p.nickName ?? "";
                other.camp = (int)PlayerType.Player2;
                other.isRobot = p.is_robot ? 1 : 0;
                foreach (BuddyInfo b in p.buddies)
                    other.lstHeros.Add(new LSHeroSeedData { templateID = b.template_id, level = 1, star = b.star });
                seed.listPlayerSeeds.Add(other);
            }
            return seed;
        }

        /// <summary>the fight of the seed: the player's team, and the other side (the opponent's team, else the copy's monsters)</summary>
        public static LSGame MakeGame(LSBattleSeedData seed, bool bPvp)
        {
            LSGame game = new LSGame(seed);
            game.bPvp = bPvp;
            LSLocalPlayerSeedData me = seed.lsLocalPlayerSeedData;
            List<int> heroes = me.lstHeros.ConvertAll(h => h.templateID);
            LSPlayerTeamManager mgr = game.Main_EntityWorld.PlayerTeamManager;
            mgr.MyPlayerTeam = LSFightSim.MakeTeam(game, me.playerGuid, me.sNickName, heroes, false, false);
            mgr.AllyPlayerTeams.Add(mgr.MyPlayerTeam);
            mgr.EntitySelf = mgr.MyPlayerTeam.CurEntity;
            if (mgr.EntitySelf != null)
                mgr.EntitySelf.IsLocalPlayer = true;
            LSLocalPlayerSeedData other = seed.listPlayerSeeds.Find(p => p != me && p.lstHeros.Count > 0);
            if (bPvp && other != null)
                mgr.EnemyPlayerTeams.Add(LSFightSim.MakeTeam(game, other.playerGuid, other.sNickName, other.lstHeros.ConvertAll(h => h.templateID), false, other.isRobot == 1));
            else
            {
                LSPlayerTeam monsters = LSFightSim.MakeTeam(game, 0, "", LSFightSim.GetCopyMonsters(seed.copyID), true, true);
                LSFightSim.PlaceInRooms(monsters, seed.copyID);
                mgr.EnemyPlayerTeams.Add(monsters);
            }
            return game;
        }

        private static void StartFight()
        {
            LSBattleSeedData seed = MakeSeed(s_unit, s_enter);
            LSGame game = MakeGame(seed, IsPvp(s_kind) || IsTeamFight(s_kind));
            if (s_kind == BattleKind.Practice)
                MakePractice(game);
            HideScreens();
            // the stage's cover shows while its scene loads, and fades once its resources are in
            Layer.Show(ROOM_LOADING);
            WorldManager.Instance().StartBattle(game, GetState(s_unit));
            bEnterBattle = false;
        }

        /// <summary>the screens shown now step aside for the fight (they come back after it, with those hidden for a fight before it left for this one)</summary>
        private static void HideScreens()
        {
            foreach (sUIUseInfo info in Layer.GetUISystem().m_dictAllUICtrl.Values)
            {
                UIController ctrl = info.uiCtrl;
                if (ctrl == null || ctrl.viewer == null || !ctrl.viewer.IsShow || ctrl.viewer.m_objUI == null || !ctrl.viewer.m_objUI.activeSelf)
                    continue;
                if (ctrl.strCtrl == "UDisConnectionCtrl" || ctrl.strCtrl == "UE_ugui_main_MoveTipCtrl")
                    continue;
                if (ctrl.strCtrl == GetLoadingCtrl(s_kind) || ctrl.strCtrl == GameState.MAIN_SCREEN_CTRL)
                {
                    ctrl.Hide();
                    continue;
                }
                ctrl.viewer.m_objUI.SetActive(false);
                s_hiddenScreens.Add(ctrl.viewer.m_objUI);
            }
        }

        /// <summary>each frame of a fight: its logic, then the settle once it is over, then the way out once left</summary>
        public static void UpdateBattle(LSGame game)
        {
            if (game.gameResult != LSGame.GameOverResult.NULL && !s_bSettleSent)
                Settle(game);
            if (s_endCtrl != null)
            {
                sUIUseInfo info;
                bool bShows = Layer.GetUISystem().m_dictAllUICtrl.TryGetValue(s_endCtrl, out info) && info.uiCtrl.viewer != null && info.uiCtrl.viewer.IsShow;
                if (bShows)
                    s_bEndShown = true;
                else if (s_bEndShown)
                    game.GameDelegate.OnBtnRewardUIQuitGame();
            }
            if (game.GameDelegate.bQuit)
                BackToCity();
        }

        /// <summary>
        /// the fight's stars as the star code the win and stage screens read (StarType): goal 1 the
        /// pass, goal 2 no unit lost, goal 3 ending in half the time; 1x one goal, 2xy goals x and y, 3 all
        /// </summary>
        public static int GetStars(LSGame game)
        {
            if (game.gameResult != LSGame.GameOverResult.YOURSIDE_WIN)
                return 0;
            bool noLoss = game.Main_EntityWorld.PlayerTeamManager.MyPlayerTeam.Members.TrueForAll(m => m.Attribute.IsAlive);
            bool inHalfTime = game.MatchFightTimer.GetPassingTimeToSecond() * 2 <= game.MatchFightTimer.TimeLimitSecond;
            if (noLoss && inHalfTime)
                return (int)StarType.StarType_All;
            return noLoss ? 212 : inHalfTime ? 213 : (int)StarType.StarType_One;
        }

        private static int ResultCode(LSGame.GameOverResult r)
        {
            return r == LSGame.GameOverResult.YOURSIDE_WIN ? 1 : r == LSGame.GameOverResult.DRAW ? 3 : 2;
        }

        /// <summary>the fight is over: its banner shows and the settle request goes</summary>
        public static void Settle(LSGame game)
        {
            s_bSettleSent = true;
            game.EnableInputCommand = false;
            Layer.Show("UIBattleEndCtrl", game.endType);
            C2SBattleGetScoreRequest req = new C2SBattleGetScoreRequest();
            req.state_type = (int)GetState(s_unit);
            req.copy_id = game.BattleSeedData.copyID;
            req.result = ResultCode(game.gameResult);
            req.time = (int)(LSDefine.FrameToTime(game.GameModel.CurFrameIndex) * 1000);
            req.stars = GetStars(game);
            req.damage = game.Main_EntityWorld.MatchFightRecord.GetScoreParamByGuid(game.BattleSeedData.lsLocalPlayerSeedData.playerGuid).nDamage;
            RpcNet.stubBattleS.GetScore(RpcNet.Instance.SetCallBack(OnSettleAnswer, ServerType.Gate), req);
        }

        private static void OnSettleAnswer(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            LSGame game = WorldManager.Instance().CurLSGame;
            if (game == null)
                return;
            C2SBattleGetScoreRequest req = (C2SBattleGetScoreRequest)requestStub;
            s_score = responseStub as C2SBattleGetScoreResponse ?? new C2SBattleGetScoreResponse();
            if (errorStub != null)
                Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_Prompt_TipsCtrl", ((Error)errorStub).code);
            ShowEndScreen(game, req, s_score);
        }

        /// <summary>the end screen of the fight's kind, with the settle answer's rewards</summary>
        public static void ShowEndScreen(LSGame game, C2SBattleGetScoreRequest req, C2SBattleGetScoreResponse score)
        {
            bool bWin = game.gameResult == LSGame.GameOverResult.YOURSIDE_WIN;
            switch (s_kind)
            {
                case BattleKind.RankArena:
                    ModelLayer.Instance.pkModuleModel.SetPKScoreInfo(score.pk_score);
                    // the result banner (the seconds left) hands on to the settlement, which ends the fight
                    Layer.Show("UGUI_ugui_pvpRankResultCtrl", new object[] { (int)game.MatchFightTimer.GetRemainingTimeToSecond() });
                    s_endCtrl = "UGUI_ugui_pvpRankSettlementCtrl";
                    break;
                case BattleKind.Tower:
                    ShowEnd(bWin ? "UGUI_towerVictoryCtrl" : "UGUI_towerDefeatCtrl", new object[] { game.gameResult, score.prize_show_item });
                    break;
                case BattleKind.DailyChallenge:
                    ShowEnd("UGUI_dailyChallengesResultCtrl", new object[] { game.seedType, game.gameResult, score.prize_show_item, score.score_info });
                    break;
                case BattleKind.FiveEleTrial:
                    ShowEnd("UGUI_eleTrialResultCtrl", new object[] { game.gameResult, s_unit.trialId, score.prize_show_item, score.score_info });
                    break;
                case BattleKind.RunningHero:
                    ModelLayer.Instance.runningHeroModel.UpdateSettlementData(score.running_hero_info);
                    ShowEnd("UGUI_runningHero_SettlementCtrl", new object[] { game.gameResult, ModelLayer.Instance.runningHeroModel.CurRunningHeroInfo, req.copy_id });
                    break;
                case BattleKind.Western:
                    if (bWin)
                        ShowEnd("UGUI_WesternJourneyVictoryCtrl", score.prize_show_item);
                    else
                        ShowEnd("UGUI_WesternJourneyDefeatCtrl", null);
                    break;
                case BattleKind.GuildCopy:
                    ShowEnd("UGUI_guildBattleResultCtrl", score);
                    break;
                case BattleKind.BossWar:
                    ShowEnd("UGUI_BossWar_SettlementCtrl", new object[] { score.world_boss_info, score.world_boss_score });
                    break;
                case BattleKind.Fight3v3:
                    ShowEnd("UGUI_Fight3v3ResultCtrl", new object[] { score });
                    break;
                case BattleKind.Sports:
                    // the settlement shows: the sports result banner's tween end shows the banner again with no score to read
                    ShowEnd("UGUI_Sport_settlementCtrl", score);
                    break;
                case BattleKind.HeroesWar:
                    ShowEnd("UGUI_heroesWarResultCtrl", new object[] { 0, score });
                    break;
                case BattleKind.Practice:
                    ShowEnd("UGUI_Battle_EndCtrl", null);
                    break;
                default:
                    if (!bWin)
                    {
                        ShowEnd("UGUI_Battle_EndCtrl", null);
                        break;
                    }
                    BattleScoreData data = new BattleScoreData();
                    data.copyId = game.BattleSeedData.copyID;
                    data.level = s_unit.nLevel;
                    data.stars = req.stars;
                    data.time = req.time;
                    data.time_best = score.time_best > 0 ? score.time_best : req.time;
                    data.prize_show_item.AddRange(score.prize_show_item);
                    UGUI_PvmWinCtrl.ShowWin(data);
                    s_endCtrl = "UGUI_PvmWinCtrl";
                    break;
            }
        }

        /// <summary>the kind's end screen shows; once it is closed the fight is left</summary>
        private static void ShowEnd(string key, object arg)
        {
            s_endCtrl = key;
            Layer.Show(key, arg);
        }

        /// <summary>the fight is left: the end and HUD screens close, the city and the screens the player came from show again</summary>
        public static void BackToCity()
        {
            WorldManager.Instance().EndBattle();
            // the city's cover (no resources to wait for); a practice's training is over
            Layer.Show(ROOM_LOADING, false);
            if (PracticeHeroes() != null)
                ((GameState)WorldManager.Instance().m_stateGameMain).GotoSubState(GAME_SUBSTATE.CITY);
            foreach (UnityEngine.GameObject go in s_hiddenScreens)
                if (go != null)
                    go.SetActive(true);
            s_hiddenScreens.Clear();
            bEnterBattle = false;
        }
    }
}
