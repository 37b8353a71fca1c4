/*
 * Holds one WorldBoss row; CTblWorldBoss is a multi table, so its dictionary holds a List of these
 * per key.
 */
namespace Tableload
{
    /// <summary>A row of the WorldBoss table (several rows share one m_nID).</summary>
    public partial class StrucCTblWorldBoss
    {
        public int m_nID;
        /// <summary>
        /// A long rather than an int, so it can hold values past int.MaxValue.
        /// </summary>
        public long m_lRecommendFight;
        public int m_nAwardCond;
        public int m_nBuddyID;
        public int m_nCopyID;
        public int m_nDif;
        /// <summary>
        /// The ten award strings are declared in text order (1, 10, 2 … 9), not numeric order.
        /// </summary>
        public string m_strAward1;
        public string m_strAward10;
        public string m_strAward2;
        public string m_strAward3;
        public string m_strAward4;
        public string m_strAward5;
        public string m_strAward6;
        public string m_strAward7;
        public string m_strAward8;
        public string m_strAward9;
        public string m_strBossBg;
        public string m_strBuddyDesc;
        public string m_strRecommendTeam;
        public string m_strShowSkillList;
    }
}
