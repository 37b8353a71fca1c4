using Tableload;

namespace GameData
{
    /// <summary>A hero talent (a row of the BuddyTalent table).</summary>
    public partial class BuddyTalenTpl
    {
        public int nId;
        public string strName = "";
        public string strDesc = "";
        public string strAttr = "";
        public string strIcon = "";
        public string strAtlas = "";
        /// <summary>The skill the talent adds, 0 for none.</summary>
        public int nNewSkillID;
        /// <summary>The hint of how the talent is activated, shown while it is not.</summary>
        public string strActiveCondition_2 = "";

        public BuddyTalenTpl()
        {
        }

        public BuddyTalenTpl(StrucCTblBuddyTalent row)
        {
            nId = row.m_nID;
            strName = row.m_strName ?? "";
            strDesc = row.m_strDesc ?? "";
            strAttr = row.m_strAttr ?? "";
            strIcon = row.m_strIcon ?? "";
            strAtlas = row.m_strAtlas ?? "";
            nNewSkillID = row.m_nNewSkillID;
            strActiveCondition_2 = row.m_strActiveCondition_2 ?? "";
        }
    }
}
