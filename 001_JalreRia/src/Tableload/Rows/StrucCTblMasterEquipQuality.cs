namespace Tableload
{
    /// <summary>A row of the MasterEquipQuality table (several rows share one m_nID).</summary>
    public partial class StrucCTblMasterEquipQuality
    {
        public int m_nID;
        public int m_nLevel;
        public string m_strConsum;
    }
}
