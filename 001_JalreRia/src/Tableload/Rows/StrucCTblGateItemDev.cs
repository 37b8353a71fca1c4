namespace Tableload
{
    /// <summary>A row of the GateItemDev table, keyed by m_nID.</summary>
    public partial class StrucCTblGateItemDev
    {
        public int m_nID;
        public string m_strForbidPvpUse;
    }
}
