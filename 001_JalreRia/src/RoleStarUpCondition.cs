/*
 * Decides whether the star-up red point shows for one hero, whose template id arrives boxed in
 * data and is unboxed on each check. The hero must be owned. The bag count of its fragment item
 * (nbuddyFrag) must also reach the m_nConsume of the star row one above its attribute 7 value,
 * looked up for the hero's grade.
 */
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// 武将红点：星级提升
    /// </summary>
    public class RoleStarUpCondition : RedPointCondition
    {
        private object _data;
        public RoleStarUpCondition(object data, int templateId = 0) : base(templateId)
        {
            _data = data;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            int templateid = (int)_data;

            if (!ModelLayer.Instance.heroModel.IsOwnHero(templateid))
            {
                return false;
            }

            GameData.BuddyJH Buddydata = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateid);

            long haveCount = ModelLayer.Instance.bagModel.GetDyItemCount(Buddydata.nbuddyFrag);

            int star = ModelLayer.Instance.heroModel.GetAttrValueInt(templateid, 7);
            Tableload.StrucCTblBuddyStar starData = DataLayer.Instance.roleData.GetBuddyStarAttr(star + 1, (int)Buddydata.grade);
            // A null row for star + 1 ends the check with false, so no further star means no red
            // point.
            if(starData==null)
            {
                return false;
            }
            int needCount = starData.m_nConsume;
            // Equal counts pass: 20 fragments against a cost of 20 shows the point.
            if(haveCount>=needCount)
            {
                return true;
            }
            return false;
        }
    }
}
