/*
 * Holds one BuddyJh row as public int and string fields, the row type of CTblBuddyJh, which gives
 * one row per key.
 */
namespace Tableload
{
    /// <summary>A row of the BuddyJh table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyJh
    {
        /// <summary>
        /// CTblBuddyJh sets no key field, so the base's default decides which column keys the
        /// table.
        /// </summary>
        public int m_nID;
        public string m_strName;
        public int m_nGrade;
        public int m_nCardId;
        public int m_nBuddyFrag;
        public int m_nItemId;
        public string m_strIcon;
        public string m_strHalfIcon;
        public string m_strEnemyBreakHalfIcon;
        public string m_strAtlas;
        public string m_strBuddyDesc;
        public string m_strBuddyZi;
        public string m_strBuddyBrief;
        public string m_strShieldBreaker;
        public string m_strBaseAttr;
        public string m_strJhCondition;
        public string m_strPassiveIDs;
        public string m_strTagDesc;
        public string m_strTalentIDs;
        public int m_nDisplay;
    }
}
