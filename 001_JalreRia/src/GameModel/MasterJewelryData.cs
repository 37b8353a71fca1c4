using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// A jewelry of the master: its equipment template and refining level. Refining adds what one
    /// level adds (the template's strengthening attributes) times the level to the base attribute.
    /// </summary>
    public partial class MasterJewelryData
    {
        public MasterEquipTemplate m_Template;
        public int nRefineLevel;

        /// <summary>Points data at the jewelry of an item id (data is created when null).</summary>
        public static void AddData(int itemId, ref MasterJewelryData data)
        {
            if (data == null)
                data = new MasterJewelryData();
            data.m_Template = DataLayer.Instance.equipTplData.GetMasterEquipTemplateByItemID(itemId);
        }

        /// <summary>The attribute's value at the refining level; 0 without a template.</summary>
        public double CalucateJewelryBaseAndRefineAttr(int attrID, int refineLevel)
        {
            if (m_Template == null)
                return 0;
            int baseValue, levelValue;
            m_Template.baseAttr.TryGetValue(attrID, out baseValue);
            m_Template.qhAttr.TryGetValue(attrID, out levelValue);
            return baseValue + (double)levelValue * refineLevel;
        }
    }

    /// <summary>
    /// A mount accessory of the master: its equipment template (wear level, score) and enhancing level.
    /// </summary>
    public partial class MasterAccessoryData
    {
        /// <summary>An enhancement attribute: id and value.</summary>
        public class EnhanceAttr
        {
            public int nKey;
            public int nValue;
        }

        public MasterEquipTemplate singleTemplateData = new MasterEquipTemplate();
        public int nEnhanceLV;

        /// <summary>Points data at the accessory of an item id (data is created when null).</summary>
        public static void AddData(int itemId, ref MasterAccessoryData data)
        {
            if (data == null)
                data = new MasterAccessoryData();
            data.singleTemplateData = DataLayer.Instance.equipTplData.GetMasterEquipTemplateByItemID(itemId) ?? new MasterEquipTemplate();
        }

        /// <summary>What enhancing to the level adds: each strengthening attribute times the level (none at 0).</summary>
        public List<EnhanceAttr> GetEnhanceDevAttrList(int level)
        {
            List<EnhanceAttr> list = new List<EnhanceAttr>();
            foreach (KeyValuePair<int, int> kv in singleTemplateData.qhAttr)
            {
                int value = kv.Value * level;
                if (value > 0)
                    list.Add(new EnhanceAttr { nKey = kv.Key, nValue = value });
            }
            return list;
        }
    }

    /// <summary>A fight soul of the master; the small tip shows its name only.</summary>
    public partial class MasterFightSoulData
    {
    }
}
