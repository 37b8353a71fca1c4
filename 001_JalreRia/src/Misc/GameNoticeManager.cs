using GameData;

namespace JalreRia
{
    /// <summary>
    /// The notices the game puts on the main screen's banner by itself. The championship notice
    /// repeats while the championship is announced and the day's end time (misc table, HHMM,
    /// server time) has not passed.
    /// </summary>
    public partial class GameNoticeManager
    {
        private static GameNoticeManager m_tSingleton;

        private bool m_bKofAnnounced;

        public static GameNoticeManager CreateInstance()
        {
            m_tSingleton = new GameNoticeManager();
            return m_tSingleton;
        }

        /// <summary>null until CreateInstance (the login's notice check)</summary>
        public static GameNoticeManager Instance()
        {
            return m_tSingleton;
        }

        public static void ReleaseInstance()
        {
            m_tSingleton = null;
        }

        /// <summary>the championship is (true) or is no longer (false) announced</summary>
        public void SetKofAnnounced(bool bAnnounced)
        {
            m_bKofAnnounced = bAnnounced;
        }

        /// <summary>true while the championship notice is to repeat</summary>
        public bool _Kof_GameNotice
        {
            get
            {
                if (!m_bKofAnnounced)
                    return false;
                System.DateTime now = TimeUtil.ServerNow;
                int hhmm = now.Hour * 100 + now.Minute;
                return hhmm < DataLayer.Instance.miscData._nKof_EndTime;
            }
        }
    }
}
