/*
 * Combines the upgrade and forge red-dot checks for one equipment slot, both built from the same
 * data object. It returns true if either inner check passes, and it puts the larger of their two
 * counts in the out parameter.
 */
using UnityEngine;

using GameModel;   
using GameData;

namespace JalreRia  
{  
    public class EquipCondition : RedPointCondition
    {
        public object data;
        private EquipUpConditon c1;
        private EquipForgeCondition c2;

        public EquipCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            data = _data;
            // Both inner conditions get the same data object and template id 0.
            c1 = new EquipUpConditon(data, 0);
            c2 = new EquipForgeCondition(data, 0);
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            int num1 = 0;
            int num2 = 0;
            bool canH = false;

            bool t1 = c1.CheckCondition(out num1);
           
            if (t1)
            {
                nun = num1;
                canH = t1;
            }
            
            // The second check always runs, even when the first passed, so the reported count can
            // come from either one.
            bool t2 = c2.CheckCondition(out num2);
            if (t2)
            {
                if (nun < num2)
                {
                    nun = num2;
                }
                canH = t2;
            }
            return canH;
        }
    }  
}  
