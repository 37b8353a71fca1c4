using System.Collections.Generic;
using Global;
using protocol;

namespace GameModel
{
    // The hero model's side of the buddy responses: the login's buddy list (ResBuddyList, one
    // BuddyInfo a hero) and the buddy info of the role screens (BuddyInfo, _MsgOnReqBuddyInfo).
    public partial class HeroModel
    {
        public HeroModel()
        {
            ModelLayer.Listen<List<BuddyInfo>>(DgMsgID.ResBuddyList, OnBuddyList);
            ModelLayer.Listen<BuddyInfo>(DgMsgID.BuddyInfo, UpdateData);
            ModelLayer.Listen<BuddyInfo>(DgMsgID._MsgOnReqBuddyInfo, UpdateData);
            // the role screens and the hero info hand on the buddy answers' lists
            ModelLayer.Listen<List<BuddyInfo>>(DgMsgID.BuddyInfo, UpdateData);
            ModelLayer.Listen<List<BuddyInfo>>(DgMsgID._MsgOnReqBuddyInfo, UpdateData);
            // the optimized role screen's answers (star, skills, training, breakthrough)
            ModelLayer.Listen<List<BuddyInfo>>(DgMsgID.BuddyInfoUpdate, UpdateData);
        }

        private void OnBuddyList(List<BuddyInfo> list)
        {
            ClearHeroes();
            UpdateData(list);
        }

        /// <summary>Adds or refreshes the heroes in the list.</summary>
        public void UpdateData(List<BuddyInfo> list)
        {
            if (list == null)
                return;
            foreach (BuddyInfo b in list)
                UpdateData(b);
        }

        /// <summary>Adds or refreshes one hero: its template, attributes (and star) and skills.</summary>
        public void UpdateData(BuddyInfo b)
        {
            if (b == null || b.guid == 0)
                return;
            List<KeyValuePair<int, long>> attrs = new List<KeyValuePair<int, long>>();
            if (b.star != 0)
                attrs.Add(new KeyValuePair<int, long>((int)GameData.AttrID.STAR, b.star));
            foreach (AttrItem a in b.buddy_attrs)
                attrs.Add(new KeyValuePair<int, long>(a.id, a.value));
            UpdateHero(b.guid, b.template_id, attrs);
            if (b.buddy_skills != null)
            {
                if (b.buddy_skills.guid == 0)
                    b.buddy_skills.guid = b.guid;
                ModelLayer.Instance.skillModelData.UpdateSkills(b.buddy_skills);
            }
        }

        public void UpdateAssistanceInfo(List<AssistanceInfo> info)
        {
            m_assist = info != null ? new List<AssistanceInfo>(info) : EmptySupportSlots();
        }
    }
}
