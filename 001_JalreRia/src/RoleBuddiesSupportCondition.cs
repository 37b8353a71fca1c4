/*
 * Reports whether an assist slot is free and there are more support heroes than filled slots.
 * Assist entries with a non-zero id count as filled and the rest as empty. For example, 4 slots
 * with 3 filled and 5 support heroes leaves 5 - 3 = 2 spare, so the dot shows.
 */
using UnityEngine;

using GameModel;   
using GameData;
using protocol;
namespace JalreRia  
{  
    //武将军师咨询
    public class RoleBuddiesSupportCondition : RedPointCondition
    {
        private object _data;
        public RoleBuddiesSupportCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            var assistList = ModelLayer.Instance.heroModel.GetAssist();
            // A null assist list hides the dot.
            if (assistList == null)
                return false;
            int emptyNum = 0;
            int assistNum = 0;
            for (int i = 0; i < assistList.Count; i++)
            {
                if (assistList[i].id != 0)
                    assistNum += 1;
                else
                    emptyNum += 1;
            }

            // A null support list ends the check before its count is read.
            if (ModelLayer.Instance.heroModel.GetAllSupportHero() == null)
                return false;
            int num = ModelLayer.Instance.heroModel.GetAllSupportHero().Count;
            // Both counts must be positive. Full slots hide the dot even when spare heroes exist,
            // and so do spare slots with no unused hero.
            if (emptyNum > 0 && num - assistNum > 0)
            {
                return true;
            }
            return false;
        }
    }  
}  
