using System.Collections.Generic;
using GameData;
using Tableload;

namespace GameModel
{
    /// <summary>One shown attribute of a hero: its id (an AttrExchange row) and value.</summary>
    public partial class AttrStructTemp
    {
        public int attrId;
        public long attrValue;

        public AttrStructTemp(int attrId, long attrValue)
        {
            this.attrId = attrId;
            this.attrValue = attrValue;
        }
    }

    public partial class HeroModel
    {
        /// <summary>
        /// The shown attributes of an owned hero, one for each AttrExchange row, in id order, with
        /// the hero's value (0 until the server sent it). Normal and AttrType_Damage give the plain
        /// values, Expand and AttrType_Growup the percent ones, the other types all. Null when the
        /// guid is no owned hero.
        /// </summary>
        public List<AttrStructTemp> GetOneHeroAttrAll(long guid, AttrType type = AttrType.Attr_Total)
        {
            GameModel.HeroAttr hero = FindHeroByGuid(guid);
            if (hero == null)
                return null;
            List<int> ids = new List<int>(tablemgr.Instance.g_oTblAttrExchange.m_hTblAttrExchange.Keys);
            ids.Sort();
            List<AttrStructTemp> list = new List<AttrStructTemp>();
            foreach (int id in ids)
            {
                bool percent = AttrExchangeData.IsSpecValuableAttr(id);
                if ((type == AttrType.Normal || type == AttrType.AttrType_Damage) && percent)
                    continue;
                if ((type == AttrType.Expand || type == AttrType.AttrType_Growup) && !percent)
                    continue;
                list.Add(new AttrStructTemp(id, hero.GetValue(id)));
            }
            return list;
        }
    }
}
