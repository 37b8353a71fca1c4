namespace Tableload
{
    /// <summary>A row of the CollectionRelicLevel table, keyed by m_nID.</summary>
    public partial class StrucCTblCollectionRelicLevel
    {
        public int m_nID;
        public int m_nLevel;
        public string m_strDesc;
        public string m_strReward;
        public int m_nPoint;
    }
}
