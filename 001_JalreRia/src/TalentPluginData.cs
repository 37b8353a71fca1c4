/*
 * Unwraps the talent id, entity and group held in the attached item data. It looks up the talent
 * template through DataLayer to supply the atlas, icon and name, and asks the entity's attribute
 * component whether the talent is active.
 */
using UnityEngine;
using GameData;

namespace JalreRia
{
    //应该是个根数据，满足多个插件的显示和刷新
    public class TalentPluginData : PluginBaseData
    {
        /// <summary>
        /// Returns null when no data is set; only GetGroup checks for this before reading fields.
        /// </summary>
        public TalentPluginItemData GetData()
        {
            if (null == data)
            {
                return null;
            }
            return (TalentPluginItemData)(data);
        }

        public int GetTalentId()
        {
            return GetData().talentId;
        }

        public BuddyTalenTpl GetTalentTpl()
        {
            return DataLayer.Instance.buddyStartData.GetBuddyTalenTpl(GetTalentId());
        }

        /// <summary>
        /// When no template matches the talent id, this and the two getters below return an empty
        /// string.
        /// </summary>
        public string GetAtlasName()
        {
            BuddyTalenTpl tpl = GetTalentTpl();
            if (null != tpl)
            {
                return tpl.strAtlas;
            }
            return "";
        }

        public string GetTexName()
        {
            BuddyTalenTpl tpl = GetTalentTpl();
            if (null != tpl)
            {
                return tpl.strIcon;
            }
            return "";
        }

        public string GetTalenName()
        {
            BuddyTalenTpl tpl = GetTalentTpl();
            if (null != tpl)
            {
                return tpl.strName;
            }
            return "";
        }

        /// <summary>
        /// Reports false when the item has no entity, because GetAttrComp then returns null.
        /// </summary>
        public bool IsTalentActived()
        {
            if (null == GetAttrComp())
            {
                return false;
            }
            return GetAttrComp().IsBuddyTalentActived(GetTalentId());
        }

        //atrr comp
        public AttributeComp GetAttrComp()
        {
            if (null == GetData().entity)
            {
                return null;
            }
            return (AttributeComp)GetData().entity.attrComp;
        }


        /// <summary>
        /// Returns 0 when there is no entity; otherwise it returns the entity's TemplateID.
        /// </summary>
        public int GetBuddyId()
        {
            if (GetData().entity == null)
                return 0;
            return GetData().entity.TemplateID;
        }

        public int GetGroup()
        {
            if (GetData() == null)
                return 0;
            return GetData().group;
        }
    }
}
