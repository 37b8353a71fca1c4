namespace Tableload
{
    /// <summary>A row of the CollectionTask table, keyed by m_nID.</summary>
    public partial class StrucCTblCollectionTask
    {
        public int m_nID;
        public string m_strCondition;
        public string m_strDesc;
        public string m_strReward;
        public string m_strTitle;
    }
}
