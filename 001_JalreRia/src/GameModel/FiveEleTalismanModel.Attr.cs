using System.Collections.Generic;
using GameData;
using Tableload;

namespace GameModel
{
    // The talismans' attributes as the talisman screens show them.
    public partial class FiveEleTalismanModel
    {
        /// <summary>The two headline attributes of a talisman, shown apart from the rest.</summary>
        public AttrID _firstAttr = AttrID.ATTR_ATK;
        public AttrID _secondAttr = AttrID.ATTR_HP;

        private static void AddAttrs(Dictionary<int, int> attrs, string strAttr)
        {
            foreach (int[] kv in TableText.IntGroups(strAttr))
            {
                if (kv.Length < 2)
                    continue;
                int sum;
                attrs.TryGetValue(kv[0], out sum);
                attrs[kv[0]] = sum + kv[1];
            }
        }

        /// <summary>
        /// The attributes (id to value) of an element's talisman at a level and star: the level's
        /// row plus the star's row; the two headline attributes are always there (0 when none).
        /// </summary>
        public Dictionary<int, int> GetFiveEleAttrDic(FiveElements ele, int level, int star)
        {
            Dictionary<int, int> attrs = new Dictionary<int, int>();
            attrs[(int)_firstAttr] = 0;
            attrs[(int)_secondAttr] = 0;
            StrucCTblMasterWuXingLuLevel lv = DataLayer.Instance.fiveEleTalismanData.GetWuxingLevelInfo(ele, level);
            if (lv != null)
                AddAttrs(attrs, lv.m_strAttr);
            StrucCTblMasterWuXingLuStar st = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(ele, star);
            if (st != null)
                AddAttrs(attrs, st.m_strAttr);
            return attrs;
        }

        /// <summary>The attributes the study gives at a level: study levels 1 to level, summed.</summary>
        public Dictionary<int, int> GetAccEleStudy(int studyLevel)
        {
            Dictionary<int, int> attrs = new Dictionary<int, int>();
            for (int i = 1; i <= studyLevel; i++)
            {
                StrucCTblMasterWuXingLuStudy row = DataLayer.Instance.fiveEleTalismanData.GetWuxingStudyInfo(i);
                if (row != null)
                    AddAttrs(attrs, row.m_strAttr);
            }
            return attrs;
        }

        /// <summary>Language key of the element's talisman name.</summary>
        public string GetEleTalismanName(FiveElements ele)
        {
            return string.Format("key_FiveEleTalisman_name_{0}", (int)ele);
        }

        /// <summary>Sprite of the element's talisman in the talisman atlas.</summary>
        public string GetEleTalismanIcon(FiveElements ele)
        {
            return string.Format("icon_wuxing_fabao0{0}", (int)ele);
        }
    }
}
