namespace Tableload
{
    /// <summary>A row of the Buddy table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddy
    {
        public int m_nID;
        public int m_nFiveElements;
        public int m_nTemplateID;
        public string m_strDescription;
        public string m_strSkillMap;
    }
}
