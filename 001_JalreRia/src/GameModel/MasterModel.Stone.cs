using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    // The master model's holy stones: the stone in each hole of each holy item, from the full
    // master fetch and from the inlay / upgrade responses (MSG_MASTER_UPDATE).
    public partial class MasterModel
    {
        // (holy item id, hole from 0) -> stone
        private readonly Dictionary<long, MasterStoneData> m_stones = new Dictionary<long, MasterStoneData>();

        public MasterModel()
        {
            // the full master fetch, as the login, the gem, equip and talisman screens hand it on
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.GetAllMaterItem, UpdateAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.C2SMasterGetAllResponse, UpdateAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.MSG_MASTER_GetAllItem, UpdateAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.DG_MSG_GameData_MasterItemChange, UpdateAll);
            ModelLayer.Listen<MasterStoneInfo>(DgMsgID.MSG_MASTER_UPDATE, UpdateStone);
        }

        private static long StoneKey(int halidomId, int slotIndex)
        {
            return ((long)halidomId << 16) | (uint)slotIndex;
        }

        /// <summary>The stone in a hole (from 0) of a holy item; null when the hole is empty.</summary>
        public MasterStoneData GetStoneData(int halidomId, int slotIndex)
        {
            MasterStoneData data;
            m_stones.TryGetValue(StoneKey(halidomId, slotIndex), out data);
            return data;
        }

        /// <summary>A stone put in, raised or taken out (template 0) of a hole.</summary>
        public void UpdateStone(MasterStoneInfo info)
        {
            if (info == null || info.stone_pos <= 0)
                return;
            long key = StoneKey(info.halidom_id, info.stone_pos - 1);
            MasterStoneTemplate tpl = info.template_id != 0 ? DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(info.template_id) : null;
            if (tpl == null)
            {
                m_stones.Remove(key);
                return;
            }
            MasterStoneData data = new MasterStoneData();
            data.m_Template = tpl;
            data.halidomId = info.halidom_id;
            data.slotIndex = info.stone_pos - 1;
            m_stones[key] = data;
        }

        /// <summary>Takes the stones a holy item carries (its whole set).</summary>
        private void UpdateHalidomStones(MasterHalidomInfo info)
        {
            List<long> old = new List<long>();
            foreach (KeyValuePair<long, MasterStoneData> kv in m_stones)
            {
                if (kv.Value.halidomId == info.id)
                    old.Add(kv.Key);
            }
            foreach (long k in old)
                m_stones.Remove(k);
            foreach (MasterStoneInfo s in info.stones)
            {
                if (s == null)
                    continue;
                if (s.halidom_id == 0)
                    s.halidom_id = info.id;
                UpdateStone(s);
            }
        }
    }
}
