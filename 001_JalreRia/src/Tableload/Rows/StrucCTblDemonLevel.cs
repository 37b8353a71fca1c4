namespace Tableload
{
    /// <summary>A row of the DemonLevel table (several rows share one m_nID).</summary>
    public partial class StrucCTblDemonLevel
    {
        public int m_nID;
        public int m_nLevel;
        public int m_nSubAttrUnLockNum;
        public string m_strAttrPercent;
        public string m_strConsume;
        public string m_strReturnItem;
    }
}
