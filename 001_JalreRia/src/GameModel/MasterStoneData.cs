using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>A holy stone: its template (MasterStone table) and, when inlaid, where it sits.</summary>
    public partial class MasterStoneData
    {
        public MasterStoneTemplate m_Template;
        /// <summary>Holy item (item id) holding the stone; 0 when it is not inlaid.</summary>
        public int halidomId;
        /// <summary>Hole, counted from 0.</summary>
        public int slotIndex;

        /// <summary>The stone's name key (its template's).</summary>
        public string m_strName
        {
            get { return m_Template != null ? m_Template.strName : ""; }
        }

        /// <summary>Points data at the stone of an item id (data is created when null).</summary>
        public static void AddData(int itemId, ref MasterStoneData data)
        {
            if (data == null)
                data = new MasterStoneData();
            data.m_Template = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(itemId);
        }

        /// <summary>The stone's attributes as shown: attribute name to value.</summary>
        public Dictionary<string, int> GetAttrDesc()
        {
            Dictionary<string, int> desc = new Dictionary<string, int>();
            if (m_Template == null)
                return desc;
            foreach (KeyValuePair<int, int> kv in m_Template.baseAttr)
            {
                string name = DataLayer.Instance.attrExchangeData.GetAttrName(kv.Key);
                int sum;
                desc.TryGetValue(name, out sum);
                desc[name] = sum + kv.Value;
            }
            return desc;
        }
    }
}
