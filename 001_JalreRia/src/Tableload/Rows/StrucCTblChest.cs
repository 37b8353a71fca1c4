namespace Tableload
{
    /// <summary>A row of the Chest table, keyed by m_nID.</summary>
    public partial class StrucCTblChest
    {
        public int m_nID;
        public int m_nSubType;
        public string m_strParam;
        public string m_strPrize;
    }
}
