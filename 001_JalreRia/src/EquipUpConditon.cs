/*
 * Reports whether the equipment at a slot position can be enhanced by one more level. It skips
 * items already at the template's maximum level and looks up the level table for the item's
 * quality. It then finds the row for the next level (current + 1) and parses that row's
 * consumption string of '|'-separated 'itemId;count' pairs. The bag must cover every pair.
 */
using UnityEngine;
using System;  

using GameModel;   
using GameData;

namespace JalreRia  
{  
    public class EquipUpConditon : RedPointCondition
    {
        public object data;
        public EquipUpConditon(object _data, int templateId = 0)
            : base(templateId)
        {
            data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            if (data is int)
            {
                int nEquipPos = (int)data;
                var equipData = ModelLayer.Instance.playerModel.m_MasterModel.GetEquipDataByEquipPos(nEquipPos);
                if (equipData == null)
                {
                    return false;
                }
                // At max level this check gives way to EquipForgeCondition, which requires that
                // level.
                if (equipData.qhLevel == equipData.m_Template.MaxLevel)
                    return false;
            
                // A missing table for this quality means no upgrade is offered.
                var listData = tablemgr.Instance.g_oTblMasterEquipQuality.Get(equipData.m_Template.Quality);
                if (listData == null)
                {
                    return false;
                }
                // Rows are scanned in order, and the first row whose level equals current + 1
                // decides the result.
                for (int i = 0; i < listData.Count; i++)
                {
                    if (listData[i].m_nLevel == equipData.qhLevel + 1)
                    {
                        string[] splitInfor = listData[i].m_strConsum.Split('|');
                        int itemId = 0;
                        int itemCount = 0;
                        for (int j = 0; j < splitInfor.Length;j++)
                        {
                            string[] idInfor = splitInfor[j].Split(';');
                            // Fragments that do not have exactly two fields, such as an empty
                            // string, are skipped, so a row with no valid pairs counts as
                            // affordable.
                            if (idInfor.Length == 2)
                            {
                                itemId = int.Parse(idInfor[0]);
                                itemCount = int.Parse(idInfor[1]);
                                // Every pair must be affordable. For "a;5|b;3", both 5 of a
                                // and 3 of b are needed.
                                if (ModelLayer.Instance.bagModelData.getItemCount(itemId) < itemCount)
                                {
                                    return false;
                                }
                            }
                        }
                        return true;
                
                    }
                }
                // If no row exists for the next level, no upgrade is offered.
                return false;
            }
            return false;

        }
    }  
}  
