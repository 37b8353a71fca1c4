namespace Tableload
{
    /// <summary>A row of the HeadFrame table, keyed by m_nID.</summary>
    public partial class StrucCTblHeadFrame
    {
        public int m_nID;
        public int m_nHeadFrameId;
        public int m_nHeadFrameTime;
        public int m_nUnlockItem;
        public string m_strAttr;
    }
}
