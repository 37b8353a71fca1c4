using System.Collections.Generic;
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// The attribute side of an entity that the talent views read. A hero's talents (its BuddyJh
    /// talent list) open one a big star, in list order (the talent item shows the stars it
    /// needs): the first at one big star, the next at two, and so on. The big stars are those
    /// RoleData shows for the entity's hero's star points.
    /// </summary>
    public partial class AttributeComp
    {
        private readonly EntityBase m_entity;

        public AttributeComp(EntityBase entity)
        {
            m_entity = entity;
        }

        /// <summary>The big stars the talent needs (its place in the hero's talent list, from 1); 0 when the hero has no such talent.</summary>
        public int GetTalentNeedStar(int talentId)
        {
            BuddyJH jh = m_entity != null ? DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_entity.TemplateID) : null;
            if (jh == null)
                return 0;
            List<int> talents = jh.talentIDNewList;
            int index = talents.IndexOf(talentId);
            return index < 0 ? 0 : index + 1;
        }

        public bool IsBuddyTalentActived(int talentId)
        {
            int need = GetTalentNeedStar(talentId);
            if (need == 0)
                return false;
            int points = ModelLayer.Instance.heroModel.GetAttrValueInt(m_entity.TemplateID, (int)AttrID.STAR);
            return DataLayer.Instance.roleData.GetCurIndexStar(points, (int)EntityType.HERO) >= need;
        }
    }

    public partial class EntityBase
    {
        private AttributeComp m_attrComp;

        /// <summary>The entity's attribute side (made on first use).</summary>
        public AttributeComp attrComp
        {
            get { return m_attrComp ?? (m_attrComp = new AttributeComp(this)); }
        }
    }
}
