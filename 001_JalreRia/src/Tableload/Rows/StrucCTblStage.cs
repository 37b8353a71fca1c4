namespace Tableload
{
    /// <summary>A row of the Stage table, keyed by m_nID.</summary>
    public partial class StrucCTblStage
    {
        public int m_nID;
        public string m_strTitle;
    }
}
