namespace Tableload
{
    /// <summary>A row of the JumpPoint table, keyed by m_nID.</summary>
    public partial class StrucCTblJumpPoint
    {
        public int m_nID;
        public int m_nJumpType;
        public string m_strDestinationId;
    }
}
