namespace Tableload
{
    /// <summary>A row of the RankReward table, keyed by m_nID.</summary>
    public partial class StrucCTblRankReward
    {
        public int m_nID;
        public int m_nRank;
        public string m_strReward;
    }
}
