/*
 * Reports whether the equipment at a slot position can be forged. The data must be an int slot
 * position. The item must have a non-zero NewEquipID, the forging system must be open, and its
 * enhancement level must equal the template maximum. The bag must also hold every material listed
 * in consumeMataril.
 */
using UnityEngine;

using GameModel;   
using GameData;
using Tableload;
namespace JalreRia  
{  
    //装备精炼
    public class EquipForgeCondition : RedPointCondition
    {
        public object data;
        public EquipForgeCondition(object _data, int templateId = 0)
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
                if (equipData.m_Template.NewEquipID == 0 || !ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_Equip_forging))
                {
                    return false;
                }
                // Forging is offered only at the maximum enhancement level; EquipUpConditon
                // handles the levels below it.
                if (equipData.qhLevel != equipData.m_Template.MaxLevel)
                    return false;
                bool isCanForge = true;
                /*装备精炼*/

                foreach (var item in equipData.m_Template.consumeMataril)
                {
                    // One material short of its required amount is enough to stop the scan. An
                    // empty material map leaves the result true.
                    if (ModelLayer.Instance.bagModelData.getItemCount(item.Key) < item.Value)
                    {
                        isCanForge = false;
                        break;
                    }
                }
                return isCanForge;
            }
            // Data that is not an int never qualifies.
            return false;
        }
    }  
}  
