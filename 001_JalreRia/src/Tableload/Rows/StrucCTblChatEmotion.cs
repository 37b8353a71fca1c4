namespace Tableload
{
    /// <summary>A row of the ChatEmotion table, keyed by m_nID.</summary>
    public partial class StrucCTblChatEmotion
    {
        public int m_nID;
        public string m_strSpriteName;
    }
}
