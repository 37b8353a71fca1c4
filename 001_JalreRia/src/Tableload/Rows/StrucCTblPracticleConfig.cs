namespace Tableload
{
    /// <summary>A row of the PracticleConfig table, keyed by m_nID.</summary>
    public partial class StrucCTblPracticleConfig
    {
        public int m_nID;
        public string m_strBossList;
    }
}
