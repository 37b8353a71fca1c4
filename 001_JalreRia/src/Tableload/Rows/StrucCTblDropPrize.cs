namespace Tableload
{
    /// <summary>A row of the DropPrize table (several rows share one m_nID).</summary>
    public partial class StrucCTblDropPrize
    {
        public int m_nID;
        public int m_nPrizeType;
        public string m_strPrize;
    }
}
