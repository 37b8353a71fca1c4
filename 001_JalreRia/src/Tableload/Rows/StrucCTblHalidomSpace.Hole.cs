namespace Tableload
{
    public partial class StrucCTblHalidomSpace
    {
        /// <summary>The holy item (item id) whose hole this row names; 0 for a hole's common name.</summary>
        public int m_nHalidomID;
        /// <summary>The hole, counted from 0.</summary>
        public int m_nIndex;
    }
}
