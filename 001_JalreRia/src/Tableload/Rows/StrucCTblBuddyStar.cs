namespace Tableload
{
    /// <summary>A row of the BuddyStar table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyStar
    {
        public int m_nID;
        public int m_nConsume;
        public int m_nShowBigStar;
        public int m_nStar;
        public string m_strStarAttr;
        public int m_nGrade;
    }
}
