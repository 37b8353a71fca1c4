using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The ranked (PK) state: the player's section and stars as the PK info responses give them
    /// (MSG_PK_INFO_RESPONSE).
    /// </summary>
    public partial class PkModuleModel
    {
        private PKInfo m_pkInfo;

        public PkModuleModel()
        {
            ModelLayer.Listen<PKInfo>(DgMsgID.MSG_PK_INFO_RESPONSE, SetPkInfo);
        }

        public void SetPkInfo(PKInfo info)
        {
            if (info != null)
                m_pkInfo = info;
        }

        /// <summary>Whether the server's PK info came in already.</summary>
        public bool IsInitSetverData()
        {
            return m_pkInfo != null;
        }

        /// <summary>The player's section (rank tier); 0 before the info came.</summary>
        public int GetCurSectionFromPkInfo()
        {
            return m_pkInfo != null ? m_pkInfo.section : 0;
        }

        /// <summary>Stars within the section.</summary>
        public int GetCurStarFromPkInfo()
        {
            return m_pkInfo != null ? (int)m_pkInfo.currStar : 0;
        }
    }
}
