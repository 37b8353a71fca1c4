using System.Collections.Generic;
using GameData;
using JalreRia;
using Tableload;

namespace GameModel
{
    /// <summary>A battle item (copy item) as the item screens show it: the Item row, its element and what the player holds.</summary>
    public partial class UICopyItem
    {
        public int m_nItemID;
        public string m_strIcon = "";
        public string m_strName = "";
        public string m_strItemDesc = "";
        public int m_nQuality;
        public FiveElements fiveElements;
        /// <summary>How many the player holds.</summary>
        public long count;
        /// <summary>Pieces needed to combine one (0: not made of pieces).</summary>
        public int combineReqNum;
        /// <summary>How many of its pieces the player holds.</summary>
        public long pieceCount;
        /// <summary>Got since the player last looked (the bag's new mark).</summary>
        public bool isNew;

        public UICopyItem(int itemId)
        {
            m_nItemID = itemId;
            StrucCTblItem item = tablemgr.Instance.g_oTblItem.Get(itemId);
            if (item != null)
            {
                m_strIcon = item.m_strIcon ?? "";
                m_strName = item.m_strName ?? "";
                m_strItemDesc = item.m_strItemDesc ?? "";
                m_nQuality = item.m_nQuality;
                combineReqNum = item.m_nCombieReqNum;
            }
            StrucCTblCopyItem row = tablemgr.Instance.g_oTblCopyItem.Get(itemId);
            if (row != null)
                fiveElements = (FiveElements)row.m_nFiveElements;
        }

        public bool IsHas()
        {
            return count > 0;
        }

        /// <summary>Not held yet, but enough pieces to combine one.</summary>
        public bool IsCanCombine()
        {
            return !IsHas() && combineReqNum > 0 && pieceCount >= combineReqNum;
        }

        /// <summary>The first talent level's effect.</summary>
        public string GetEffectDescription()
        {
            TblRows<StrucCTblCopyItemEffect> rows = tablemgr.Instance.g_oTblCopyItemEffect.Get(m_nItemID);
            if (rows == null || rows.Count == 0)
                return "";
            return DataExtension.GetLanguage(rows[0].m_strDesc);
        }

        public string GetItemDescription()
        {
            return DataExtension.GetLanguage(m_strItemDesc);
        }

        /// <summary>What the get-path screen shows: the item's pieces (the item itself when it is not made of pieces), with what the player holds.</summary>
        public ItemData GetPartData()
        {
            StrucCTblItem row = tablemgr.Instance.g_oTblItem.Get(m_nItemID);
            int partId = row != null && row.m_nConvertID != 0 ? row.m_nConvertID : m_nItemID;
            ItemData part = new ItemData(partId, 0);
            part.UpdateItemData(false);
            part.count = ModelLayer.Instance.bagModelData.getItemCount(partId);
            return part;
        }
    }

    /// <summary>A talent level of a battle item.</summary>
    public partial class CopyItemEffectRow
    {
        public int lv;
        public int unlockLv;
        public int unlockStarLv;
        public string des = "";
        public string addDes = "";
        /// <summary>What the next level costs: item id to count.</summary>
        public List<KeyValuePair<int, int>> costs = new List<KeyValuePair<int, int>>();

        public CopyItemEffectRow(StrucCTblCopyItemEffect row)
        {
            lv = row.m_nLevel;
            unlockLv = row.m_nUnlockLv;
            unlockStarLv = row.m_nUnlockStarLv;
            des = row.m_strDesc ?? "";
            addDes = row.m_strAddDesc ?? "";
            if (string.IsNullOrEmpty(row.m_strCost))
                return;
            foreach (string part in row.m_strCost.Split(';'))
            {
                string[] kv = part.Split(':');
                int id, num;
                if (kv.Length == 2 && int.TryParse(kv[0], out id) && int.TryParse(kv[1], out num))
                    costs.Add(new KeyValuePair<int, int>(id, num));
            }
        }
    }

