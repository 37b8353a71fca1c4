/*
 * Checks whether the five-element study level can be raised. The study level must be below the max
 * study level. Every element from FiveElements 1 to 5 must have a star above the current study
 * level. The bag must also hold every item in the next study row's consume string.
 */
using GameModel;
using protocol;
using System.Collections.Generic;
using Tableload;
using GameData;
namespace JalreRia
{
    public class FiveTalismanUpCondition : RedPointCondition
    {
        object _data;
        public FiveTalismanUpCondition(object data, int templateId = 0) : base(templateId)
        {
            _data = data;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            int lev = ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel;
            if (lev < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxStudy())
            {
                int saveStar = 0;
                // Only enum values 1 to 5 are visited, and each must pass for saveStar to reach 5.
                for (int i = 0; i < 5; i++)
                {
                    FiveElements _ele = (FiveElements)(i + 1);
                    MasterWuXingLuInfo _wuxingInfo = ModelLayer.Instance.fiveEleTalismanModel.GetMasterWuXingLus(_ele);
                    // A missing element info counts as not ready. For example, at study level 2
                    // each of the five stars must be 3 or more.
                    if (_wuxingInfo != null && _wuxingInfo.star > ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel)
                    {
                        saveStar++;
                    }
                }
                if (saveStar == 5)
                {
                    // A missing row for the next study level gives false.
                    StrucCTblMasterWuXingLuStudy study = DataLayer.Instance.fiveEleTalismanData.GetWuxingStudyInfo(lev + 1);
                    if (study == null)
                    {
                        return false;
                    }
                    List<GameData.ItemData> item = RewardData.GetListItems(study.m_strConsume);
                    bool isEnough = true;
                    for (int k = 0; k < item.Count; k++)
                    {
                        if (ModelLayer.Instance.bagModelData.getItemCount(item[k].m_nItemID) < item[k].count)
                        {
                            isEnough = false;
                            // The first shortfall ends the scan, since the result can no longer be
                            // true.
                            break;
                        }
                    }
                    return isEnough;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
