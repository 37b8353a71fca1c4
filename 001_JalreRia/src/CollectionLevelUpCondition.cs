/*
 * Returns true when the collection buddy can level up. It must not be at the last level, and the
 * bag must hold every item listed in the next level's consume string.
 */
using GameModel;
using protocol;
using System.Collections.Generic;
using Tableload;
using GameData;
namespace JalreRia
{
	public class CollectionLevelUpCondition : RedPointCondition
	{
        object _data;
        public CollectionLevelUpCondition(object data, int templateId = 0) : base(templateId)
		{
            _data = data;
        }
		public override bool CheckCondition(out int nun)
        {
            nun = 0;
            CollectionBuddy cBuddy = ModelLayer.Instance.collectionModel.GetCollectionBuddy();
            if (cBuddy != null)
            {
                bool isEnough = true;
                int lev = cBuddy.level;
                // The level table's entry count acts as the top level, so a buddy whose level
                // equals that count returns false.
                if (tablemgr.Instance.g_oTblCollectionLevel.m_hTblCollectionLevel.Count == lev)
                {
                    return false;
                }
                else
                {
                    List<GameData.ItemData> item = RewardData.GetListItems(DataLayer.Instance.collectionData.GetCTblCollectionLevel(lev + 1).m_strConsume);
                    // The loop does not stop at the first shortfall. Once any bag count is below
                    // its required count, isEnough stays false.
                    for (int k = 0; k < item.Count; k++)
                    {
                        if (ModelLayer.Instance.bagModelData.getItemCount(item[k].m_nItemID) < item[k].count)
                        {
                            isEnough = false;
                        }
                    }
                }
                return isEnough;
            }
            // No buddy record means no red point.
            return false;
        }
    }
}
