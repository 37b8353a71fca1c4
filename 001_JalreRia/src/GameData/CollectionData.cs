using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// The collection (hero book) tables: its levels (CollectionLevel, keyed by level), hero
    /// star rewards (CollectionBuddy), ties (CollectionTies, one row a level), tasks, relics and
    /// relic levels.
    /// </summary>
    public partial class CollectionData
    {
        static void AddAttrs(Dictionary<int, int> attrs, string strAttr)
        {
            foreach (int[] kv in TableText.IntGroups(strAttr))
            {
                if (kv.Length >= 2)
                {
                    int sum;
                    attrs.TryGetValue(kv[0], out sum);
                    attrs[kv[0]] = sum + kv[1];
                }
            }
        }

        /// <summary>The row of the collection level, or null.</summary>
        public StrucCTblCollectionLevel GetCTblCollectionLevel(int level)
        {
            return tablemgr.Instance.g_oTblCollectionLevel.Get(level);
        }

        /// <summary>The attributes (id to value) that the level gives.</summary>
        public Dictionary<int, int> GetCollectionLevelAttr(int level)
        {
            Dictionary<int, int> attrs = new Dictionary<int, int>();
            StrucCTblCollectionLevel row = GetCTblCollectionLevel(level);
            if (row != null)
            {
                AddAttrs(attrs, row.m_strAttr);
            }
            return attrs;
        }

        /// <summary>The attributes of levels 1 to level, summed.</summary>
        public Dictionary<int, int> GetAccCollectionAttr(int level)
        {
            Dictionary<int, int> attrs = new Dictionary<int, int>();
            foreach (KeyValuePair<int, StrucCTblCollectionLevel> kv in tablemgr.Instance.g_oTblCollectionLevel.m_hTblCollectionLevel)
            {
                if (kv.Key <= level)
                {
                    AddAttrs(attrs, kv.Value.m_strAttr);
                }
            }
            return attrs;
        }

        /// <summary>Every attribute that some collection level gives, in first-seen order by level.</summary>
        public List<AttrID> GetCollectionLevelAttrList()
        {
            List<int> levels = new List<int>(tablemgr.Instance.g_oTblCollectionLevel.m_hTblCollectionLevel.Keys);
            levels.Sort();
            List<AttrID> list = new List<AttrID>();
            foreach (int level in levels)
            {
                foreach (int[] kv in TableText.IntGroups(GetCTblCollectionLevel(level).m_strAttr))
                {
                    if (!list.Contains((AttrID)kv[0]))
                    {
                        list.Add((AttrID)kv[0]);
                    }
                }
            }
            return list;
        }

        /// <summary>The star reward row of a hero in the collection, or null.</summary>
        public StrucCTblCollectionBuddy GetCollectionBuddyInfo(int templateId, int star)
        {
            List<StrucCTblCollectionBuddy> rows = tablemgr.Instance.g_oTblCollectionBuddy.Get(templateId);
            if (rows != null)
            {
                foreach (StrucCTblCollectionBuddy row in rows)
                {
                    if (row.m_nStar == star)
                    {
                        return row;
                    }
                }
            }
            return null;
        }

        /// <summary>The collection tasks, by id.</summary>
        public List<StrucCTblCollectionTask> GetCollectionTaskList()
        {
            List<StrucCTblCollectionTask> list = new List<StrucCTblCollectionTask>(tablemgr.Instance.g_oTblCollectionTask.m_hTblCollectionTask.Values);
            list.Sort((a, b) => a.m_nID.CompareTo(b.m_nID));
            return list;
        }

        /// <summary>The levels of a tie, by level (empty for an unknown tie).</summary>
        public List<StrucCTblCollectionTies> GetCTblCollectionTies(int tiesId)
        {
            List<StrucCTblCollectionTies> levels = new List<StrucCTblCollectionTies>();
            List<StrucCTblCollectionTies> rows = tablemgr.Instance.g_oTblCollectionTies.Get(tiesId);
            if (rows != null)
            {
                levels.AddRange(rows);
                levels.Sort((a, b) => a.m_nLevel.CompareTo(b.m_nLevel));
            }
            return levels;
        }

        /// <summary>The tie at the level, or null.</summary>
        public StrucCTblCollectionTies GetCtblCollectionTiesinfo(int tiesId, int level)
        {
            foreach (StrucCTblCollectionTies row in GetCTblCollectionTies(tiesId))
            {
                if (row.m_nLevel == level)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>Every tie at its first level, by tie id.</summary>
        public List<StrucCTblCollectionTies> GetAllCollectionTies()
        {
            List<int> ids = new List<int>(tablemgr.Instance.g_oTblCollectionTies.m_hTblCollectionTies.Keys);
            ids.Sort();
            List<StrucCTblCollectionTies> list = new List<StrucCTblCollectionTies>();
            foreach (int id in ids)
            {
                List<StrucCTblCollectionTies> levels = GetCTblCollectionTies(id);
                if (levels.Count > 0)
                {
                    list.Add(levels[0]);
                }
            }
            return list;
        }

        /// <summary>The relics of a type, by id.</summary>
        public List<StrucCTblCollectionRelic> GetAllRelicByType(int type)
        {
            List<StrucCTblCollectionRelic> list = new List<StrucCTblCollectionRelic>();
            foreach (StrucCTblCollectionRelic row in tablemgr.Instance.g_oTblCollectionRelic.m_hTblCollectionRelic.Values)
            {
                if (row.m_nType == type)
                {
                    list.Add(row);
                }
            }
            list.Sort((a, b) => a.m_nID.CompareTo(b.m_nID));
            return list;
        }

        /// <summary>The relic levels, by level.</summary>
        public List<StrucCTblCollectionRelicLevel> GetCollectRelicLevelList()
        {
            List<StrucCTblCollectionRelicLevel> list = new List<StrucCTblCollectionRelicLevel>(tablemgr.Instance.g_oTblCollectionRelicLevel.m_hTblCollectionRelicLevel.Values);
            list.Sort((a, b) => a.m_nLevel.CompareTo(b.m_nLevel));
            return list;
        }

        /// <summary>The relic points that the level needs (0 for an unknown level).</summary>
        public int GetTotalRelicPoint(int level)
        {
            foreach (StrucCTblCollectionRelicLevel row in tablemgr.Instance.g_oTblCollectionRelicLevel.m_hTblCollectionRelicLevel.Values)
            {
                if (row.m_nLevel == level)
                {
                    return row.m_nPoint;
                }
            }
            return 0;
        }
    }
}
