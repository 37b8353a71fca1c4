namespace Tableload
{
    /// <summary>A row of the MasterEquip table, keyed by m_nID.</summary>
    public partial class StrucCTblMasterEquip
    {
        public int m_nID;
        public int m_nEquipPos;
    }
}
