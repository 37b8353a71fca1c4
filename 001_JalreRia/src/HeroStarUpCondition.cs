/*
 * Reports whether a hero the player owns, given by template id, has enough fragments to rise one
 * star. The fragment item and the grade come from the hero's BuddyJH template. The star-table row
 * for the next star at that grade supplies the fragment cost.
 */
using UnityEngine;

using GameModel;   
using GameData;
using Tableload;
namespace JalreRia  
{  
    //武将星级升级
    public class HeroStarUpCondition : RedPointCondition
    {
        public object data;
        public HeroStarUpCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            int nTemplateId = (int)data;
            if (!ModelLayer.Instance.heroModel.IsOwnHero(nTemplateId))
            {
                return false;
            }
            BuddyJH objTplJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(nTemplateId);
            long nJH = ModelLayer.Instance.bagModel.GetDyItemCount(objTplJH.nbuddyFrag);
            int nCurStar = ModelLayer.Instance.heroModel.GetAttrValueInt(nTemplateId, (int)AttrID.EntityAttrID_Star);
            StrucCTblBuddyStar objStarTpl = DataLayer.Instance.roleData.GetBuddyStarAttr(nCurStar + 1, (int)objTplJH.grade);
            // A missing row for the next star at this grade means no red dot.
            if (objStarTpl == null)
            {
                return false;
            }
            int nNeedJH = objStarTpl.m_nConsume;
            // The comparison includes equality, so 40 fragments against a cost of 40 qualifies.
            return nJH >= nNeedJH;
        }
    }  
}  
