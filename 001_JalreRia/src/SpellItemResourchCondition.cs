/*
 * Reports whether an equipped fight soul from the current operation scheme can be raised in score
 * and also has a spare copy in the bag. The scheme's holes are scanned, optionally narrowed to one
 * spell guid. For each spell, the score-star table gives its highest score star and the highest
 * score level at its current score star. The check succeeds when either cap is not yet reached and
 * another bag item shares the item id. The out count is always 0.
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
    //魂技是否有可替换升级
    internal class SpellItemResourchCondition:RedPointCondition
    {
        /// <summary>
        /// Guid of the one equipped spell to check; 0 means every non-empty hole in the current
        /// scheme is checked.
        /// </summary>
        private ulong curSpellGuid;
        public SpellItemResourchCondition(ulong spellId = 0,int templateId = 0) 
            : base(templateId)
        {
            curSpellGuid = spellId;
        }

        /// <summary>
        /// Retargets this condition at another spell without building a new instance; pass 0 to go
        /// back to checking all holes.
        /// </summary>
        public void ChangeSpellId(ulong spellId)
        {
            curSpellGuid = spellId;
        }

        /// <summary>
        /// Returns true at the first qualifying hole, otherwise false; a null scheme or hole list
        /// yields false.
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
                        // Indexing spellDic assumes every non-zero hole guid exists in the bag
                        // dictionary; a missing guid throws KeyNotFoundException.
                        if (curSpellGuid == 0 || curSpellGuid == hole.guid)
                        {
                            
                        
                        Dictionary<int, StrucCTblFightSoulScoreStar> scoreStarDic =
                            tablemgr.Instance.g_oTblFightSoulScoreStar.m_hTblFightSoulScoreStar;
                        Item item = spellDic[hole.guid];
                        int curMaxLevel = 0;
                        int curMaxStar = 0;
                        // First pass over all table rows: the highest score star listed for this
                        // item id, 0 if the item has no rows.
                        foreach (var strucCTblFightSoulScoreStar in scoreStarDic)
                        {
                            if (strucCTblFightSoulScoreStar.Value.m_nItemId == item.item_id &&
                                curMaxStar < strucCTblFightSoulScoreStar.Value.m_nStar )
                            {
                                curMaxStar = strucCTblFightSoulScoreStar.Value.m_nStar;
                            }
                        }
                        // Second pass: among rows for this item at its current score star, the
                        // highest score level.
                        foreach (var strucCTblFightSoulScoreStar in scoreStarDic)
                        {
                            if (strucCTblFightSoulScoreStar.Value.m_nItemId == item.item_id &&
                                strucCTblFightSoulScoreStar.Value.m_nStar == item.fight_soul.score_star &&
                                curMaxLevel < strucCTblFightSoulScoreStar.Value.m_nLevel)
                            {
                                curMaxLevel = strucCTblFightSoulScoreStar.Value.m_nLevel;
                            }
                        }
                        

                        // Ends up true when score_star is below curMaxStar, or when score_level is
                        // below curMaxLevel; e.g. score_star 3 of 3 with score_level 10 of 10
                        // gives false.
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

                       
                        // Walks backwards so RemoveAt does not shift unvisited indices; afterwards
                        // only guids of other bag items with the same item id remain.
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
                        // Example: two bag copies of item 5001, one equipped at score star 1 of 3,
                        // leave one guid in itemList and return true.
                        if (itemList.Count>0&&nextState)
                        {
                            return true;
                        }
                            }
                    }
                }

            }

            return false;
        }
    }
}
