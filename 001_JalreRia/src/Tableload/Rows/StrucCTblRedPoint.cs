namespace Tableload
{
    /// <summary>A row of the RedPoint table, keyed by m_nID.</summary>
    public partial class StrucCTblRedPoint
    {
        public int m_nID;
        public int m_nRedPointType;
    }
}
