namespace Tableload
{
    /// <summary>A row of the MasterWuXingLuLevel table (several rows share one m_nID).</summary>
    public partial class StrucCTblMasterWuXingLuLevel
    {
        public int m_nID;
        public int m_nLevel;
        public string m_strAttr;
        public string m_strConsume;
    }
}
