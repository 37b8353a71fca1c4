/*
 * Decides whether the five-element talisman passed as data can advance. When IsUpStar is true, the
 * cost comes from the next star's row, checked either while the level is below its max or, failing
 * that, while the star is below its max. When IsUpStar is false, the cost comes from the next
 * level's row, checked only while the level is below its max. The result is true only if the bag
 * holds enough of every listed item. A missing talisman info or a missing table row gives false.
 */
using GameModel;
using protocol;
using System.Collections.Generic;
using Tableload;
using GameData;
namespace JalreRia
{
    public class FiveTalismanEleUpCondition : RedPointCondition
    {
        object _data;
        public FiveTalismanEleUpCondition(object data, int templateId = 0) : base(templateId)
        {
            _data = data;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            // _data is unboxed as an int and then cast to FiveElements, so a payload that is not
            // an int throws here.
            FiveElements _fiveEle = (FiveElements)(int)_data;
            MasterWuXingLuInfo _wuxingInfo = ModelLayer.Instance.fiveEleTalismanModel.GetMasterWuXingLus(_fiveEle);
            if (_wuxingInfo == null)
            {
                return false;
            }
            if (ModelLayer.Instance.fiveEleTalismanModel.IsUpStar(_fiveEle, _wuxingInfo.level, _wuxingInfo.star))
            {
                // Both star branches read the star+1 row. The level limit only decides whether the
                // star limit is also consulted.
                if (_wuxingInfo.level < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxLevel(_fiveEle))
                {
                    StrucCTblMasterWuXingLuStar wuxingStar = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(_fiveEle, _wuxingInfo.star + 1);
                    if (wuxingStar == null)
                    {
                        return false;
                    }
                    bool isEnough = true;
                    List<GameData.ItemData> star = RewardData.GetListItems(wuxingStar.m_strConsume);
                    // The loop does not break. isEnough stays false once any item falls short.
                    for(int i = 0; i < star.Count; i++)
                    {
                        if(ModelLayer.Instance.bagModelData.getItemCount(star[i].m_nItemID) < star[i].count)
                        {
                            isEnough = false;
                        }
                    }
                    return isEnough;
                }
                else if (_wuxingInfo.star < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxStar(_fiveEle))
                {
                    // This branch is reached only at max level, so the star upgrade is still
                    // allowed below the max star.
                    StrucCTblMasterWuXingLuStar wuxingStar1 = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(_fiveEle, _wuxingInfo.star + 1);
                    if (wuxingStar1 == null)
                    {
                        return false;
                    }
                    bool isEnough1 = true;
                    List<GameData.ItemData> star1 = RewardData.GetListItems(wuxingStar1.m_strConsume);
                    for (int i1 = 0; i1 < star1.Count; i1++)
                    {
                        if (ModelLayer.Instance.bagModelData.getItemCount(star1[i1].m_nItemID) < star1[i1].count)
                        {
                            isEnough1 = false;
                        }
                    }
                    return isEnough1;
                }
                else
                {
                    // At max level and max star there is nothing left to upgrade.
                    return false;
                }
            }
            else
            {
                // On the level path the cost comes from the level+1 row. For example, level 4 with
                // a max of 10 checks the row for level 5.
                if (_wuxingInfo.level < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxLevel(_fiveEle))
                {
                    StrucCTblMasterWuXingLuLevel wuxingLev = DataLayer.Instance.fiveEleTalismanData.GetWuxingLevelInfo(_fiveEle, _wuxingInfo.level + 1);
                    if (wuxingLev == null)
                    {
                        return false;
                    }
                    bool isEnough = true;
                    List<GameData.ItemData> star = RewardData.GetListItems(wuxingLev.m_strConsume);
                    for (int i = 0; i < star.Count; i++)
                    {
                        if (ModelLayer.Instance.bagModelData.getItemCount(star[i].m_nItemID) < star[i].count)
                        {
                            isEnough = false;
                        }
                    }
                    return isEnough;
                }
                else
                {
                    // At max level the level path offers nothing.
                    return false;
                }
            }
        }
    }
}
