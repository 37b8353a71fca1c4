/*
 * Applies the same free-assist-slot test as RoleBuddiesSupportCondition, but only for a hero the
 * player owns, given by template id. A hero guid of zero returns false before the assist list is
 * read.
 */
using UnityEngine;

using GameModel;
using GameData;
using protocol;
namespace JalreRia
{
    //武将预招募
    public class RolePreIntroCondition : RedPointCondition
    {
        private object _data;
        public RolePreIntroCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            // The data must be a boxed int template id.
            int nTemplateId = (int)_data;
            if (ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(nTemplateId) == 0)
            {
                return false;
            }
            var assistList = ModelLayer.Instance.heroModel.GetAssist();
            if (assistList == null)
                return false;
            int emptyNum = 0;
            int assistNum = 0;
            // Entries with a non-zero id count as filled, and all others count as empty.
            for (int i = 0; i < assistList.Count; i++)
            {
                if (assistList[i].id != 0)
                    assistNum += 1;
                else
                    emptyNum += 1;
            }

            if (ModelLayer.Instance.heroModel.GetAllSupportHero() == null)
                return false;
            int num = ModelLayer.Instance.heroModel.GetAllSupportHero().Count;
            // For example, 3 slots that are all filled give an emptyNum of 0 and no dot, even with
            // spare support heroes.
            if (emptyNum > 0 && num - assistNum > 0)
            {
                return true;
            }
            return false;
        }
    }
}
