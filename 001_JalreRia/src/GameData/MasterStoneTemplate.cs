using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>A holy stone: a row of the MasterStone table (keyed by its item id).</summary>
    public partial class MasterStoneTemplate
    {
        public int nItemID;
        public int nType;
        public int nLevel;
        /// <summary>The stone it merges into, 0 at the top level.</summary>
        public int nNextID;
        public string strName = "";
        /// <summary>Attribute id to value.</summary>
        public Dictionary<int, int> baseAttr = new Dictionary<int, int>();
        /// <summary>Item id to count needed to make the next stone.</summary>
        public Dictionary<int, long> consumeMaterial = new Dictionary<int, long>();

        public MasterStoneTemplate()
        {
        }

        public MasterStoneTemplate(StrucCTblMasterStone row)
        {
            nItemID = row.m_nID;
            nType = row.m_nType;
            nLevel = row.m_nLevel;
            nNextID = row.m_nNextID;
            strName = row.m_strName ?? "";
            baseAttr = EquipTplData.AttrDic(row.m_strBaseAttr);
            foreach (ItemData item in RewardData.GetListItems(row.m_strConsume))
            {
                consumeMaterial[item.m_nItemID] = item.count;
            }
        }
    }
}
