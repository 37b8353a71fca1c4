/*
 * Reports whether any fight soul equipped in the current operation scheme can be raised in score
 * and also has another bag copy with the same item id. Each non-empty hole gets its caps from the
 * score-star table: the highest score star, and the highest score level at its current score star.
 * If either cap is not reached and a second copy exists, the check returns true. The out count is
 * always 0.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using protocol;
using Tableload;

namespace JalreRia
{
    //我的魂技红点
    internal class SpellResourchCondition:RedPointCondition
    {
        public SpellResourchCondition(int templateId = 0) 
            : base(templateId)
        {
        }
        

        /// <summary>
        /// Scans holes in scheme order and returns true at the first match; a null scheme or hole
        /// list gives false.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
             nun = 0;
            Dictionary<ulong, Item> spellDic = GameModel.ModelLayer.Instance.bagModelData.GetSpellDic();

            FightSoulScheme curScheme = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetCurOperationSpellScheme();
            if (curScheme != null && curScheme.scheme_holes_info != null)
            {
                //找当前使用的
                foreach (FightSoulScheme.SchemeHoleInfo hole in curScheme.scheme_holes_info)
                {
                    if (hole.guid != 0)
                    {
                        Dictionary<int, StrucCTblFightSoulScoreStar> scoreStarDic =
                            tablemgr.Instance.g_oTblFightSoulScoreStar.m_hTblFightSoulScoreStar;
                        // Every non-zero hole guid must be a key in spellDic, or
                        // KeyNotFoundException is thrown.
                        Item item = spellDic[hole.guid];
                        int curMaxLevel = 0;
                        int curMaxStar = 0;
                        // Highest score star among table rows for this item id; stays 0 when the
                        // item has no rows, which makes both caps 0.
                        foreach (var strucCTblFightSoulScoreStar in scoreStarDic)
                        {
                            if (strucCTblFightSoulScoreStar.Value.m_nItemId == item.item_id &&
                                curMaxStar < strucCTblFightSoulScoreStar.Value.m_nStar )
                            {
                                curMaxStar = strucCTblFightSoulScoreStar.Value.m_nStar;
                            }
                        }
                        // Highest score level among rows for this item at its current score star.
                        foreach (var strucCTblFightSoulScoreStar in scoreStarDic)
                        {
                            if (strucCTblFightSoulScoreStar.Value.m_nItemId == item.item_id &&
                                strucCTblFightSoulScoreStar.Value.m_nStar == item.fight_soul.score_star &&
                                curMaxLevel < strucCTblFightSoulScoreStar.Value.m_nLevel)
                            {
                                curMaxLevel = strucCTblFightSoulScoreStar.Value.m_nLevel;
                            }
                        }
                        

                        // True if score_star is under curMaxStar, or score_level is under
                        // curMaxLevel; e.g. star 2 of 3 gives true whatever the level.
                        bool nextState = false;
                        if (item.fight_soul.score_star < curMaxStar)
                        {
                            if (item.fight_soul.score_level < curMaxLevel)
                            {
                                nextState = true;
                            }
                            else
                            {
                                nextState = true;
                            }
                        }
                        else
                        {
                            if (item.fight_soul.score_level < curMaxLevel)
                            {
                                nextState = true;
                            }
                            else
                            {
                                nextState = false;
                            }
                        }

                       
                        // Reverse iteration keeps RemoveAt from skipping entries; the list ends
                        // with other items sharing the equipped item's id.
                        List<ulong> itemList = spellDic.Keys.ToList();
                        for (int i = itemList.Count-1; i >-1; i--)
                        {
                            int currentItemId = spellDic[itemList[i]].item_id;
                            ulong currentItemGuid = spellDic[itemList[i]].guid;
                            if (currentItemId != item.item_id||currentItemGuid==hole.guid)
                            {
                                itemList.RemoveAt(i);
                            }
                        }
                        // Both conditions must hold: a raisable score and at least one spare copy.
                        if (itemList.Count>0&&nextState)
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
