using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// One equipment of the master: the item with its equipment template and strengthening level.
    /// </summary>
    public partial class MasterEquipData : ItemData
    {
        public MasterEquipTemplate m_Template;
        // strengthening level
        public int qhLevel;

        /// <summary>Fills the item fields and the equipment template of m_nItemID.</summary>
        public new bool UpdateItemData(bool bFromBag = true)
        {
            bool ok = base.UpdateItemData(bFromBag);
            m_Template = DataLayer.Instance.equipTplData.GetMasterEquipTemplateByItemID(m_nItemID);
            return ok;
        }

        /// <summary>
        /// The equipment's attributes at its strengthening level (attribute id to value): each base
        /// attribute plus what one level adds times the level. Empty without a template.
        /// </summary>
        public Dictionary<int, int> m_DicAttr
        {
            get
            {
                Dictionary<int, int> dic = new Dictionary<int, int>();
                if (m_Template == null)
                    return dic;
                foreach (KeyValuePair<int, int> kv in m_Template.baseAttr)
                    dic[kv.Key] = kv.Value;
                foreach (KeyValuePair<int, int> kv in m_Template.qhAttr)
                {
                    int value;
                    dic.TryGetValue(kv.Key, out value);
                    dic[kv.Key] = value + kv.Value * qhLevel;
                }
                return dic;
            }
        }

        /// <summary>This equipment at another strengthening level (0..MaxLevel), or null.</summary>
        public MasterEquipData GetQHTargetEquip(int level)
        {
            if (m_Template == null || level < 0 || level > m_Template.MaxLevel)
                return null;
            return MakeEquip(m_nItemID, level);
        }

        /// <summary>What forging makes of this equipment (its next tier at the same level), or null for the last tier.</summary>
        public MasterEquipData GetNextPJTargetEquip()
        {
            if (m_Template == null || m_Template.NewEquipID == 0)
                return null;
            MasterEquipData next = MakeEquip(m_Template.NewEquipID, qhLevel);
            return next.m_Template != null ? next : null;
        }

        /// <summary>The equipment's power: its total-power attribute when it has one, else the sum of its attributes.</summary>
        public int GetEquipTotalFight()
        {
            Dictionary<int, int> dic = m_DicAttr;
            int sum;
            if (dic.TryGetValue((int)AttrID.AttrID_Sum, out sum))
                return sum;
            foreach (int value in dic.Values)
                sum += value;
            return sum;
        }

        private MasterEquipData MakeEquip(int itemId, int level)
        {
            MasterEquipData data = new MasterEquipData();
            data.m_nItemID = itemId;
            data.UpdateItemData(false);
            data.qhLevel = level;
            data.level = level;
            data.count = 1;
            data.guid = guid;
            return data;
        }
    }
}
