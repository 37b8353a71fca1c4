namespace Tableload
{
    /// <summary>A row of the MasterHalidom table (several rows, one a star, share one m_nID).</summary>
    public partial class StrucCTblMasterHalidom
    {
        public int m_nID;
        public int m_nItemID;
        public int m_nUnlockSystemID;
        public string m_strAttr;
        public string m_strName;
        public int m_nStar;
    }
}
