namespace Tableload
{
    /// <summary>A row of the ChatQuickMsg table, grouped by m_nType.</summary>
    public partial class StrucCTblChatQuickMsg
    {
        public int m_nID;
        public int m_nType;
        public string m_strMessage;
    }
}
