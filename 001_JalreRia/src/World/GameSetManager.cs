using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>the player's guide settings the server keeps</summary>
    public enum GuideSetting
    {
        None = 0,
        GuideMode = 1,      // value: GuideMode
        JoyStickMode = 2,
    }

    /// <summary>how the fights are played: the full controls or the simple ones</summary>
    public enum GuideMode
    {
        Normal = 0,
        Simple = 1,
    }

    /// <summary>the player's game settings as the server gave them, and the guide mode they set</summary>
    public partial class GameSetManager
    {
        private static GameSetManager ms_instance;

        public static GameSetManager Instance()
        {
            if (ms_instance == null)
                ms_instance = new GameSetManager();
            return ms_instance;
        }

        public GuideMode curGuide_Mode = GuideMode.Normal;
        public Dictionary<GuideSetting, long> m_settings = new Dictionary<GuideSetting, long>();

        public void DoGuideSettingFunc(GuideSetting setting, long value)
        {
            m_settings[setting] = value;
            if (setting == GuideSetting.GuideMode)
                curGuide_Mode = (GuideMode)value;
        }

        public bool IsCurModeInNormal()
        {
            return curGuide_Mode == GuideMode.Normal;
        }
    }

    /// <summary>where a copy was entered from by the GM tools</summary>
    public enum GMEnterCopy
    {
        None = 0,
        Menu_Copy,
        OpenCopyCollection,
    }

    /// <summary>
    /// The state of entering a copy (a fight): whether the player is on the way into one, whether
    /// the fight server's address must be asked for again, and where the GM tools entered from.
    /// </summary>
    public static partial class CopyEntryCtrl
    {
        public static bool bEnterBattle;
        public static bool bIsNeedReqBattleAddr = true;
        public static GMEnterCopy gmEnterCopy = GMEnterCopy.None;
    }
}
