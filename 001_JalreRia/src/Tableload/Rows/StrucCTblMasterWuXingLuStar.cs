namespace Tableload
{
    /// <summary>A row of the MasterWuXingLuStar table (several rows share one m_nID).</summary>
    public partial class StrucCTblMasterWuXingLuStar
    {
        public int m_nID;
        public int m_nStar;
        public string m_strAttr;
        public string m_strConsume;
        public int m_nLevelMax;
    }
}
