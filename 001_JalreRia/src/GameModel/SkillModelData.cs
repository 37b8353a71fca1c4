using System.Collections.Generic;
using GameData;
using Global;
using protocol;
using Tableload;

namespace GameModel
{
    /// <summary>One skill of a hero: its id, level and configuration.</summary>
    public partial class SkillData
    {
        public int skill_id;
        /// <summary>The owning hero's guid; 0 for a hero the player does not own.</summary>
        public long hero_guid;
        public int level;
        public SkillLevelBaseData levelBaseData;

        public int SkillLevel
        {
            get { return level; }
        }

        public string Icon
        {
            get { return levelBaseData != null ? levelBaseData.configData.m_strUIIcon ?? "" : ""; }
        }

        public string IconAtlas
        {
            get { return levelBaseData != null ? levelBaseData.configData.m_strUIAtlas ?? "" : ""; }
        }

        /// <summary>
        /// The skill's description at the level: its text with the damage there (the owner's
        /// attack times the level's percent, in 1/10000, plus its flat value).
        /// </summary>
        public string GetSkillDescription(int atLevel)
        {
            if (levelBaseData == null)
            {
                return "";
            }
            string text = DataLayer.Instance.languageData.GetLanguageText(levelBaseData.configData.m_strLanguageDescription);
            SkillLevelDevelop develop = DataLayer.Instance.skillLevelTplata.GetSkillLevelDevelop(levelBaseData.configData.m_nDevelopID, atLevel);
            if (develop == null)
            {
                return text;
            }
            long attack = 0;
            HeroAttr hero = hero_guid != 0 ? ModelLayer.Instance.heroModel.FindHeroByGuid(hero_guid) : null;
            if (hero != null)
            {
                attack = hero.GetValue((int)AttrID.ATTR_ATK);
            }
            return string.Format(text, attack * develop.s_percent / 10000 + develop.s_value);
        }
    }

    /// <summary>
    /// Client model behind ModelLayer.Instance.skillModelData: the skill levels of each hero, by
    /// hero guid, from the skills the buddy responses carry (SkillDetailInfo).
    /// </summary>
    public partial class SkillModelData
    {
        // skill levels by hero guid, then by skill id
        private readonly Dictionary<long, Dictionary<int, int>> m_levels = new Dictionary<long, Dictionary<int, int>>();

        public SkillModelData()
        {
            ModelLayer.Listen<List<SkillDetailInfo>>(DgMsgID.NewSkillPush, UpdateSkills);
        }

        public void UpdateSkills(List<SkillDetailInfo> list)
        {
            if (list == null)
            {
                return;
            }
            foreach (SkillDetailInfo info in list)
            {
                UpdateSkills(info);
            }
        }

        /// <summary>Stores the levels of the hero's skills that the info holds.</summary>
        public void UpdateSkills(SkillDetailInfo info)
        {
            if (info == null || info.guid == 0)
            {
                return;
            }
            Dictionary<int, int> levels;
            if (!m_levels.TryGetValue(info.guid, out levels))
            {
                levels = new Dictionary<int, int>();
                m_levels[info.guid] = levels;
            }
            foreach (SkillItemInfo s in info.skills)
            {
                levels[s.skill_id] = s.level;
            }
        }

        /// <summary>The skill's level for the hero; 0 when not known.</summary>
        public int GetSkillLevel(long heroGuid, int skillId)
        {
            Dictionary<int, int> levels;
            int level;
            if (m_levels.TryGetValue(heroGuid, out levels) && levels.TryGetValue(skillId, out level))
            {
                return level;
            }
            return 0;
        }

        /// <summary>The skill ids of the hero template (the Buddy table's skill map, "id;id").</summary>
        public List<int> GetTemplateSkillIds(int templateId)
        {
            List<int> ids = new List<int>();
            StrucCTblBuddy row = tablemgr.Instance.g_oTblBuddy.Get(templateId);
            if (row == null || string.IsNullOrEmpty(row.m_strSkillMap))
            {
                return ids;
            }
            foreach (string part in row.m_strSkillMap.Split(';'))
            {
                int id;
                if (int.TryParse(part, out id) && id != 0 && !ids.Contains(id))
                {
                    ids.Add(id);
                }
            }
            return ids;
        }

        private SkillData MakeSkillData(long heroGuid, int skillId)
        {
            SkillLevelBaseData baseData = DataLayer.Instance.skillLevelTplata.GetSkillLevelBaseData(skillId);
            if (baseData == null)
            {
                return null;
            }
            SkillData data = new SkillData();
            data.skill_id = skillId;
            data.hero_guid = heroGuid;
            data.level = heroGuid != 0 ? GetSkillLevel(heroGuid, skillId) : 0;
            data.levelBaseData = baseData;
            return data;
        }

        /// <summary>
        /// The skills the hero screens show for the template: each skill of its skill map that the
        /// SkillLevel table knows, at the owned hero's level (level 0 when not owned).
        /// </summary>
        public List<SkillData> GetShowSkill(int templateId, long heroGuid)
        {
            List<SkillData> list = new List<SkillData>();
            foreach (int id in GetTemplateSkillIds(templateId))
            {
                SkillData data = MakeSkillData(heroGuid, id);
                if (data != null)
                {
                    list.Add(data);
                }
            }
            return list;
        }

        /// <summary>
        /// The skill of an owner: the owner is a hero guid, or a template id for a hero the player
        /// does not own. False (and null) when the owner has no such skill.
        /// </summary>
        public bool GetSkillData(long owner, int skillId, out SkillData data)
        {
            data = null;
            long guid = owner;
            int templateId = 0;
            HeroAttr hero = ModelLayer.Instance.heroModel.FindHeroByGuid(owner);
            if (hero != null)
            {
                templateId = hero.templateId;
            }
            else if (owner > 0 && owner <= int.MaxValue)
            {
                templateId = (int)owner;
                guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(templateId);
            }
            if (!GetTemplateSkillIds(templateId).Contains(skillId))
            {
                return false;
            }
            data = MakeSkillData(guid, skillId);
            return data != null;
        }
    }
}
