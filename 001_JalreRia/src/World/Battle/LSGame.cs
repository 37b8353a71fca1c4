using System.Collections.Generic;
using GameData;
using JalreRia;

namespace BattleLogic
{
    /// <summary>
    /// The state of the fight now running, as the battle screens read it: the seed it started from,
    /// the logic world and its visual copy, the frame counter and the fight timer, the result, the
    /// scenario, the input helpers and the delegate that ends the fight. Its Tick hands each frame
    /// to the fight's logic (LSFightSim.Step), which sets these values; the screens read them.
    /// </summary>
    public partial class LSGame
    {
        public enum GameOverResult
        {
            NULL = 0,
            YOURSIDE_WIN,
            YOURSIDE_LOSE,
            WIN = YOURSIDE_WIN,
            DRAW,
        }

        public LSBattleSeedData BattleSeedData;
        public CopyAndSceneType seedType;
        public LSEntityWorld Main_EntityWorld = new LSEntityWorld();
        public LSEntityWorld Visual_EntityWorld;
        public LSGameModel GameModel = new LSGameModel();
        public LSMatchFightTimer MatchFightTimer;
        public LSGameDelegate GameDelegate;
        public LSFramework lsFramework = new LSFramework();
        public ScenarioManager scenarioManager = new ScenarioManager();
        public DataRecordManager dataRecordManager = new DataRecordManager();
        public NetworkStatus networkStatus = new NetworkStatus();
        public LSGameInputHelper lsGameInputHelper = new LSGameInputHelper();
        public WatchDataManager WatchDataManager = new WatchDataManager();
        public GroundPickManager GroundPickManager = new GroundPickManager();
        public LSScene CurScene = new LSScene();
        public Copy CurCopy;

        public bool EnableInputCommand = true;
        public bool m_bIsFreeFight = false;
        public GameOverResult gameResult = GameOverResult.NULL;
        /// <summary>how the fight ended (a side dead or the time out), and whether it is against another player</summary>
        public FFGameOverType endType = FFGameOverType.FFGameOver_DEADOVER;
        public bool bPvp;
        /// <summary>whether the frame now run is predicted, guessed or rolled back (lockstep)</summary>
        public PredictUpdateType curUpdateType = PredictUpdateType.Normal;

        /// <summary>the game messages handed to the fight, oldest first</summary>
        public List<int> m_gameMsgs = new List<int>();

        public LSGame(LSBattleSeedData seed, LSGameDelegate gameDelegate = null)
        {
            BattleSeedData = seed ?? new LSBattleSeedData();
            seedType = (CopyAndSceneType)BattleSeedData.type;
            Visual_EntityWorld = Main_EntityWorld;
            Main_EntityWorld.Game = this;
            MatchFightTimer = new LSMatchFightTimer(GameModel, BattleSeedData.timeLimitSecond);
            GameDelegate = gameDelegate ?? new LSGameDelegate();
            GameDelegate.Game = this;
            lsFramework.Game = this;
            CurCopy = new Copy(BattleSeedData.copyID);
        }

        /// <summary>
        /// A message to the fight: the game-over command ends it as a loss, a skip ends it as a
        /// win; the others are kept for the fight's logic.
        /// </summary>
        public void ProcessGameMsg(LSEntityWorld world, int msgId, params object[] args)
        {
            m_gameMsgs.Add(msgId);
            if (msgId == (int)eLSGameMsg.eGameCmd_GameOver)
                GameDelegate.OnGameOver(GameOverResult.YOURSIDE_LOSE);
            else if (msgId == (int)LSDefine.GameMsgType.E_GAME_SKIP_COPY)
                GameDelegate.OnGameOver(GameOverResult.YOURSIDE_WIN);
        }

        public void ProcessGameMsg(LSEntityWorld world, uint msgId)
        {
            ProcessGameMsg(world, (int)msgId);
        }

        public void ProcessGameMsg<T>(LSEntityWorld world, int msgId, T arg)
        {
            ProcessGameMsg(world, msgId, (object)arg);
        }

        /// <summary>one logic frame passes (unless the framework is paused)</summary>
        public void Tick()
        {
            if (lsFramework.FrameTimeScale <= 0f || gameResult != GameOverResult.NULL)
                return;
            GameModel.CurFrameIndex++;
            GameModel.FRAME_NO++;
            LSFightSim.Step(this);
        }
    }

    /// <summary>the fight's frame counters</summary>
    public partial class LSGameModel
    {
        public int CurFrameIndex;
        public uint FRAME_NO;
    }

    public enum PredictUpdateType
    {
        Normal = 0,
        Predict,
        Guess,
        Rollback,
    }

    /// <summary>the fight's clock, from the frames passed and the copy's time limit</summary>
    public partial class LSMatchFightTimer
    {
        private readonly LSGameModel m_model;
        public int TimeLimitSecond;

        public LSMatchFightTimer(LSGameModel model, int timeLimitSecond)
        {
            m_model = model;
            TimeLimitSecond = timeLimitSecond;
        }

        /// <summary>whole seconds the fight has run</summary>
        public int GetPassingTimeToSecond()
        {
            return (int)LSDefine.FrameToTime(m_model.CurFrameIndex);
        }

        public float GetRemainingTimeToSecond()
        {
            float left = TimeLimitSecond - GetPassingTimeToSecond();
            return left > 0 ? left : 0;
        }
    }

    /// <summary>how the fight ends and how the player leaves it</summary>
    public partial class LSGameDelegate
    {
        public LSGame Game;
        public bool bQuit;

