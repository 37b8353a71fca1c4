namespace Tableload
{
    /// <summary>A row of the StoreTask table (several rows share one m_nID).</summary>
    public partial class StrucCTblStoreTask
    {
        public int m_nID;
        public int m_nSecStoreID;
        public string m_strStoreName;
        public int m_nSystemID;
    }
}
