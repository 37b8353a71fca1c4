/*
 * Decides whether the fight soul with the watched guid in the current operation scheme can gain a
 * star, for red point display. CheckCondition finds the guid among the scheme's holes, takes its
 * item from the bag's spell dictionary and reads its level and star table rows by item_id. A
 * star-up is offered only when the level has reached the cap set by the current star, the star is
 * below the table's highest star, and the bag holds every item that the next star consumes. nun
 * stays 0.
 */
using GameModel;
using System;
using System.Collections.Generic;
using Tableload;

namespace JalreRia
{
    class SpellItemStarUpCondition : RedPointCondition
    {
        /// <summary>
        /// Guid of the bag item this condition watches, set once in the constructor.
        /// </summary>
        ulong guid=0;
        public SpellItemStarUpCondition(UInt64 id,int templateId=0):base(templateId)
        {
            this.guid = id;
        }


        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // A hole that matches the watched guid must have its guid as a key in this dictionary,
            // or the indexer below throws KeyNotFoundException.
            Dictionary<System.UInt64,protocol.Item> itemInfo= ModelLayer.Instance.bagModelData.GetSpellDic();
            //当前操作的符灵
            protocol.FightSoulScheme curOperationSpellScheme=ModelLayer.Instance.playerModel.m_MasterModel.GetCurOperationSpellScheme();
            // Without a current scheme or its hole list, the method falls through to false.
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
                        // Here the level rows only supply attribute strings; the cost for this
                        // condition is taken from the star rows below.
                        foreach (var item1 in levelvalues)
                        {
                           
                            if (item1.m_nLevel == itemDat.fight_soul.level)
                            {
                                curLevelstrAttr = item1.m_strAttr;
                            }
                            if (item1.m_nLevel == itemDat.fight_soul.level + 1)
                            {
                                nextLevelstrAttr = item1.m_strAttr;
                            }
                        }
                        if (!string.IsNullOrEmpty(curLevelstrAttr))
                        {
                            // Only the first '|' segment is parsed, as 'type;value', so a
                            // non-empty attribute string needs two integer fields separated by
                            // ';'.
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
                        // The row for star+1 supplies the consume string of the next star. At the
                        // highest star no row matches, and the cost stays empty.
                        foreach (var item1 in starvalues)
                        {
                            if (item1.m_nStar == itemDat.fight_soul.star + 1)//下一星级
                            {
                                nextLevelStarConsume = item1.m_strConsume;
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
                            // this item's rows, for either dictionary.
                            if (!string.IsNullOrEmpty(item1.m_strAttr))
                            {
                                starstrAttrDic.Add(item1.m_nStar, item1.m_strAttr);
                            }
                        }

                        int curFsLevNeedFsStarMaxVal = 0;//当前等级能让符灵星数：80级 17颗星（到达当前符灵等级能够开启的符灵星级数）;1级 0颗星，
                        int curFsStarLvUplimitVal = 0;//符灵的星级上限  颗星（对应的是tblfightsoulstar的星级）
                        // The row for the current star gives the level cap. For example, star 2
                        // with m_nMaxLevel 30 gives a cap of 30. With no matching row the cap
                        // stays 0.
                        foreach (var item1 in starvalues)
                        {
                            if (item1.m_nStar == itemDat.fight_soul.star)//当前星级 对应 等级上限
                            {
                                curFsLevNeedFsStarMaxVal = item1.m_nMaxLevel;
                                break;
                            }
                        }
                        // Highest star number in the item's star rows, or 0 when there are none.
                        foreach (var item1 in starvalues)//星级上限   求符灵的最大星级
                        {
                            if (curFsStarLvUplimitVal < item1.m_nStar)
                            {
                                curFsStarLvUplimitVal = item1.m_nStar;
                            }
                        }

                        string nextConsumeItem = "";
                       
                        // A star-up is considered only at the level cap. For star 2 with a cap of
                        // 30, level 30 goes on to check star 3's cost, while level 29 returns
                        // false at once without checking other holes.
                        if (itemDat.fight_soul.level == curFsLevNeedFsStarMaxVal)
                        {
                            // Already at the highest star there is nothing to gain, so the loop
                            // continues with the remaining holes and normally ends with false.
                            if (itemDat.fight_soul.star >= curFsStarLvUplimitVal)
                            {
                                continue;
                            }
                            else
                            {
                                nextConsumeItem = nextLevelStarConsume;
                            }
                            bool isCanStarUp = true;
                            // An empty cost leaves isCanStarUp true, so the method returns true.
                            if (!string.IsNullOrEmpty(nextConsumeItem))
                            {
                                // The cost is 'id;count' pairs joined by '|'. With '2001;10' and
                                // 12 of item 2001 in the bag, 12 >= 10 passes. Empty segments are
                                // skipped, and the first shortfall ends the scan.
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
                            // When items are short, the loop continues with the remaining holes;
                            // another match needs the same guid in a second hole.
                            if (isCanStarUp == false)
                            {
                                continue;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
           
            return false;
        }
    }
}
