namespace Tableload
{
    /// <summary>A row of the CopyPrize table (several rows share one m_nCopyId).</summary>
    public partial class StrucCTblCopyPrize
    {
        public int m_nCopyId;
        public int m_nBeginValue;
        public int m_nCopyPassType;
        public int m_nEndValue;
        public string m_strExtraPrize;
        public string m_strPrize;
    }
}
