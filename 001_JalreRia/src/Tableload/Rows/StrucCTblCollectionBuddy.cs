namespace Tableload
{
    /// <summary>A row of the CollectionBuddy table (several rows share one m_nID).</summary>
    public partial class StrucCTblCollectionBuddy
    {
        public int m_nID;
        public int m_nStar;
        public string m_strReward;
    }
}