    /// <summary>A battle item's talent as its table gives it: icon, name and levels.</summary>
    public partial class CopyItemTalentTbl
    {
        public string spriteName = "";
        public string name = "";
        private readonly List<CopyItemEffectRow> m_rows = new List<CopyItemEffectRow>();

        public CopyItemTalentTbl(int copyItemId)
        {
            UICopyItem item = new UICopyItem(copyItemId);
            spriteName = item.m_strIcon;
            name = item.m_strName;
            TblRows<StrucCTblCopyItemEffect> rows = tablemgr.Instance.g_oTblCopyItemEffect.Get(copyItemId);
            if (rows != null)
            {
                foreach (StrucCTblCopyItemEffect r in rows)
                    m_rows.Add(new CopyItemEffectRow(r));
            }
            m_rows.Sort((a, b) => a.lv.CompareTo(b.lv));
        }

        public int GetMaxLv()
        {
            return m_rows.Count > 0 ? m_rows[m_rows.Count - 1].lv : 0;
        }

        /// <summary>The row of a level, or null.</summary>
        public CopyItemEffectRow GetRow(int lv)
        {
            return m_rows.Find(r => r.lv == lv);
        }
    }

    /// <summary>A battle item's talent as the player has it: its level and whether it can go up.</summary>
    public partial class CopyItemTalentInfo
    {
        public int copyItemId;
        public int lv;
        public CopyItemLockState lockState = CopyItemLockState.state_cannotUp_notOpen;
        public CopyItemTalentTbl tblInfo;

        public CopyItemTalentInfo(int copyItemId, int lv, CopyItemLockState lockState)
        {
            this.copyItemId = copyItemId;
            this.lv = lv;
            this.lockState = lockState;
            tblInfo = new CopyItemTalentTbl(copyItemId);
        }

        /// <summary>The effect of the present level.</summary>
        public string GetDes()
        {
            CopyItemEffectRow row = tblInfo.GetRow(lv);
            return row != null ? DataExtension.GetLanguage(row.des) : "";
        }

        /// <summary>What the next level adds ("" at the top).</summary>
        public string GetAddDes()
        {
            CopyItemEffectRow row = tblInfo.GetRow(lv + 1);
            return row != null ? DataExtension.GetLanguage(row.addDes) : "";
        }
    }

    /// <summary>An item a level-up costs and how many the player holds.</summary>
    public partial class ConsumeData
    {
        public ItemData itemData;
        public long hasCount;
    }

    public static partial class CopyItemTalentInfoEx
    {
        /// <summary>What raising the talent to its next level costs, with what the player holds of each.</summary>
        public static List<ConsumeData> GetConsumeItems(CopyItemTalentInfo info)
        {
            List<ConsumeData> list = new List<ConsumeData>();
            if (info == null)
                return list;
            CopyItemEffectRow row = info.tblInfo.GetRow(info.lv);
            if (row == null)
                return list;
            foreach (KeyValuePair<int, int> cost in row.costs)
            {
                ConsumeData c = new ConsumeData();
                c.itemData = new ItemData(cost.Key, cost.Value);
                c.itemData.UpdateItemData(false);
                c.hasCount = ModelLayer.Instance.bagModelData.getItemCount(cost.Key);
                list.Add(c);
            }
            return list;
        }
    }

    public partial class BagModelData
    {
        /// <summary>A battle item with what the player holds of it and its pieces; null when it is no battle item.</summary>
        public UICopyItem GetCopyItem(int copyItemId)
        {
            if (tablemgr.Instance.g_oTblCopyItem.Get(copyItemId) == null)
                return null;
            UICopyItem item = new UICopyItem(copyItemId);
            BagData bag = ModelLayer.Instance.bagModelData;
            item.count = bag.getItemCount(copyItemId);
            StrucCTblItem row = tablemgr.Instance.g_oTblItem.Get(copyItemId);
            if (row != null && row.m_nConvertID != 0)
                item.pieceCount = bag.getItemCount(row.m_nConvertID);
            return item;
        }

    }
}