        public virtual void OnGameOver(LSGame.GameOverResult result)
        {
            if (Game != null && Game.gameResult == LSGame.GameOverResult.NULL)
                Game.gameResult = result;
        }

        /// <summary>the player leaves the fight: it counts as lost when not yet over</summary>
        public virtual void OnBtnQuitGame()
        {
            OnGameOver(LSGame.GameOverResult.YOURSIDE_LOSE);
            bQuit = true;
        }

        /// <summary>the player leaves from the reward screen after the end</summary>
        public virtual void OnBtnRewardUIQuitGame()
        {
            bQuit = true;
        }
    }

    /// <summary>the practice fight: the player stops and starts the monsters' thinking</summary>
    public partial class LSDelegate_Practice : LSGameDelegate
    {
        public bool bMonsterAiStopped;

        public void OnStopMonsterAi(bool bStop)
        {
            bMonsterAiStopped = bStop;
            if (Game != null)
                Game.Main_EntityWorld.EntityCollection.SetAllEntityAIPause(bStop);
        }
    }

    /// <summary>the plot scenes inside a fight</summary>
    public partial class ScenarioManager
    {
        public bool bActive;
        /// <summary>a scene is set to play when the copy ends</summary>
        public bool bHasCopyEndScenario;

        public bool IsScenarioActive()
        {
            return bActive;
        }

        /// <summary>true when a scene plays at the copy's end: it starts now</summary>
        public bool CheckCopyEndScenario()
        {
            if (!bHasCopyEndScenario)
                return false;
            bHasCopyEndScenario = false;
            bActive = true;
            return true;
        }
    }

    /// <summary>counts what the player did in a copy (settings opened, auto fight, escape ...)</summary>
    public partial class DataRecordManager
    {
        public Dictionary<int, int> m_copyFuncCount = new Dictionary<int, int>();

        public void AddCopyFuncData(int funcType)
        {
            int n;
            m_copyFuncCount.TryGetValue(funcType, out n);
            m_copyFuncCount[funcType] = n + 1;
        }

        public void AddCopyFuncData(FResultDataType type)
        {
            AddCopyFuncData((int)type);
        }

        public int GetCopyFuncCount(int funcType)
        {
            int n;
            m_copyFuncCount.TryGetValue(funcType, out n);
            return n;
        }
    }

    /// <summary>the last heart beat's round trip, in milliseconds</summary>
    public partial class NetworkStatus
    {
        public int HEART_BEAT_MS;
    }

    /// <summary>the last skill input the player clicked and the hero a switch goes to</summary>
    public partial class LSGameInputHelper
    {
        public int lastClickSkillInputId;
        public int inputSwitchHeroTemplate;
    }

    /// <summary>the frame each input was sent at (for the replay)</summary>
    public partial class WatchDataManager
    {
        public Dictionary<int, uint> m_inputSendFrame = new Dictionary<int, uint>();

        public void SetFrameNo_Send(int inputId, uint frameNo)
        {
            m_inputSendFrame[inputId] = frameNo;
        }
    }

    /// <summary>the scene the fight runs in</summary>
    public partial class LSScene
    {
        public int SceneID;
    }
}

namespace GameData
{
    /// <summary>what a fight starts from: the copy, the tower or city, the player's side</summary>
    public partial class LSBattleSeedData
    {
        public int type;
        public int copyID;
        public int groupID;
        public int towerID;
        public int cityID;
        public int challenge_type;
        public int suppress;
        public int timeLimitSecond = 180;
        public RoomAngleOfView selfView = RoomAngleOfView.Self;
        public LSLocalPlayerSeedData lsLocalPlayerSeedData = new LSLocalPlayerSeedData();
        /// <summary>every player of the fight</summary>
        public System.Collections.Generic.List<LSLocalPlayerSeedData> listPlayerSeeds = new System.Collections.Generic.List<LSLocalPlayerSeedData>();
    }

    public partial class LSLocalPlayerSeedData
    {
        public long playerGuid;
        public string sNickName = "";
        /// <summary>the side (PlayerType) and whether the player is a robot (1)</summary>
        public int camp;
        public int isRobot;
        public System.Collections.Generic.List<LSHeroSeedData> lstHeros = new System.Collections.Generic.List<LSHeroSeedData>();
        public int seatIndex;
        public int guild_help_num;
    }
}

namespace GameData
{
    /// <summary>a hero a player brings into a fight</summary>
    public partial class LSHeroSeedData
    {
        public int templateID;
        public int level;
        public int star;
    }
}

namespace JalreRia
{
    /// <summary>the sides of a match</summary>
    public enum PlayerType
    {
        Player1 = 1,
        Player2 = 2,
    }

    /// <summary>the operations the battle screens send</summary>
    public enum OperateType
    {
        NONE = 0,
        KEY_SKILL_UNITE_1 = 20,
        KEY_SKILL_UNITE_2 = 21,
        CHANGE_BROTHER = 30,
    }

    /// <summary>limits and markers shared by the battle screens</summary>
    public static partial class GlobleDefine
    {
        /// <summary>no skill (a key with nothing on it)</summary>
        public const int SKL_INVALID = 0;
        /// <summary>the most a buff icon counts its stacks to</summary>
        public const int BuffUIShowCountMax = 9;
    }

    /// <summary>the copy a fight runs in: its id, its scene and its rewards</summary>
    public partial class Copy
    {
        public int CopyID;
        public int CurSceneID;
        public int ExpLevelDropPrice;

        public Copy(int copyId)
        {
            CopyID = copyId;
        }

        public int GetCurSceneID()
        {
            return CurSceneID;
        }

        public int GetExpLevelDropPrice()
        {
            return ExpLevelDropPrice;
        }
    }
}
