/*
 * Decides whether the fight soul with the watched guid in the current operation scheme can gain a
 * level, for red point display. CheckCondition finds that guid among the scheme's holes, takes its
 * item from the bag's spell dictionary and reads the level and star table rows for its item_id. It
 * returns true only when the level is below the cap set by the current star and the bag holds
 * every item the next level consumes. nun stays 0.
 */
using GameModel;
using System;
using System.Collections.Generic;
using Tableload;

namespace JalreRia
{
    class SpellItemLevelUpCondition : RedPointCondition
    {
        /// <summary>
        /// Guid of the bag item this condition watches; it is fixed at construction and matched
        /// against each hole's guid.
        /// </summary>
        ulong guid=0;
        public SpellItemLevelUpCondition(UInt64 id,int templateId=0):base(templateId)
        {
            this.guid = id;
        }


        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // Keyed by item guid; a hole that matches the watched guid must also be a key here, or
            // the indexer below throws KeyNotFoundException.
            Dictionary<System.UInt64,protocol.Item> itemInfo= ModelLayer.Instance.bagModelData.GetSpellDic();
            //当前操作的符灵
            protocol.FightSoulScheme curOperationSpellScheme=ModelLayer.Instance.playerModel.m_MasterModel.GetCurOperationSpellScheme();
            // With no current scheme or no hole list there is nothing to check, so the method
            // falls through to false.
            if(curOperationSpellScheme!=null&& curOperationSpellScheme.scheme_holes_info!=null)
            {
               foreach(protocol.FightSoulScheme.SchemeHoleInfo item in curOperationSpellScheme.scheme_holes_info)
                {
                    if(item.guid==guid)
                    {
                        protocol.Item itemDat = itemInfo[item.guid];

                        var scheme = tablemgr.Instance.g_oTblItem.Get(itemDat.item_id);
                        List<Tableload.StrucCTblFightSoulLevel> levelvalues = tablemgr.Instance.g_oTblFightSoulLevel.Get(itemDat.item_id);
                        string curLevelstrAttr = "";
                        string nextLevelstrAttr = "";
                        string nextLevelStarConsume= "";
                        // One pass over the level rows keeps the current level's attributes and,
                        // from the level+1 row, its attributes and consume string, which is the
                        // cost of the next level; with no level+1 row the cost stays empty.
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
                            // attribute string needs at least two ';' fields that parse as
                            // integers.
                            string[] curLevelAttrStrSplit = curLevelstrAttr.Split('|')[0].Split (';');
                            int curLevelAtkType = int.Parse(curLevelAttrStrSplit[0]);
                            int curLevelAttackValue = int.Parse(curLevelAttrStrSplit[1]);

                        }

                        if (!string.IsNullOrEmpty(nextLevelstrAttr))
                        {
                            string[] nextLevelAttrStrSplit = nextLevelstrAttr.Split('|')[0].Split (';');
                       
                            int nextLevelAttackValue = int.Parse(nextLevelAttrStrSplit[1]);

                        }
                        List<Tableload.StrucCTblFightSoulStar> starvalues = tablemgr.Instance.g_oTblFightSoulStar.Get(itemDat.item_id);
                        Dictionary<int, string> starstrAttrDic = new Dictionary<int, string>();
                        Dictionary<int, bool> starStateDic = new Dictionary<int, bool>();
                        // Dictionary.Add throws ArgumentException if a star number appears twice
                        // in this item's star rows.
                        foreach (var item1 in starvalues)
                        {
                            if (item1.m_nStar <= itemDat.fight_soul.star)//当前星级小于等于符灵的星级 那么就是已经激活了
                            {
                                starStateDic.Add(item1.m_nStar, true);
                            }
                            else
                            {
                                starStateDic.Add(item1.m_nStar, false);
                            }
                            if (!string.IsNullOrEmpty(item1.m_strAttr))
                            {
                                starstrAttrDic.Add(item1.m_nStar, item1.m_strAttr);
                            }
                        }

                        int curFsLevNeedFsStarMaxVal = 0;//当前等级能让符灵星数：80级 17颗星（到达当前符灵等级能够开启的符灵星级数）;1级 0颗星，
                        int curFsStarLvUplimitVal = 0;//符灵的星级上限  颗星（对应的是tblfightsoulstar的星级）
                        // The level cap comes from the row whose star equals the current star:
                        // star 2 with m_nMaxLevel 30 gives a cap of 30. With no such row it stays
                        // 0.
                        foreach (var item1 in starvalues)
                        {
                            if (item1.m_nStar == itemDat.fight_soul.star)//当前星级 对应 等级上限
                            {
                                curFsLevNeedFsStarMaxVal = item1.m_nMaxLevel;
                                break;
                            }
                        }
                        foreach (var item1 in starvalues)//星级上限   求符灵的最大星级
                        {
                            if (curFsStarLvUplimitVal < item1.m_nStar)
                            {
                                curFsStarLvUplimitVal = item1.m_nStar;
                            }
                        }

                        string nextConsumeItem = "";
                       
                        // At the cap, for example level 30 with a cap of 30, the soul cannot level
                        // here, so the method returns false at once without looking at other
                        // holes.
                        if (itemDat.fight_soul.level == curFsLevNeedFsStarMaxVal)
                        {
                            return false;
                          
                        }
                        else
                        {
                            nextConsumeItem = nextLevelStarConsume;
                        }
                        bool isCanLevelUp = true;
                        // An empty cost, as when no level+1 row exists, leaves isCanLevelUp true,
                        // and the method returns true.
                        if (!string.IsNullOrEmpty(nextConsumeItem))
                        {
                            // The cost is 'id;count' pairs joined by '|'. With '1001;5|1002;3' and
                            // 4 of item 1001 in the bag, 4 < 5 stops the scan with false. Empty
                            // segments from a trailing '|' are skipped.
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
                        // A shortfall moves on to the remaining holes. Another hole matches only
                        // if the same guid sits in more than one hole; otherwise the loop ends and
                        // false is returned.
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
           
            return false;
        }
    }
}
