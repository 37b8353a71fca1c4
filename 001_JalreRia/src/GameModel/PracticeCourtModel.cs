using System.Collections.Generic;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.practiceCourtModel: the skill damage the heroes
    /// dealt on the practice court, and the rows the damage detail panel shows from it.
    /// </summary>
    public partial class PracticeCourtModel
    {
        /// <summary>One row of the damage panel: one skill of one hero.</summary>
        public partial class HeroDamageRowData
        {
            public string heroName;
            public int heroTempId;
            public string AtlasPath;
            public string iconPath;
            public int useSkillTime;
            public long allSkillDamage;
            public long averageSkillDamage;
            // Share of all heroes' damage, 0..1.
            public float damagePercent;
        }

        // Hero name -> template id, for every hero that dealt damage.
        private Dictionary<string, int> m_heroInfoDic = new Dictionary<string, int>();
        // Recorded damage, one entry per hero and skill icon.
        private List<HeroDamageRowData> m_records = new List<HeroDamageRowData>();

        /// <summary>Total damage of all heroes, as of the last UpdateHeroDamageRowData.</summary>
        public long allHeroDamage;
        /// <summary>The rows, by damage (highest first), as of the last UpdateHeroDamageRowData.</summary>
        public List<HeroDamageRowData> allHeroDamageRowList = new List<HeroDamageRowData>();

        /// <summary>Records one use of a hero's skill and the damage it dealt.</summary>
        public void AddSkillDamage(string heroName, int heroTempId, string atlasPath, string iconPath, long damage)
        {
            m_heroInfoDic[heroName] = heroTempId;
            HeroDamageRowData rec = m_records.Find(r => r.heroName == heroName && r.iconPath == iconPath);
            if (rec == null)
            {
                rec = new HeroDamageRowData();
                rec.heroName = heroName;
                rec.heroTempId = heroTempId;
                rec.AtlasPath = atlasPath;
                rec.iconPath = iconPath;
                m_records.Add(rec);
            }
            rec.useSkillTime++;
            rec.allSkillDamage += damage;
        }

        /// <summary>Rebuilds the rows, the total and each row's average and share.</summary>
        public void UpdateHeroDamageRowData()
        {
            allHeroDamage = 0;
            foreach (HeroDamageRowData rec in m_records)
            {
                allHeroDamage += rec.allSkillDamage;
            }
            allHeroDamageRowList.Clear();
            foreach (HeroDamageRowData rec in m_records)
            {
                rec.averageSkillDamage = rec.useSkillTime > 0 ? rec.allSkillDamage / rec.useSkillTime : 0;
                rec.damagePercent = allHeroDamage > 0 ? (float)rec.allSkillDamage / allHeroDamage : 0f;
                allHeroDamageRowList.Add(rec);
            }
            allHeroDamageRowList.Sort((a, b) => b.allSkillDamage.CompareTo(a.allSkillDamage));
        }

        public Dictionary<string, int> GetHeroInfoDic()
        {
            return m_heroInfoDic;
        }

        /// <summary>The template id of the named hero, or -1 when no such hero dealt damage.</summary>
        public int GetSelectHeroTempID(string name)
        {
            int tempId;
            if (name != null && m_heroInfoDic.TryGetValue(name, out tempId))
            {
                return tempId;
            }
            return -1;
        }

        /// <summary>A hero's damage over all its skills and its share of all heroes' damage.</summary>
        public void GetSingleHeroAllDamage(string name, out long damage, out float percent)
        {
            damage = 0;
            long all = 0;
            foreach (HeroDamageRowData rec in m_records)
            {
                all += rec.allSkillDamage;
                if (rec.heroName == name)
                {
                    damage += rec.allSkillDamage;
                }
            }
            percent = all > 0 ? (float)damage / all : 0f;
        }

        /// <summary>Drops the recorded damage and the rows; the heroes stay listed.</summary>
        public void ClearHeroDamageRowData()
        {
            m_records.Clear();
            allHeroDamageRowList.Clear();
            allHeroDamage = 0;
        }

        /// <summary>Drops everything: damage, rows and heroes.</summary>
        public void Clear()
        {
            ClearHeroDamageRowData();
            m_heroInfoDic.Clear();
        }
    }
}
