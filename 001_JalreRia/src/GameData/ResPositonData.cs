using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>An item id with a number beside it (here: a resource shown at a screen's top and its order).</summary>
    public partial class IntDoubleClass
    {
        public int nKey;
        public int nValue;
    }

    /// <summary>Which resources each screen position shows (table ResPosition).</summary>
    public partial class ResPositonData
    {
        Dictionary<int, List<IntDoubleClass>> m_dicPositions;

        /// <summary>Position id to its resources, in the table's order.</summary>
        public Dictionary<int, List<IntDoubleClass>> m_positionsDict
        {
            get
            {
                if (m_dicPositions == null)
                {
                    m_dicPositions = new Dictionary<int, List<IntDoubleClass>>();
                    foreach (StrucCTblResPosition row in tablemgr.Instance.g_oTblResPosition.m_hTblResPosition.Values)
                    {
                        List<IntDoubleClass> list = new List<IntDoubleClass>();
                        foreach (int[] group in TableText.IntGroups(row.m_strResources))
                        {
                            list.Add(new IntDoubleClass { nKey = group[0], nValue = group.Length > 1 ? group[1] : 0 });
                        }
                        m_dicPositions[row.m_nID] = list;
                    }
                }
                return m_dicPositions;
            }
        }
    }
}
