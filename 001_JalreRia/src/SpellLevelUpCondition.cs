/*
 * Reports whether any fight soul equipped in the current operation scheme can level up or gain a
 * star with the items now in the bag. Level-table rows give the cost of the next level, and
 * star-table rows give the cost of the next star and the level cap at the current star. A spell at
 * its level cap checks the star cost, unless it is already at the highest star. Any other spell
 * checks the level cost. Cost strings are "itemId;count" pairs joined by '|', compared with bag
 * counts. The out count is always 0.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using protocol;
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    //魂技升级红点条件
    internal class SpellLevelUpCondition:RedPointCondition
    {
        public SpellLevelUpCondition(int templateId=0)
            : base(templateId)
        {
           
        }

        /// <summary>
        /// Returns true for the first equipped spell whose next step is affordable; a null scheme
        /// or hole list returns false.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            //验证数据
            Dictionary<ulong, Item> spellDic = GameModel.ModelLayer.Instance.bagModelData.GetSpellDic();

            FightSoulScheme curScheme = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetCurOperationSpellScheme();
            if (curScheme != null && curScheme.scheme_holes_info != null)
            {
                foreach (FightSoulScheme.SchemeHoleInfo hole in curScheme.scheme_holes_info)
                {
                    if (hole.guid != 0)
                    {
                        // A non-zero hole guid must be a key in the bag's spell dictionary, or the
                        // indexer throws KeyNotFoundException.
                        Item item = spellDic[hole.guid];
                        tablemgr.Instance.g_oTblItem.Get(item.item_id);
                        List<StrucCTblFightSoulLevel> levelBaseInfo = tablemgr.Instance.g_oTblFightSoulLevel.Get(item.item_id);
                        string curLevelInfo = "";
                        string nextLevelInfo = "";
                        string levelConsume = "";
                        string starConsume = "";

                        // Picks the row for the current level and the row for level + 1; if no
                        // level + 1 row exists, levelConsume stays empty.
                        foreach (StrucCTblFightSoulLevel level in levelBaseInfo)
                        {
                            if (level.m_nLevel == item.fight_soul.level)
                            {
                                curLevelInfo = level.m_strAttr;
                            }

                            if (level.m_nLevel == item.fight_soul.level + 1)
                            {
                                nextLevelInfo = level.m_strAttr;
                                levelConsume = level.m_strConsume;
                            }
                        }

                        // Each attribute string is parsed as "type;value" pairs split by '|'; a
                        // malformed first pair makes int.Parse throw FormatException.
                        if (!string.IsNullOrEmpty(curLevelInfo))
                        {
                            string[] attrSplitTemp1 = curLevelInfo.Split('|')[0].Split(';');
                            int type = int.Parse(attrSplitTemp1[0]);
                            int curValue = int.Parse(attrSplitTemp1[1]);
                        }

                        if (!string.IsNullOrEmpty(nextLevelInfo))
                        {
                            string[] attrSplitTemp1 = nextLevelInfo.Split('|')[0].Split(';');
                            int nextValue = int.Parse(attrSplitTemp1[1]);
                        }

                        // Only the m_strConsume of the star + 1 row is used to decide;
                        // starGetState and starAttr use Dictionary.Add, so two rows with the same
                        // m_nStar throw ArgumentException.
                        List<StrucCTblFightSoulStar> starBaseInfo = tablemgr.Instance.g_oTblFightSoulStar.Get(item.item_id);
                        Dictionary<int, string> starAttr = new Dictionary<int, string>();
                        Dictionary<int, bool> starGetState = new Dictionary<int, bool>();
                        foreach (StrucCTblFightSoulStar star in starBaseInfo)
                        {
                            if (star.m_nStar == item.fight_soul.star + 1)
                            {
                                starConsume = star.m_strConsume;
                            }

                            if (star.m_nStar <= item.fight_soul.star)
                            {
                                starGetState.Add(star.m_nStar, true);
                            }
                            else
                            {
                                starGetState.Add(star.m_nStar, false);
                            }

                            if (!string.IsNullOrEmpty(star.m_strAttr))
                            {
                                starAttr.Add(star.m_nStar, star.m_strAttr);
                            }
                        }
                        // curMaxLevel is the m_nMaxLevel of the row matching the current star, or
                        // 0 if none matches; starMaxCount is the highest star in the table.
                        int curMaxLevel = 0;
                        int starMaxCount = 0;

                        foreach (StrucCTblFightSoulStar itemTemp in starBaseInfo)
                        {
                            if (itemTemp.m_nStar == item.fight_soul.star)
                            {
                                curMaxLevel = itemTemp.m_nMaxLevel;
                                break;
                            }
                        }

                        foreach (StrucCTblFightSoulStar itemTemp2 in starBaseInfo)
                        {
                            if (starMaxCount<itemTemp2.m_nStar)
                            {
                                starMaxCount = itemTemp2.m_nStar;
                            }
                        }
                        string consumeTemp = "";
                        // Example: star 2 with m_nMaxLevel 20 and level 20 takes the star branch;
                        // level 15 takes the level branch below.
                        if (item.fight_soul.level == curMaxLevel)
                        {
                            // A spell already at or above the table's highest star has no next
                            // step and is skipped, not reported.
                            if (item.fight_soul.star >= starMaxCount)
                            {
                                continue;
                            }
                            consumeTemp = starConsume;
                            bool nextState = true;
                            // An empty star cost keeps nextState true, so the spell counts as
                            // upgradable.
                            if (!string.IsNullOrEmpty(consumeTemp))
                            {
                                foreach (string haveItemConsume in consumeTemp.Split('|'))
                                {
                                    if (!string.IsNullOrEmpty(haveItemConsume))
                                    {
                                        // Example: "1001;5|1002;20" with 7 of item 1001 and 10 of
                                        // item 1002 fails on the second pair and sets nextState
                                        // false.
                                        string[] haveItemConsumeTemp = haveItemConsume.Split(';');
                                        int modelNumber = int.Parse(haveItemConsumeTemp[0]);
                                        long haveItemCount = long.Parse(haveItemConsumeTemp[1]);
                                        if (ModelLayer.Instance.bagModelData.getItemCount(modelNumber) < haveItemCount)
                                        {
                                            nextState = false;
                                            break;
                                        }
                                    }
                                }
                            }

                            // An unaffordable star step moves on to the next hole instead of
                            // returning false.
                            if (!nextState)
                            {
                                continue;
                            }
                            return true;
                        }
                        else
                        {
                            // Below the cap, and also above it when level differs from
                            // curMaxLevel, the cost is that of level + 1.
                            consumeTemp = levelConsume;
                        }
                        // Same affordability check as the star branch; an empty levelConsume, such
                        // as when no level + 1 row exists, counts as affordable.
                        bool nextState2 = true;
                        if (!string.IsNullOrEmpty(consumeTemp))
                        {
                            foreach (string haveItemConsume in consumeTemp.Split('|'))
                            {
                                if (!string.IsNullOrEmpty(haveItemConsume))
                                {
                                    string[] haveItemConsumeTemp = haveItemConsume.Split(';');
                                    int modelNumber = int.Parse(haveItemConsumeTemp[0]);
                                    long haveItemCount = long.Parse(haveItemConsumeTemp[1]);
                                    if (ModelLayer.Instance.bagModelData.getItemCount(modelNumber) < haveItemCount)
                                    {
                                        nextState2 = false;
                                        break;
                                    }
                                }
                            }
                        }

                        // If this spell cannot afford its level cost, the loop goes on to the next
                        // hole.
                        if (nextState2)
                        {
                            return true;
                        }
                    }
                }
            }

            // Reached when no hole has an affordable step, including when every hole is empty.
            return false;
        }
    }
}
