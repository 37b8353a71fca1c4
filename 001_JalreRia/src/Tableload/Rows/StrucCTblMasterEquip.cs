/*
 * Holds one MasterEquip row as public fields, read through CTblMasterEquip and not the similarly
 * named CTblEquipMaster, whose row type is StrucCTblEquipMaster.
 */
namespace Tableload
{
    /// <summary>A row of the MasterEquip table, keyed by m_nID.</summary>
    public partial class StrucCTblMasterEquip
    {
        public int m_nID;
        public int m_nEquipPos;
        public int m_nQuality;
        public int m_nMaxLevel;
        public int m_nPreID;
        public string m_strName;
        public string m_strDesc;
        public string m_strIcon;
        public string m_strBaseAttr;
        public string m_strQhAttr;
        public int m_nNewEquipID;
        public string m_strConsumeMataril;
        public int m_nNeedLevel;
        public int m_nScore;
    }
}
