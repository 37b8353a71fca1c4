namespace Tableload
{
    /// <summary>A row of the EquipMaster table, keyed by m_nID.</summary>
    public partial class StrucCTblEquipMaster
    {
        public int m_nID;
        public string m_strBaseAttr;
    }
}
