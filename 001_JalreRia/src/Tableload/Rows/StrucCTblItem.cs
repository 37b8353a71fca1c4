/*
 * Holds one Item row as public fields; CTblItem keys it by m_nItemID through its key field string.
 */
namespace Tableload
{
    /// <summary>A row of the Item table, keyed by m_nItemID.</summary>
    public partial class StrucCTblItem
    {
        /// <summary>
        /// CTblItem's key field string spells this name exactly, so the two must be renamed
        /// together.
        /// </summary>
        public int m_nItemID;
        public int m_nBuddyActive;
        public int m_nCombieReqNum;
        public int m_nConvertID;
        public int m_nItemSaleMax;
        public int m_nItemUseMax;
        public int m_nQuality;
        public int m_nShow_worldname_index;
        public int m_nType;
        public string m_strIcon;
        public string m_strItemDesc;
        public string m_strItemSaleValue;
        public string m_strName;
        public string m_stritemGet;
    }
}
