/*
 * Holds one row of the Buddy table as public int and string fields, with text cells such as
 * m_strSkillMap and m_strIcon kept as raw strings.
 */
namespace Tableload
{
    /// <summary>A row of the Buddy table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddy
    {
        /// <summary>
        /// CTblBuddy sets no key field of its own.
        /// </summary>
        public int m_nID;
        public int m_nFiveElements;
        public int m_nTemplateID;
        public string m_strDescription;
        public string m_strSkillMap;
        public int m_nJob;
        public int m_nNormalAttack;
        public int m_nNormalDefence;
        public int m_nNPCType;
        public int m_nDefaultAvatar;
        public string m_strIcon;
        public string m_strName;
        public int m_nSkillHeti;
        public string m_strCharactHead;
        public string m_strStageAction;
    }
}
