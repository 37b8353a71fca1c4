namespace Tableload
{
    /// <summary>One entry of a rules screen: rule type (screen), its tab, and the entry's title and text keys.</summary>
    public partial class StrucCTblRule
    {
        public int m_nID;
        public int m_nRuleType;
        public string m_strRuleName;
        public int m_nSubIndex;
        public string m_strSubName;
        public string m_strName;
        public string m_strDesc;
    }
}
