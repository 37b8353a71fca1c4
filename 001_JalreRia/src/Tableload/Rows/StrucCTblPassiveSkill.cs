namespace Tableload
{
    /// <summary>A row of the PassiveSkill table, keyed by m_nID.</summary>
    public partial class StrucCTblPassiveSkill
    {
        public int m_nID;
    }
}
