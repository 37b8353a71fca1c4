using System.Collections.Generic;
using protocol;

namespace GameModel
{
    // The master model's equipment: each equipment position (1-based) with its equipment.
    public partial class MasterModel
    {
        public Dictionary<int, MasterEquipData> m_DicMasterEquips = new Dictionary<int, MasterEquipData>();
        // the attributes all equipments give together: attribute id to value
        public Dictionary<int, int> m_DicEquipAttr = new Dictionary<int, int>();

        /// <summary>Takes the equipments of the equip responses, keyed by their equip position.</summary>
        public void UpdateEquip(List<MasterEquipInfo> equipInfos)
        {
            if (equipInfos == null)
                return;
            foreach (MasterEquipInfo info in equipInfos)
            {
                if (info == null)
                    continue;
                if (info.equip_prop_info != null)
                {
                    m_DicEquipAttr.Clear();
                    foreach (MasterInfo.Prop p in info.equip_prop_info.prop_list)
                        m_DicEquipAttr[p.id] = p.value;
                }
                foreach (MasterInfo.Equip e in info.equip_list)
                {
                    if (e == null || e.template_id == 0)
                        continue;
                    MasterEquipData data = new MasterEquipData();
                    data.m_nItemID = e.template_id;
                    data.UpdateItemData(false);
                    data.qhLevel = e.level;
                    data.level = e.level;
                    data.count = 1;
                    if (data.m_Template == null)
                        continue;
                    data.guid = data.m_Template.EquipPos;
                    m_DicMasterEquips[data.m_Template.EquipPos] = data;
                }
            }
        }

        /// <summary>The equipment at the position, or null.</summary>
        public MasterEquipData GetEquipDataByEquipPos(int equipPos)
        {
            MasterEquipData data;
            return m_DicMasterEquips.TryGetValue(equipPos, out data) ? data : null;
        }
    }
}
