namespace Tableload
{
    /// <summary>A row of the Prize table (several rows share one m_nID).</summary>
    public partial class StrucCTblPrize
    {
        public int m_nID;
        public int m_nCount;
        public int m_nItemID;
    }
}
