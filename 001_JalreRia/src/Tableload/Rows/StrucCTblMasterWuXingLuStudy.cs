namespace Tableload
{
    /// <summary>A row of the MasterWuXingLuStudy table, keyed by m_nID.</summary>
    public partial class StrucCTblMasterWuXingLuStudy
    {
        public int m_nID;
        public string m_strConsume;
    }
}
