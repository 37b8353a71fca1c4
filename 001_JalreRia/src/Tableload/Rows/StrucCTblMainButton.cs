/*
 * Holds one MainButton row as public fields, the row type of CTblMainButton; the m_str…Ids cells
 * stay raw strings.
 */
namespace Tableload
{
    /// <summary>A row of the MainButton table, keyed by m_nID.</summary>
    public partial class StrucCTblMainButton
    {
        public int m_nID;
        public int m_nPos;
        public int m_nSortId;
        public string m_strName;
        public string m_strIcon;
        public string m_strObjectName;
        public string m_strSound;
        public string m_strSystemIds;
        public string m_strRedPointIds;
        public int m_nDynamicVisible;
        public int m_nVisible;
        public int m_nLockState;
    }
}
