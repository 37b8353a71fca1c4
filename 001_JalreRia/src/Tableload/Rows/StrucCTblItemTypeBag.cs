namespace Tableload
{
    /// <summary>A row of the ItemTypeBag table, keyed by m_nID.</summary>
    public partial class StrucCTblItemTypeBag
    {
        public int m_nID;
        public int m_nJumpScreen;
        public string m_strTypeName;
        public int m_nRedDot;
    }
}
