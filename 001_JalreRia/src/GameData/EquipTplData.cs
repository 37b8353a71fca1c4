using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>Equipment (MasterEquip) and holy stone (MasterStone) templates.</summary>
    public partial class EquipTplData
    {
        /// <summary>"attrId;value|..." as attribute id to value.</summary>
        public static Dictionary<int, int> AttrDic(string strAttr)
        {
            Dictionary<int, int> attrs = new Dictionary<int, int>();
            foreach (int[] kv in TableText.IntGroups(strAttr))
            {
                if (kv.Length >= 2)
                {
                    attrs[kv[0]] = kv[1];
                }
            }
            return attrs;
        }

        /// <summary>The stone of the item, or null.</summary>
        public MasterStoneTemplate GetMasterStoneTemplateByItemID(int itemId)
        {
            StrucCTblMasterStone row = tablemgr.Instance.g_oTblMasterStone.Get(itemId);
            return row == null ? null : new MasterStoneTemplate(row);
        }

        /// <summary>The stone of the kind at the level, or null.</summary>
        public MasterStoneTemplate GetMasterStoneTemplateByType(int type, int level)
        {
            foreach (StrucCTblMasterStone row in tablemgr.Instance.g_oTblMasterStone.m_hTblMasterStone.Values)
            {
                if (row.m_nType == type && row.m_nLevel == level)
                {
                    return new MasterStoneTemplate(row);
                }
            }
            return null;
        }

        /// <summary>The equipment of the item, or null.</summary>
        public MasterEquipTemplate GetMasterEquipTemplateByItemID(int itemId)
        {
            StrucCTblMasterEquip row = tablemgr.Instance.g_oTblMasterEquip.Get(itemId);
            return row == null ? null : new MasterEquipTemplate(row);
        }

        /// <summary>The equipment that this one is upgraded from, or null.</summary>
        public MasterEquipTemplate GetPreEquipTemplate(int itemId)
        {
            StrucCTblMasterEquip row = tablemgr.Instance.g_oTblMasterEquip.Get(itemId);
            return row == null || row.m_nPreID == 0 ? null : GetMasterEquipTemplateByItemID(row.m_nPreID);
        }
    }
}
