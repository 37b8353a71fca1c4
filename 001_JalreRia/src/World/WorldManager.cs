using System.Collections.Generic;
using BattleLogic;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// The world: the layers (UI, stage, assets ...) and managers it drives each frame, the game
    /// state the player is in (login, newbie guide, the city, a fight, a plot scene), the fight now
    /// running (CurLSGame) and the city, the guide and the UI scenes.
    /// </summary>
    public partial class WorldManager
    {
        /// <summary>ids of the messages to the game state that have no enum of their own</summary>
        public enum MsgID
        {
            Msg_ActivityPreInto = 140,  // bool: into the waiting room of an activity
        }

        private static WorldManager m_tSingleton;

        /// <summary>the heroes of the player's team</summary>
        public static TeamManager ms_TeamMgr = new TeamManager();

        /// <summary>the HTTP requests (server list, platform) and the connection quality</summary>
        public static net.HttpManager manHttp = new net.HttpManager();
        public static ConnectManager manConnect = new ConnectManager();

        /// <summary>the template id of the role made at this sign-in (a new player's role choice), else 0</summary>
        public static int CreatRoleTplID = 0;

        public static WorldManager CreateInstance()
        {
            m_tSingleton = new WorldManager();
            return m_tSingleton;
        }

        /// <summary>null until CreateInstance and after ReleaseInstance</summary>
        public static WorldManager Instance()
        {
            return m_tSingleton;
        }

        public static void ReleaseInstance()
        {
            if (m_tSingleton != null)
                m_tSingleton.Finalized();
            m_tSingleton = null;
        }

        private readonly List<BaseLayer> m_layers = new List<BaseLayer>();
        private readonly List<Manager> m_managers = new List<Manager>();
        private readonly Dictionary<GameStateType, FsmState> m_states = new Dictionary<GameStateType, FsmState>();
        private FsmState m_curState;
        private GameStateType m_stateBeforeScenario = GameStateType.Gaming;
        private bool m_bPause = false;

        /// <summary>false after msg_isNotReconnect: the next disconnection is not reconnected</summary>
        public bool m_bReconnect = true;

        /// <summary>the main game state (the city and its screens)</summary>
        public FsmState m_stateGameMain;

        /// <summary>the fight now running, and its framework (null outside a fight)</summary>
        public LSGame CurLSGame;
        public LSFramework CurFramework
        {
            get { return CurLSGame != null ? CurLSGame.lsFramework : null; }
        }

        /// <summary>the states a fight runs in</summary>
        public static readonly GameStateType[] BATTLE_STATES =
        {
            GameStateType.PVM, GameStateType.PVM_BATTLE, GameStateType.PVMBgKill, GameStateType.PVP,
            GameStateType.GST_CopyPk, GameStateType.Battle_Credit, GameStateType.STATE_CHALLENGE_COPY, GameStateType.TowerCopy,
        };

        public CityGame m_CityGame = new CityGame();
        public GuideManager GuideManager = new GuideManager();
        public ScreenUnit screenUnit = new ScreenUnit();
        public UISceneManager uiSceneManager = new UISceneManager();
        public UIEntityManager uiEntityManager = new UIEntityManager();

        public WorldManager()
        {
            m_stateGameMain = new GameState();
            m_states[GameStateType.Gaming] = m_stateGameMain;
            foreach (GameStateType id in BATTLE_STATES)
                m_states[id] = new BattleState(id);
            m_curState = GetState(GameStateType.Login);
            CopyEntryCtrl.Init();
            GuideManager.LoadSerials();
        }

        // ---- layers and managers ----

        /// <summary>adds a layer and initializes it</summary>
        public bool AddLayer(BaseLayer layer)
        {
            if (layer == null || m_layers.Contains(layer))
                return false;
            m_layers.Add(layer);
            return layer.Initialize();
        }

        /// <summary>the first layer of type T, null when there is none</summary>
        public T GetLayer<T>() where T : class
        {
            foreach (BaseLayer layer in m_layers)
            {
                T t = layer as T;
                if (t != null)
                    return t;
            }
            return null;
        }

        /// <summary>adds a manager and initializes it</summary>
        public bool AddManager(Manager manager)
        {
            if (manager == null || m_managers.Contains(manager))
                return false;
            m_managers.Add(manager);
            return manager.Initialized();
        }

        public void Update()
        {
            foreach (BaseLayer layer in m_layers.ToArray())
                layer.Update();
            foreach (Manager manager in m_managers.ToArray())
                manager.Update();
            m_curState.Update();
            m_CityGame.Update();
            TimerManager.GetInstance().Update(UnityEngine.Time.deltaTime);
            WwiseManager.Instance.Update();
            LSSingleton<AudioManager>.Instance.Update();
        }

        public void LateUpdate()
        {
            foreach (BaseLayer layer in m_layers.ToArray())
                layer.LateUpdate();
            foreach (Manager manager in m_managers.ToArray())
                manager.LateUpdate();
        }

        public void Finalized()
        {
            foreach (Manager manager in m_managers)
                manager.Finalized();
            foreach (BaseLayer layer in m_layers)
                layer.Finalized();
            m_managers.Clear();
            m_layers.Clear();
        }

        // ---- the game state ----

        private FsmState GetState(GameStateType id)
        {
            FsmState state;
            if (!m_states.TryGetValue(id, out state))
            {
                state = new FsmState(id);
                m_states[id] = state;
            }
            return state;
        }

        /// <summary>leaves the current state and enters state id</summary>
        public void EnterState(GameStateType id, object arg = null)
        {
            if (m_curState != null)
                m_curState.Exit();
            if (id == GameStateType.Scenario && m_curState != null && m_curState.StateID != GameStateType.Scenario)
                m_stateBeforeScenario = m_curState.StateID;
            m_curState = GetState(id);
            m_curState.Enter(arg);
        }

        public GameStateType GetGameChildStateID()
        {
            return m_curState.StateID;
        }

        public void ProMsgToState(int msg)
        {
            ProMsgToState<object>(msg, null);
        }

        /// <summary>
        /// A message to the game state: the world handles the moves between the top states (back to
        /// the login, the end of a plot scene) and hands the message on to the current state.
        /// </summary>
        public void ProMsgToState<T>(int msg, T arg)
        {
            if (msg == (int)FsmDefine.EV_LOGIN_PREV)
            {
                CreatRoleTplID = 0;
                EndBattle();
                EnterState(GameStateType.Login);
                return;
            }
            if (msg == (int)FsmDefine.EV_LOGIN_OK)
            {
                EnterState(GameStateType.Gaming);
                // a role made at this sign-in: the plot's screens go and the role is named over the main screen
                if (CreatRoleTplID != 0)
                {
                    Global.Messenger.Broadcast<string>(Global.DgMsgID.HideUI, "UIPlotEnterCtrl");
                    Global.Messenger.Broadcast<string>(Global.DgMsgID.HideUI, "UIPlotSkipCtrl");
                    Global.Messenger.Broadcast<string>(Global.DgMsgID.ShowUI, "UIPlotRenameCtrl");
                }
                return;
            }
            if (msg == (int)FsmDefine.EV_ENTER_NEWBIE)
            {
                EnterState(GameStateType.GAME_STATE_NEW_GUILD);
                return;
            }
            if (msg == (int)FsmDefine.EV_ENTER_SCENARIO)
            {
                EnterState(GameStateType.Scenario);
                return;
            }
            if (msg == (int)FsmDefine.EV_SELECT_ROLE)
            {
                Global.Messenger.Broadcast<string>(Global.DgMsgID.ShowUI, "UIPlotEnterCtrl");
                Global.Messenger.Broadcast<string>(Global.DgMsgID.ShowUI, "UIPlotSkipCtrl");
                return;
            }
            // the new player's intro is skipped: the role choice enters the game by itself
            if (msg == (int)DGEvent.QUEST_UIAVG_FINISH && IsInLogin())
                Global.Messenger.Broadcast(Global.DgMsgID.MsgPvpAutoShowEnterGame);
            if (msg == (int)DGEvent.QUEST_UIAVG_FINISH && m_curState.StateID == GameStateType.Scenario)
            {
                EnterState(m_stateBeforeScenario);
                return;
            }
            if (msg == (int)MsgFunction.msg_isNotReconnect)
                m_bReconnect = false;
            m_curState.ProcessMsg(msg, arg);
        }

        public bool IsInLogin()
        {
            return m_curState.StateID == GameStateType.Login;
        }

        public bool IsInNewbie()
        {
            return m_curState.StateID == GameStateType.GAME_STATE_NEW_GUILD;
        }

        public bool IsInScenario()
        {
            if (m_curState.StateID == GameStateType.Scenario)
                return true;
            return CurLSGame != null && CurLSGame.scenarioManager.IsScenarioActive();
        }

        public bool IsInPvm()
        {
            switch (m_curState.StateID)
            {
                case GameStateType.PVM:
                case GameStateType.PVM_BATTLE:
                case GameStateType.PVMBgKill:
                case GameStateType.TowerCopy:
                case GameStateType.STATE_CHALLENGE_COPY:
                    return true;
            }
            return false;
        }

        public bool IsInPVP()
        {
            switch (m_curState.StateID)
            {
                case GameStateType.PVP:
                case GameStateType.GST_CopyPk:
                case GameStateType.Battle_Credit:
                    return true;
            }
            return false;
        }

        public bool IsInActive()
        {
            return m_curState.StateID == GameStateType.Activity;
        }

        public bool IsInLimitTimeCopy()
        {
            return m_curState.StateID == GameStateType.LimitTimeCopy;
        }

        // ---- the fight ----

        /// <summary>a fight starts: it becomes CurLSGame and the world enters its state</summary>
        public void StartBattle(LSGame game, GameStateType state)
        {
            CurLSGame = game;
            m_bPause = false;
            EnterState(state);
        }

        /// <summary>the fight is over: back to the city</summary>
        public void EndBattle()
        {
            if (CurLSGame == null)
                return;
            CurLSGame = null;
            m_bPause = false;
            EnterState(GameStateType.Gaming);
        }

        /// <summary>a fight kept in step with the server (PVP) can't be paused by one player</summary>
        public bool NeedSync()
        {
            return CurLSGame != null && IsInPVP();
        }

        public void PauseGame()
        {
            if (CurLSGame == null)
                return;
            m_bPause = true;
            CurLSGame.lsFramework.FrameTimeScale = 0f;
        }

        public void ResumeGame()
        {
            m_bPause = false;
            if (CurLSGame != null)
                CurLSGame.lsFramework.FrameTimeScale = 1f;
        }

        public bool IsPauseGame()
        {
            return m_bPause;
        }

        /// <summary>the joystick and the key skills show again (after the settings close)</summary>
        public void ShowJoyAndKeySkillUI()
        {
            if (CurLSGame != null)
                CurLSGame.EnableInputCommand = true;
        }

        public Copy GetCurCopy()
        {
            return CurLSGame != null ? CurLSGame.CurCopy : null;
        }

        public LSEntityCollection GetCurEntityMgr()
        {
            return CurLSGame != null ? CurLSGame.Main_EntityWorld.EntityCollection : null;
        }

        public LSEntity GetCurHero()
        {
            return CurLSGame != null ? CurLSGame.Main_EntityWorld.EntitySelf : null;
        }

        /// <summary>the recruited heroes join the team</summary>
        public void AddTeamMember()
        {
            ms_TeamMgr.AddRecruitsToTeam();
        }

        public string GetGameVersion()
        {
            return GameConfig.localShowVersion;
        }
    }
}
