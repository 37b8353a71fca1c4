using System;
using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// Reads the reward and cost strings of the tables: items as "itemId;count" joined by '|',
    /// e.g. "1001;5|2002;1". Quotes and spaces around the parts are ignored.
    /// </summary>
    public partial class RewardData
    {
        /// <summary>
        /// The items of a reward string, in order, each filled from the Item table. An empty
        /// part is skipped; a part that is not two numbers is logged and skipped.
        /// </summary>
        public static List<ItemData> GetListItems(string strReward)
        {
            List<ItemData> items = new List<ItemData>();
            if (string.IsNullOrEmpty(strReward))
            {
                return items;
            }
            foreach (string part in strReward.Replace("\"", "").Split('|'))
            {
                string entry = part.Trim();
                if (entry.Length == 0)
                {
                    continue;
                }
                string[] fields = entry.Split(';');
                int itemId;
                long num;
                if (fields.Length < 2 || !int.TryParse(fields[0].Trim(), out itemId) || !long.TryParse(fields[1].Trim(), out num))
                {
                    Console.Error.WriteLine("RewardData: bad reward entry \"" + entry + "\" in \"" + strReward + "\"");
                    continue;
                }
                items.Add(GetItemData(itemId, num));
            }
            return items;
        }

        /// <summary>The first item of a reward string, or null when it has none.</summary>
        public static ItemData GetItemData(string strReward)
        {
            List<ItemData> items = GetListItems(strReward);
            return items.Count > 0 ? items[0] : null;
        }

        /// <summary>An item of the template and count, filled from the Item table.</summary>
        public static ItemData GetItemData(int itemId, long num)
        {
            ItemData item = new ItemData(itemId, num);
            item.UpdateItemData(false);
            return item;
        }

        /// <summary>The items a chest gives (its Chest row's prize string); empty for an unknown chest.</summary>
        public static List<ItemData> GetChestItem(int chestId)
        {
            StrucCTblChest chest = tablemgr.Instance.g_oTblChest.Get(chestId);
            return chest == null ? new List<ItemData>() : GetListItems(chest.m_strPrize);
        }
    }
}
