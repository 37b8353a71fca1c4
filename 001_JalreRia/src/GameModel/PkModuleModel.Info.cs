using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>How the bravery bar went in a ranked fight.</summary>
    public enum BraveryType
    {
        Lose = 0,
        OneStar = 1,
        Win = 2,
    }

    /// <summary>The player's ranked record as the screens read it: section, stars, rewards, bravery, and the last fight's changes.</summary>
    public partial class Pk_Info
    {
        public int curSection;
        public int curStar;
        public int historyMaxSection;
        public int historyMaxStar;
        /// <summary>Sections whose reward was taken.</summary>
        public List<int> sectionRewardIndex = new List<int>();
        public int curBraveryPoint;
        // The last fight's changes.
        public int perfectWin;
        public int curStarChange;
        public int curBraveryPointAdd;
        public List<PKScoreInfo.BraveryAdd> curBraveryPointAddList = new List<PKScoreInfo.BraveryAdd>();
        public BraveryType braveryType = BraveryType.Lose;
        public List<PKScoreInfo.BuddyInfo> scoreInfoList = new List<PKScoreInfo.BuddyInfo>();
    }

    public partial class PkModuleModel
    {
        private Pk_Info m_info;
        /// <summary>The last ranked fight's score (null before one).</summary>
        public PKScoreInfo PKScoreInfo;
        private FreeFightInfo m_freeFight1v1;
        private FreeFightInfo m_freeFight2v2;

        /// <summary>The record; null before the server's PK info came.</summary>
        public Pk_Info GetPkInfo()
        {
            if (m_pkInfo == null)
                return null;
            if (m_info == null)
                m_info = new Pk_Info();
            m_info.curSection = m_pkInfo.section;
            m_info.curStar = (int)m_pkInfo.currStar;
            m_info.historyMaxSection = m_pkInfo.sectionInRecord;
            m_info.historyMaxStar = m_pkInfo.starInRecord;
            m_info.sectionRewardIndex = new List<int>(m_pkInfo.section_rewards);
            m_info.curBraveryPoint = m_pkInfo.bravery_point;
            return m_info;
        }

        /// <summary>A ranked fight's score: the record takes the fight's changes and the new PK info.</summary>
        public void SetPKScoreInfo(PKScoreInfo score)
        {
            PKScoreInfo = score;
            if (score == null)
                return;
            if (score.pkinfo != null)
                SetPkInfo(score.pkinfo);
            Pk_Info info = GetPkInfo() ?? (m_info = new Pk_Info());
            info.perfectWin = score.perfect_win;
            info.curStarChange = score.star_change;
            info.curBraveryPoint = score.bravery_point;
            info.curBraveryPointAdd = score.bravery_point_add;
            info.curBraveryPointAddList = new List<PKScoreInfo.BraveryAdd>(score.bravery_add_list);
            info.braveryType = (BraveryType)score.bravery_type;
            info.scoreInfoList = new List<PKScoreInfo.BuddyInfo>(score.buddys);
            if (m_pkInfo != null)
                m_pkInfo.bravery_point = score.bravery_point;
        }

        public void Set1v1And2v2Info(FreeFightInfo info1v1, FreeFightInfo info2v2)
        {
            m_freeFight1v1 = info1v1;
            m_freeFight2v2 = info2v2;
        }
    }
}
