namespace Tableload
{
    /// <summary>A row of the BuddyLiLian table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyLiLian
    {
        public int m_nID;
        public int m_nLimit;
        public int m_nPos;
        public string m_strAttr;
        public string m_strConsume;
        public string m_strICON;
        public string m_strName;
        public int m_nState;
        public int m_nTemplateID;
    }
}
