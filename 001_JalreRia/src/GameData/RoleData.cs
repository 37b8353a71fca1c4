using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// Hero growth from the tables: stars (BuddyStar, per grade), break states (BuddyBreakState),
    /// breakthroughs (BuddyBreakthrough), trainings (BuddyLiLian), skill develop costs
    /// (BuddyDevelop) and talents (BuddyTalent).
    /// </summary>
    public partial class RoleData
    {
        /// <summary>The Item row of the id, or null.</summary>
        public StrucCTblItem GetItem(int itemId)
        {
            return tablemgr.Instance.g_oTblItem.Get(itemId);
        }

        /// <summary>The i-th "attrId;value" group of an attribute string ('|' between groups), or null.</summary>
        public int[] GetAttrValue(string strAttr, int index)
        {
            List<int[]> groups = TableText.IntGroups(strAttr);
            if (index < 0 || index >= groups.Count || groups[index].Length < 2)
            {
                return null;
            }
            return groups[index];
        }

        /// <summary>Bit number bit (1 = lowest) of value: 1 when set, else 0.</summary>
        public int GetBitInt64(long value, int bit)
        {
            if (bit < 1 || bit > 64)
            {
                return 0;
            }
            return (int)((value >> (bit - 1)) & 1L);
        }

        public int GetBitInt(int value, int bit)
        {
            return GetBitInt64((uint)value, bit);
        }

        /// <summary>The star rows of a grade, by star.</summary>
        public List<StrucCTblBuddyStar> GetBuddyStarsList(int grade)
        {
            List<StrucCTblBuddyStar> list = new List<StrucCTblBuddyStar>();
            foreach (StrucCTblBuddyStar row in tablemgr.Instance.g_oTblBuddyStar.m_hTblBuddyStar.Values)
            {
                if (row.m_nGrade == grade)
                {
                    list.Add(row);
                }
            }
            list.Sort((a, b) => a.m_nStar.CompareTo(b.m_nStar));
            return list;
        }

        /// <summary>The star row of a grade at the star, or null.</summary>
        public StrucCTblBuddyStar GetBuddyStarAttr(int star, int grade)
        {
            foreach (StrucCTblBuddyStar row in tablemgr.Instance.g_oTblBuddyStar.m_hTblBuddyStar.Values)
            {
                if (row.m_nStar == star && row.m_nGrade == grade)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The big stars shown at a star (small star index) of an entity type: the screens pass
        /// 1 (EntityType.HERO), whose stars are the BuddyStar rows; another type has none. 0 when
        /// no row has the star.
        /// </summary>
        public int GetCurIndexStar(int star, int entityType = (int)EntityType.HERO)
        {
            if (entityType != 0 && entityType != (int)EntityType.HERO)
            {
                return 0;
            }
            foreach (StrucCTblBuddyStar row in tablemgr.Instance.g_oTblBuddyStar.m_hTblBuddyStar.Values)
            {
                if (row.m_nStar == star)
                {
                    return row.m_nShowBigStar;
                }
            }
            return 0;
        }

        /// <summary>For each big star of the grade, the first star (small star index) that shows it.</summary>
        public Dictionary<int, int> GetStarByStarIndex(int grade)
        {
            Dictionary<int, int> bigToSmall = new Dictionary<int, int>();
            foreach (StrucCTblBuddyStar row in GetBuddyStarsList(grade))
            {
                if (!bigToSmall.ContainsKey(row.m_nShowBigStar))
                {
                    bigToSmall.Add(row.m_nShowBigStar, row.m_nStar);
                }
            }
            return bigToSmall;
        }

        /// <summary>How many stars past the start of the big star the hero is (0 when the big star is unknown).</summary>
        public int GetstarsIndex(int bigStar, int stars, int grade)
        {
            int start;
            if (!GetStarByStarIndex(grade).TryGetValue(bigStar, out start))
            {
                return 0;
            }
            return stars > start ? stars - start : 0;
        }

        /// <summary>The break state row of the state, or null.</summary>
        public StrucCTblBuddyBreakState GetTblBuddyBreakState(int state)
        {
            foreach (StrucCTblBuddyBreakState row in tablemgr.Instance.g_oTblBuddyBreakState.m_hTblBuddyBreakState.Values)
            {
                if (row.m_nState == state)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>Every break state row, by state.</summary>
        public List<StrucCTblBuddyBreakState> GetBuddyBreakStateList()
        {
            List<StrucCTblBuddyBreakState> list = new List<StrucCTblBuddyBreakState>(tablemgr.Instance.g_oTblBuddyBreakState.m_hTblBuddyBreakState.Values);
            list.Sort((a, b) => a.m_nState.CompareTo(b.m_nState));
            return list;
        }

        /// <summary>The breakthroughs of a break state, by level.</summary>
        public List<StrucCTblBuddyBreakthrough> GetStrucCTblBuddyBreakthroughs(int state)
        {
            List<StrucCTblBuddyBreakthrough> list = new List<StrucCTblBuddyBreakthrough>();
            foreach (StrucCTblBuddyBreakthrough row in tablemgr.Instance.g_oTblBuddyBreakthrough.m_hTblBuddyBreakthrough.Values)
            {
                if (row.m_nState == state)
                {
                    list.Add(row);
                }
            }
            list.Sort((a, b) => a.m_nBreakthroughLevel.CompareTo(b.m_nBreakthroughLevel));
            return list;
        }

        /// <summary>The breakthrough of a break state at the level, or null.</summary>
        public StrucCTblBuddyBreakthrough GetStrucCTblBuddyBreakthrough(int state, int level)
        {
            foreach (StrucCTblBuddyBreakthrough row in GetStrucCTblBuddyBreakthroughs(state))
            {
                if (row.m_nBreakthroughLevel == level)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>The attributes (id to value) that the breakthroughs of a state give up to the level, summed.</summary>
        public Dictionary<int, int> GetAccAttribute(int state, int level)
        {
            Dictionary<int, int> attrs = new Dictionary<int, int>();
            foreach (StrucCTblBuddyBreakthrough row in GetStrucCTblBuddyBreakthroughs(state))
            {
                if (row.m_nBreakthroughLevel > level)
                {
                    break;
                }
                foreach (int[] kv in TableText.IntGroups(row.m_strAttr))
                {
                    if (kv.Length >= 2)
                    {
                        int sum;
                        attrs.TryGetValue(kv[0], out sum);
                        attrs[kv[0]] = sum + kv[1];
                    }
                }
            }
            return attrs;
        }

        static bool ForHero(StrucCTblBuddyLiLian row, int templateId)
        {
            return row.m_nTemplateID == 0 || row.m_nTemplateID == templateId;
        }

        /// <summary>The training of the id if the hero has it (rows of template 0 serve every hero), else null.</summary>
        public StrucCTblBuddyLiLian GetStrucCTblBuddyLiLianInfo(int id, int templateId)
        {
            StrucCTblBuddyLiLian row = tablemgr.Instance.g_oTblBuddyLiLian.Get(id);
            return row != null && ForHero(row, templateId) ? row : null;
        }

        /// <summary>The trainings of a break state that the hero has, by id.</summary>
        public List<StrucCTblBuddyLiLian> GetStrucTblLilianList(int state, int templateId)
        {
            List<StrucCTblBuddyLiLian> list = new List<StrucCTblBuddyLiLian>();
            foreach (StrucCTblBuddyLiLian row in tablemgr.Instance.g_oTblBuddyLiLian.m_hTblBuddyLiLian.Values)
            {
                if (row.m_nState == state && ForHero(row, templateId))
                {
                    list.Add(row);
                }
            }
            list.Sort((a, b) => a.m_nID.CompareTo(b.m_nID));
            return list;
        }

        /// <summary>The cost (a reward string) of raising a skill of the develop id to the level, or "".</summary>
        public string GetDevelopConsume(int developId, int level)
        {
            List<StrucCTblBuddyDevelop> rows = tablemgr.Instance.g_oTblBuddyDevelop.Get(developId);
            if (rows != null)
            {
                foreach (StrucCTblBuddyDevelop row in rows)
                {
                    if (row.m_nLevel == level)
                    {
                        return row.m_strConsume ?? "";
                    }
                }
            }
            return "";
        }

        /// <summary>The talents of the ids, in order; an id without a row is left out.</summary>
        public List<BuddyTalenTpl> GetBuddyTalent(List<int> ids)
        {
            List<BuddyTalenTpl> list = new List<BuddyTalenTpl>();
            if (ids == null)
            {
                return list;
            }
            foreach (int id in ids)
            {
                StrucCTblBuddyTalent row = tablemgr.Instance.g_oTblBuddyTalent.Get(id);
                if (row != null)
                {
                    list.Add(new BuddyTalenTpl(row));
                }
            }
            return list;
        }
    }
}
