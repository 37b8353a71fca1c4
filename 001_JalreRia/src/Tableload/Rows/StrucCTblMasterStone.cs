namespace Tableload
{
    /// <summary>A row of the MasterStone table, keyed by m_nID.</summary>
    public partial class StrucCTblMasterStone
    {
        public int m_nID;
        public int m_nType;
        public int m_nLevel;
        public int m_nNextID;
        public string m_strName;
        public string m_strBaseAttr;
        public string m_strConsume;
    }
}
