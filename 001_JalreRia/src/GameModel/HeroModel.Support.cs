/*
 * Computes the attribute bonus that support heroes grant. GetStarAttrDic resolves each assistance
 * entry to an owned hero and sums star indexes separately for S-grade and A-grade heroes.
 * AddAssistanceAttr then adds the attributes of the BuddyAssistance row for each grade's total
 * into one dictionary.
 */
using System.Collections.Generic;
using GameData;
using Tableload;

namespace GameModel
{
    public partial class HeroModel
    {
        /// <summary>
        /// The attributes the support heroes give: S and A grade heroes' stars (through
        /// GetCurIndexStar) are summed per grade, and each grade's BuddyAssistance row at that total
        /// adds its "id;value|id;value" attributes. Empty when no S or A hero supports.
        /// </summary>
        public Dictionary<GameData.AttrID, int> GetStarAttrDic(List<protocol.AssistanceInfo> info)
        {
            Dictionary<GameData.AttrID, int> dic = new Dictionary<GameData.AttrID, int>();
            if (info == null)
                return dic;
            int sstar = 0;
            int astar = 0;
            foreach (protocol.AssistanceInfo a in info)
            {
                // An id of 0 counts as an empty slot and is skipped without a lookup; heroes of
                // grades other than S and A also add nothing.
                GameModel.HeroAttr hero = a.id != 0 ? FindHeroByGuid(a.id) : null;
                if (hero == null)
                    continue;
                BuddyJH buddyJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(hero.templateId);
                if (buddyJh == null)
                    continue;
                int star = GetAttrValueInt(hero.templateId, (int)protocol.AttrID.STAR);
                // For example, two S heroes with indexes 3 and 2 give sstar 5, so the single S row
                // for 5 is used, not one row per hero.
                int nStar = DataLayer.Instance.roleData.GetCurIndexStar(star, (int)EntityType.HERO);
                if (buddyJh.grade == EntityGrade.PHCX_S)
                    sstar += nStar;
                else if (buddyJh.grade == EntityGrade.PHCX_A)
                    astar += nStar;
            }
            AddAssistanceAttr(dic, (int)EntityGrade.PHCX_S, sstar);
            AddAssistanceAttr(dic, (int)EntityGrade.PHCX_A, astar);
            return dic;
        }

        private static void AddAssistanceAttr(Dictionary<GameData.AttrID, int> dic, int grade, int star)
        {
            // A grade with no contributing star does no table lookup.
            if (star <= 0)
                return;
            StrucCTblBuddyAssistance row = DataLayer.Instance.buddyStartData.GetBuddyAssistance(grade, star);
            if (row == null || string.IsNullOrEmpty(row.m_strAttr))
                return;
            foreach (string part in row.m_strAttr.Split('|'))
            {
                string[] data = part.Split(';');
                int id, value;
                // Malformed parts are skipped. With an S row "1;100" and an A row "1;30",
                // attribute 1 ends at 130, because TryGetValue leaves old at 0 the first time an
                // attribute is seen.
                if (data.Length < 2 || !int.TryParse(data[0], out id) || !int.TryParse(data[1], out value))
                    continue;
                GameData.AttrID attr = (GameData.AttrID)id;
                int old;
                dic.TryGetValue(attr, out old);
                dic[attr] = old + value;
            }
        }
    }
}
