namespace Tableload
{
    /// <summary>A row of the ChatQuickMsg table, keyed by m_nID.</summary>
    public partial class StrucCTblChatQuickMsg
    {
        public int m_nID;
        public string m_strMessage;
    }
}
