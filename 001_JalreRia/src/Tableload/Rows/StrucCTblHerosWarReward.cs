namespace Tableload
{
    /// <summary>A row of the HerosWarReward table, keyed by m_nID.</summary>
    public partial class StrucCTblHerosWarReward
    {
        public int m_nID;
        public int m_nRank;
        public string m_strBaseReward;
        public string m_strGuildReward;
        public int m_nCityID;
    }
}
