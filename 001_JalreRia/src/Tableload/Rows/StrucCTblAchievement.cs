namespace Tableload
{
    /// <summary>A row of the Achievement table, keyed by m_nID.</summary>
    public partial class StrucCTblAchievement
    {
        public int m_nID;
        public int m_nPreID;
        public int m_nStars;
        public string m_strCondition1;
        public string m_strDescription;
        public string m_strIcon;
        public string m_strName;
        public string m_strPrize;
        public string m_strTrack;
    }
}
