namespace JalreRia
{
    /// <summary>the fight's fixed frame rate and the conversions between frames and seconds</summary>
    public static partial class LSDefine
    {
        /// <summary>logic frames a second</summary>
        public const int LS_FRAME_RATE = 15;

        public enum GameMsgType
        {
            E_GAME_SKIP_COPY = 1,   // the player skips the rest of the copy
        }

        public static float FrameToTime(int frames)
        {
            return (float)frames / LS_FRAME_RATE;
        }

        public static int TimeToFrame(float seconds)
        {
            return (int)(seconds * LS_FRAME_RATE);
        }
    }
}

namespace BattleLogic
{
    /// <summary>the kind of copy (scene) a fight runs in</summary>
    public enum CopyAndSceneType
    {
        None = 0,
        CST_SELFHELP,
        CST_TEAM,
        Custom_2V2,
        Fairyland,
        GodWeaponTrial,
        LeagueBattle,
        PVE_CHANGBANPO,
        PVE_DigRoom,
        PVE_ZHUGELIANNU,
        PVP_1V1_WORLD,
        PVP_3V3_WORLD,
        Persevere,
        Treasure,
    }

    /// <summary>what the player did in a copy, counted for the copy's result record</summary>
    public enum CopyFuncType
    {
        BattleSetting = 1,
        BattleAutoFight = 2,
    }

    public enum FResultDataType
    {
        ESC = 1,
    }

    public enum eLSGameMsg : uint
    {
        eGameCmd_GameOver = 100,
    }

    public static partial class BattleConst
    {
        public static class MsgID
        {
            public const int MSG_GAME_REJOIN_GAME = 101;
        }
    }

    /// <summary>the skill keys the battle screens press besides the skill slots</summary>
    public enum SkillType
    {
        /// <summary>the explore (jump) skill, the same key the PvP head presses</summary>
        ExploreSkill = GameData.e_JumpSkill._Explore,
    }

    /// <summary>how a free fight ended: all of a side dead, or the time ran out</summary>
    public enum FFGameOverType
    {
        FFGameOver_DEADOVER = 0,
        FFGameOver_TIMEOVER = 1,
    }
}

namespace GameData
{
    /// <summary>whose eyes the player sees a fight through (own side, a spectator, a replay)</summary>
    public enum RoomAngleOfView
    {
        Self = 0,
        myself = Self,
        MainAngle = Self,
        watchingAttacker = 1,
        SpectatorMode = 2,
        ESportsMode = 3,
        VIDEO_SPECTATE_FIRST = 4,
        VIDEO_SPECTATE_THIRD = 5,
    }
}
