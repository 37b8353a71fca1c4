namespace Tableload
{
    /// <summary>A row of the Misc table, keyed by m_nID.</summary>
    public partial class StrucCTblMisc
    {
        public int m_nID;
        public string m_strValue;
    }
}
