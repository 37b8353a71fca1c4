using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// The entity templates: heroes, monsters and npcs from the Buddy table, and the hero cards
    /// from the BuddyJh table. A hero is a Buddy row that has a BuddyJh row of the same id.
    /// </summary>
    public partial class EntityTempData
    {
        Dictionary<int, BuddyJH> m_dicBuddyJh;
        Dictionary<int, HeroTplData> m_dicHero;
        readonly Dictionary<int, HeroTplData> m_dicEntity = new Dictionary<int, HeroTplData>();

        /// <summary>Every hero card, by template id.</summary>
        public Dictionary<int, BuddyJH> GetBuddyJhList()
        {
            if (m_dicBuddyJh == null)
            {
                m_dicBuddyJh = new Dictionary<int, BuddyJH>();
                foreach (KeyValuePair<int, StrucCTblBuddyJh> kv in tablemgr.Instance.g_oTblBuddyJh.m_hTblBuddyJh)
                {
                    m_dicBuddyJh[kv.Key] = new BuddyJH(kv.Value);
                }
            }
            return m_dicBuddyJh;
        }

        /// <summary>The hero card of the template, or null.</summary>
        public BuddyJH GetBuddyJhByTplID(int tplId)
        {
            BuddyJH jh;
            GetBuddyJhList().TryGetValue(tplId, out jh);
            return jh;
        }

        /// <summary>The hero card of the template (null when none), and whether there is one.</summary>
        public bool GetBuddyLanguage(int tplId, out BuddyJH jh)
        {
            jh = GetBuddyJhByTplID(tplId);
            return jh != null;
        }

        /// <summary>The hero cards shown in the hero lists, by template id.</summary>
        public Dictionary<int, BuddyJH> GetBuddyDisplayIdList()
        {
            Dictionary<int, BuddyJH> shown = new Dictionary<int, BuddyJH>();
            foreach (KeyValuePair<int, BuddyJH> kv in GetBuddyJhList())
            {
                if (kv.Value.bDisplay)
                {
                    shown.Add(kv.Key, kv.Value);
                }
            }
            return shown;
        }

        /// <summary>Every hero template, by template id.</summary>
        public Dictionary<int, HeroTplData> GetHeroList()
        {
            if (m_dicHero == null)
            {
                m_dicHero = new Dictionary<int, HeroTplData>();
                foreach (int id in GetBuddyJhList().Keys)
                {
                    HeroTplData tpl = ParseMonsterData(id);
                    if (tpl != null)
                    {
                        m_dicHero[id] = tpl;
                    }
                }
            }
            return m_dicHero;
        }

        /// <summary>The hero template, or null when the id is not a hero's.</summary>
        public HeroTplData GetheroTempData(int tplId)
        {
            HeroTplData tpl;
            GetHeroList().TryGetValue(tplId, out tpl);
            return tpl;
        }

        /// <summary>The template of any entity (monster, npc or hero) of the Buddy table, or null.</summary>
        public HeroTplData ParseMonsterData(int tplId)
        {
            HeroTplData tpl;
            if (!m_dicEntity.TryGetValue(tplId, out tpl))
            {
                StrucCTblBuddy row = tablemgr.Instance.g_oTblBuddy.Get(tplId);
                if (row == null)
                {
                    return null;
                }
                tpl = new HeroTplData(row);
                m_dicEntity.Add(tplId, tpl);
            }
            return tpl;
        }

        public HeroTplData GetMonsterBuddyData(int tplId)
        {
            return ParseMonsterData(tplId);
        }

        public EntityTplData GetEntityTempByID(int tplId)
        {
            return ParseMonsterData(tplId);
        }

        /// <summary>The name key of the entity, or "".</summary>
        public string GetHeroName(int tplId)
        {
            BuddyJH jh = GetBuddyJhByTplID(tplId);
            if (jh != null)
            {
                return jh.strName;
            }
            EntityTplData tpl = ParseMonsterData(tplId);
            return tpl == null ? "" : tpl.strName;
        }

        /// <summary>Whether the skill is some hero's joint (heti) skill.</summary>
        public bool IsHetiSkill(int skillId)
        {
            foreach (KeyValuePair<int, StrucCTblBuddy> kv in tablemgr.Instance.g_oTblBuddy.m_hTblBuddy)
            {
                if (kv.Value.m_nSkillHeti != 0 && kv.Value.m_nSkillHeti == skillId)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
