namespace Tableload
{
    /// <summary>A row of the CollectionTies table (several rows, one a level, share one m_nID).</summary>
    public partial class StrucCTblCollectionTies
    {
        public int m_nID;
        public int m_nLevel;
        public int m_nStar;
        public string m_strAttr;
        public string m_strBuddyList;
        public string m_strIcon;
        public string m_strName;
    }
}
