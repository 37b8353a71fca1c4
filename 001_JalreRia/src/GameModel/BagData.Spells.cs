using System.Collections.Generic;
using protocol;
using Tableload;

namespace GameModel
{
    // The bag's spells (fight souls) as the one-key equip of a spell scheme picks them.
    public partial class BagData
    {
        /// <summary>A spell's rank: item quality, then star, then level.</summary>
        private static long SpellScore(Item item)
        {
            StrucCTblItem row = tablemgr.Instance.g_oTblItem.Get(item.item_id);
            int quality = row != null ? row.m_nQuality : 0;
            Item soul = item.fight_soul;
            int star = soul != null ? soul.star : 0;
            int level = soul != null ? soul.level : 0;
            return ((long)quality << 32) | ((long)star << 16) | (uint)level;
        }

        /// <summary>
        /// The spells a one-key equip puts on: first the best spell of each type already equipped
        /// (equipped: type to its spell, in hole order; the equipped one when none is better), then
        /// the best spell of each other type, best first, as many as the count leaves places for.
        /// freeNum: those places (count minus the equipped types).
        /// </summary>
        public List<Item> GetTopFiveSpell(Dictionary<int, Item> equipped, int count, ref int freeNum)
        {
            Dictionary<int, Item> bestOfType = new Dictionary<int, Item>();
            foreach (Item item in GetSpellDic().Values)
            {
                StrucCTblFightSoul soul = tablemgr.Instance.g_oTblFightSoul.Get(item.item_id);
                if (soul == null)
                    continue;
                Item best;
                if (!bestOfType.TryGetValue(soul.m_nType, out best) || SpellScore(item) > SpellScore(best))
                    bestOfType[soul.m_nType] = item;
            }

            List<Item> list = new List<Item>();
            int equippedNum = 0;
            if (equipped != null)
            {
                foreach (KeyValuePair<int, Item> kv in equipped)
                {
                    Item best;
                    if (!bestOfType.TryGetValue(kv.Key, out best) || (kv.Value != null && SpellScore(kv.Value) >= SpellScore(best)))
                        best = kv.Value;
                    if (best != null)
                        list.Add(best);
                    equippedNum++;
                }
            }
            freeNum = count - equippedNum;

            List<Item> others = new List<Item>();
            foreach (KeyValuePair<int, Item> kv in bestOfType)
            {
                if (equipped == null || !equipped.ContainsKey(kv.Key))
                    others.Add(kv.Value);
            }
            others.Sort((a, b) => SpellScore(b).CompareTo(SpellScore(a)));
            for (int i = 0; i < others.Count && i < freeNum; i++)
                list.Add(others[i]);
            return list;
        }
    }
}

namespace JalreRia
{
    /// <summary>GetTopFiveSpell handing the free places out (the one-key equip's form).</summary>
    public static partial class BagDataSpellOut
    {
        public static List<Item> GetTopFiveSpell(this GameModel.BagData bag, Dictionary<int, Item> equipped, int count, out int freeNum)
        {
            freeNum = 0;
            return bag.GetTopFiveSpell(equipped, count, ref freeNum);
        }
    }
}
