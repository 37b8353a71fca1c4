namespace Tableload
{
    /// <summary>A row of the RunningHeroCopy table (several rows share one m_nID).</summary>
    public partial class StrucCTblRunningHeroCopy
    {
        public int m_nID;
        public int m_nAreaID;
        public int m_nLockLevel;
        public string m_strBossIdList;
        public string m_strFirstPerfectReward;
        public string m_strPerfectReward;
        public string m_strRandomCopyList;
        public string m_strRewardOnlyShow;
    }
}
