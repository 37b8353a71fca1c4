namespace Tableload
{
    /// <summary>A row of the Map table, keyed by m_nID.</summary>
    public partial class StrucCTblMap
    {
        public int m_nID;
        public int m_nGroupID;
        public int m_nIsSub;
        public int m_nPreviousID;
        public int m_nSceneID;
        public int m_nType;
        public string m_strContainer;
    }
}
