/*
 * Decides whether the fight soul with the watched guid in the current operation scheme can either
 * gain a star or gain a level, for one red point. CheckCondition finds the guid among the scheme's
 * non-zero holes, takes its item from the bag's spell dictionary and reads its level and star rows
 * by item_id. The level cap from the current star picks the path. At the cap, the next star's cost
 * is checked unless the soul is already at the highest star. Below the cap, the next level's cost
 * is checked. A true result needs every listed item held in enough quantity. nun stays 0.
 */
using GameModel;
using System;
using System.Collections.Generic;
using Tableload;

namespace JalreRia
{
    class SpellStarLevelUpCondition : RedPointCondition
    {
        /// <summary>
        /// Guid of the bag item watched by this condition, fixed at construction.
        /// </summary>
        UInt64 guid = 0;
        public SpellStarLevelUpCondition(UInt64 id, int templateId = 0) : base(templateId)
        {
            this.guid = id;
        }


        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // A matching hole's guid must be a key here, or the indexer below throws
            // KeyNotFoundException.
            Dictionary<System.UInt64, protocol.Item> itemInfo = ModelLayer.Instance.bagModelData.GetSpellDic();
            //当前操作的符灵
            protocol.FightSoulScheme curOperationSpellScheme = ModelLayer.Instance.playerModel.m_MasterModel.GetCurOperationSpellScheme();
            // Without a current scheme or hole list there is nothing to check, and the method
            // returns false.
            if (curOperationSpellScheme != null && curOperationSpellScheme.scheme_holes_info != null)
            {
                foreach (protocol.FightSoulScheme.SchemeHoleInfo item in curOperationSpellScheme.scheme_holes_info)
                {
                    // Holes with guid 0 are skipped, so a watched guid of 0 never matches, and the
                    // result is false.
                    if (item.guid != 0 && item.guid== guid)
                    {

                        protocol.Item itemDat = itemInfo[item.guid];

                        var scheme = tablemgr.Instance.g_oTblItem.Get(itemDat.item_id);

                        List<Tableload.StrucCTblFightSoulLevel> levelvalues = tablemgr.Instance.g_oTblFightSoulLevel.Get(itemDat.item_id);
                        string curLevelstrAttr = "";
                        string nextLevelstrAttr = "";
                        string nextLevelStarConsume = "";
                        string nextStarConsume = "";
                        // From the level+1 row this pass keeps the next level's cost; with no such
                        // row that cost stays empty.
                        foreach (var item1 in levelvalues)
                        {
                            if (item1.m_nLevel == itemDat.fight_soul.level)
                            {
                                curLevelstrAttr = item1.m_strAttr;
                            }
                            if (item1.m_nLevel == itemDat.fight_soul.level + 1)
                            {
                                nextLevelstrAttr = item1.m_strAttr;
                                nextLevelStarConsume = item1.m_strConsume;
                            }
                        }
                        if (!string.IsNullOrEmpty(curLevelstrAttr))
                        {
                            // Only the first '|' segment is read, as 'type;value'; a non-empty
                            // attribute string needs two integer fields.
                            string[] curLevelAttrStrSplit = curLevelstrAttr.Split('|')[0].Split(';');
                            int curLevelAtkType = int.Parse(curLevelAttrStrSplit[0]);
                            int curLevelAttackValue = int.Parse(curLevelAttrStrSplit[1]);

                        }

                        if (!string.IsNullOrEmpty(nextLevelstrAttr))
                        {
                            string[] nextLevelAttrStrSplit = nextLevelstrAttr.Split('|')[0].Split(';');

                            int nextLevelAttackValue = int.Parse(nextLevelAttrStrSplit[1]);

                        }
                        List<Tableload.StrucCTblFightSoulStar> starvalues = tablemgr.Instance.g_oTblFightSoulStar.Get(itemDat.item_id);
                        Dictionary<int, string> starstrAttrDic = new Dictionary<int, string>();
                        Dictionary<int, bool> starStateDic = new Dictionary<int, bool>();
                        // The star+1 row gives the next star's cost, kept apart from the level
                        // cost so that each branch below uses its own; at the highest star it
                        // stays empty.
                        foreach (var item1 in starvalues)
                        {
                            if (item1.m_nStar == itemDat.fight_soul.star + 1)//下一星级
                            {
                                nextStarConsume = item1.m_strConsume;
                            }
                            if (item1.m_nStar <= itemDat.fight_soul.star)//当前星级小于等于符灵的星级 那么就是已经激活了
                            {
                                starStateDic.Add(item1.m_nStar, true);
                            }
                            else
                            {
                                starStateDic.Add(item1.m_nStar, false);
                            }
                            // Dictionary.Add throws ArgumentException if a star number repeats in
                            // this item's rows.
                            if (!string.IsNullOrEmpty(item1.m_strAttr))
                            {
                                starstrAttrDic.Add(item1.m_nStar, item1.m_strAttr);
                            }
                        }

                        int curFsLevNeedFsStarMaxVal = 0;//当前等级能让符灵星数：80级 17颗星（到达当前符灵等级能够开启的符灵星级数）;1级 0颗星，
                        int curFsStarLvUplimitVal = 0;//符灵的星级上限  颗星（对应的是tblfightsoulstar的星级）
                        // The cap is the m_nMaxLevel of the current star's row. For example, star
                        // 2 with 30 gives a cap of 30; with no matching row it stays 0.
                        foreach (var item1 in starvalues)
                        {
                            if (item1.m_nStar == itemDat.fight_soul.star)//当前星级 对应 等级上限
                            {
                                curFsLevNeedFsStarMaxVal = item1.m_nMaxLevel;
                                break;
                            }
                        }
                        // Highest star number in the table, or 0 if there are no rows.
                        foreach (var item1 in starvalues)//星级上限   求符灵的最大星级
                        {
                            if (curFsStarLvUplimitVal < item1.m_nStar)
                            {
                                curFsStarLvUplimitVal = item1.m_nStar;
                            }
                        }

                        string nextConsumeItem = "";

                        // Chooses the path. For star 2 with a cap of 30, level 30 takes the star
                        // branch and checks star 3's cost, while level 29 takes the level branch
                        // and checks level 30's cost.
                        if (itemDat.fight_soul.level == curFsLevNeedFsStarMaxVal)
                        {
                            // At the cap and at the highest star, neither step is possible, so the
                            // loop continues with the remaining holes and normally ends with
                            // false.
                            if (itemDat.fight_soul.star >= curFsStarLvUplimitVal)
                            {
                                continue;
                            }
                            else
                            {
                                nextConsumeItem = nextStarConsume;
                                bool isCanStarUp = true;
                                // An empty star cost leaves isCanStarUp true, and the method
                                // returns true.
                                if (!string.IsNullOrEmpty(nextConsumeItem))
                                {
                                    // The cost is 'id;count' pairs joined by '|'. With
                                    // '3001;2|3002;1' and no item 3002 in the bag, 0 < 1 sets
                                    // false. Empty segments are skipped, and the first shortfall
                                    // stops the scan.
                                    string[] tempStrs = nextConsumeItem.Split('|');
                                    foreach (var item1 in tempStrs)
                                    {
                                        if (!string.IsNullOrEmpty(item1))
                                        {
                                            string[] tempStrs1 = item1.Split(';');
                                            int tempId = int.Parse(tempStrs1[0]);
                                            long tempNum = long.Parse(tempStrs1[1]);
                                            if (ModelLayer.Instance.bagModelData.getItemCount(tempId) < tempNum)
                                            {
                                                isCanStarUp = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // A shortfall continues with the remaining holes; another match
                                // needs the same guid in a second hole.
                                if (isCanStarUp == false)
                                {

                                    continue;

                                }
                                else
                                {
                                    return true;
                                }

                            }
                        }
                        else
                        {
                            // Below the cap, only the next level's cost is checked, even if a
                            // star-up would also be affordable.
                            nextConsumeItem = nextLevelStarConsume;
                            bool isCanLevelUp = true;
                            // An empty level cost, as when no level+1 row exists, leaves
                            // isCanLevelUp true, and the method returns true.
                            if (!string.IsNullOrEmpty(nextConsumeItem))
                            {
                                // Same 'id;count|id;count' format and bag check as the star
                                // branch; the first item below its required count stops the scan.
                                string[] tempStrs = nextConsumeItem.Split('|');
                                foreach (var item1 in tempStrs)
                                {
                                    if (!string.IsNullOrEmpty(item1))
                                    {
                                        string[] tempStrs1 = item1.Split(';');
                                        int tempId = int.Parse(tempStrs1[0]);
                                        long tempNum = long.Parse(tempStrs1[1]);
                                        if (ModelLayer.Instance.bagModelData.getItemCount(tempId) < tempNum)
                                        {
                                            isCanLevelUp = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            // When items are short, the loop moves on to the remaining holes;
                            // otherwise the red point is on.
                            if (isCanLevelUp == false)
                            {
                                continue;
                            }
                            else
                            {
                                return true;
                            }
                        }

                    }

                }
            }
           
            // Reached when no hole matches or every matching hole was skipped or short of items.
            return false;
        }
    }
}
