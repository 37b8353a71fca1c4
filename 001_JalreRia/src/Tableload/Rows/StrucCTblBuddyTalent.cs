namespace Tableload
{
    /// <summary>A row of the BuddyTalent table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyTalent
    {
        public int m_nID;
        public string m_strName;
        public string m_strDesc;
        public string m_strAttr;
        public string m_strIcon;
        public int m_nNewSkillID;
        public string m_strAtlas;
        public string m_strActiveCondition_2;
    }
}
