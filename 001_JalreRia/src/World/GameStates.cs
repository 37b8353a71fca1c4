using System.Collections.Generic;

namespace GameData
{
    /// <summary>
    /// The game's states (the top ones WorldManager is in) and the kinds of copy a fight is started
    /// in (a copy unit's type names the state its fight runs in).
    /// </summary>
    public enum GameStateType
    {
        None = 0,
        Login,
        Loading,
        GAME_STATE_NEW_GUILD,   // the newbie guide's first fight
        Gaming,                 // the city, the screens
        Scenario,               // a plot scene plays
        PVM,
        PVM_BATTLE,
        PVMBgKill,
        PVP,
        GST_CopyPk,
        Battle_Credit,
        STATE_CHALLENGE_COPY,
        TowerCopy,
        LimitTimeCopy,
        Activity,
    }
}

namespace JalreRia
{
    /// <summary>sub states of the main game state</summary>
    public enum GAME_SUBSTATE
    {
        NONE = 0,
        CITY,
        MATCH_ROOM,
        MATCH_TRAINING,
        WESTERN_ROOM,
        ACTIVITY_PRE,
    }

    /// <summary>messages to the game state (WorldManager.ProMsgToState)</summary>
    public enum FsmDefine
    {
        EV_LOGIN_PREV = 10,     // back to the login
        EV_LOGIN_OK = 11,       // signed in: into the game
        EV_ENTER_NEWBIE = 12,
        EV_ENTER_SCENARIO = 13,
        EV_SELECT_ROLE = 87,    // a new player (no role yet): the intro plot and the role choice
    }

    public enum MsgFunction
    {
        msg_isNotReconnect = 20,    // the next disconnection is not reconnected
    }

    public enum StateEvent
    {
        ST_Room = 132,          // bool: into (true) or out of (false) the match room
    }

    public enum DGEvent : byte
    {
        QUEST_UIAVG_FINISH = 86,  // the plot scene is over
    }

    public static partial class SceneStateProcedure
    {
        public const int MessageIdWesternJourneyRoom = 133;  // bool: into or out of the room
    }

    /// <summary>
    /// A state of the game. It is entered and left, hears the messages sent to the game state, and
    /// may hold a sub state.
    /// </summary>
    public partial class FsmState
    {
        public GameData.GameStateType StateID;
        public GAME_SUBSTATE CurSubState = GAME_SUBSTATE.NONE;
        public object SubStateArg;

        /// <summary>the messages this state heard, oldest first (msg, arg)</summary>
        public List<KeyValuePair<int, object>> m_msgs = new List<KeyValuePair<int, object>>();

        public FsmState(GameData.GameStateType id)
        {
            StateID = id;
        }

        public virtual void Enter(object arg)
        {
            CurSubState = GAME_SUBSTATE.NONE;
            SubStateArg = null;
        }

        public virtual void Exit()
        {
        }

        /// <summary>a frame passes in the state</summary>
        public virtual void Update()
        {
        }

        public virtual void GotoSubState(GAME_SUBSTATE sub, object arg = null)
        {
            CurSubState = sub;
            SubStateArg = arg;
        }

        /// <summary>the room messages move the sub state in and out of a room</summary>
        public virtual void ProcessMsg(int msg, object arg)
        {
            m_msgs.Add(new KeyValuePair<int, object>(msg, arg));
            if (msg == (int)StateEvent.ST_Room || msg == SceneStateProcedure.MessageIdWesternJourneyRoom)
            {
                bool bIn = arg is bool && (bool)arg;
                GAME_SUBSTATE room = msg == (int)StateEvent.ST_Room ? GAME_SUBSTATE.MATCH_ROOM : GAME_SUBSTATE.WESTERN_ROOM;
                if (bIn)
                    GotoSubState(room);
                else if (CurSubState == room)
                    GotoSubState(GAME_SUBSTATE.CITY);
            }
            else if (msg == (int)WorldManager.MsgID.Msg_ActivityPreInto)
            {
                if (arg is bool && (bool)arg)
                    GotoSubState(GAME_SUBSTATE.ACTIVITY_PRE);
            }
        }
    }

    /// <summary>the main game state: the city and the screens over it</summary>
    public partial class GameState : FsmState
    {
        public GameState() : base(GameData.GameStateType.Gaming)
        {
        }

        /// <summary>the controller of the city's main screen, shown when the city is entered</summary>
        public const string MAIN_SCREEN_CTRL = "UE_ugui_mainCtrl";

        public override void Enter(object arg)
        {
            base.Enter(arg);
            GotoSubState(GAME_SUBSTATE.CITY);
            if (WorldManager.Instance() != null)
                WorldManager.Instance().m_CityGame.EnterCity();
            Global.Messenger.Broadcast<string>(Global.DgMsgID.ShowUI, MAIN_SCREEN_CTRL);
        }
    }
}
