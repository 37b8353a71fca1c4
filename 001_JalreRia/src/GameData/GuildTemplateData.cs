using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// The guild tables: levels (GuildLevel), donations (GuildDonate, GuildDonateLevel), icons,
    /// guild and member skills (GuildSkill, GuildPlayerSkill, one row a level), and the guild
    /// settings (Data/settings/guild.json).
    /// </summary>
    public partial class GuildTemplateData
    {
        /// <summary>The guild settings as the file holds them.</summary>
        public class Values
        {
            /// <summary>Activity value of each treasure activity type (index = type).</summary>
            public List<int> activityValues = new List<int>();
            /// <summary>Drop id of each treasure reward type (index = type).</summary>
            public List<int> rewardsTypeDropIDs = new List<int>();
            public int extraBoxesLimit;
            /// <summary>Donation counts that give a box, and the box's reward string by count.</summary>
            public Dictionary<string, string> donateCountRewards = new Dictionary<string, string>();
        }

        Values m_values;

        Values V
        {
            get { return m_values ?? (m_values = SettingsFile.Read<Values>("guild")); }
        }

        static int At(List<int> list, int index)
        {
            return list != null && index >= 0 && index < list.Count ? list[index] : 0;
        }

        public int GetActivityValue(int type)
        {
            return At(V.activityValues, type);
        }

        public int GetRewardsTypeDropID(int type)
        {
            return At(V.rewardsTypeDropIDs, type);
        }

        public int GetExtraBoxesLimit()
        {
            return V.extraBoxesLimit;
        }

        /// <summary>The donation counts that give a box, ascending.</summary>
        public List<int> GetGuildDonateCountRewards()
        {
            List<int> counts = new List<int>();
            foreach (string key in V.donateCountRewards.Keys)
            {
                int count;
                if (int.TryParse(key, out count))
                {
                    counts.Add(count);
                }
            }
            counts.Sort();
            return counts;
        }

        /// <summary>The reward string of the box at the donation count, or "".</summary>
        public string GetGuildDonateCountRewards(int count)
        {
            string reward;
            return V.donateCountRewards.TryGetValue(count.ToString(), out reward) ? reward : "";
        }

        public GuildLevel GetGuildLevelByLevel(int level)
        {
            StrucCTblGuildLevel row = tablemgr.Instance.g_oTblGuildLevel.Get(level);
            if (row == null)
            {
                return null;
            }
            return new GuildLevel { nLevel = level, nNeedExp = row.m_nNeedExp, nMemberLimit = row.m_nMemberLimit, nCoins = row.m_nCoins };
        }

        public GuildIcon GetGuildIconByIndex(int index)
        {
            StrucCTblGuildIcon row = tablemgr.Instance.g_oTblGuildIcon.Get(index);
            if (row == null)
            {
                return null;
            }
            return new GuildIcon { nIndex = index, sAtlas = row.m_strAtlas ?? "", sIcon = row.m_strIcon ?? "" };
        }

        /// <summary>The donation of the kind, or null.</summary>
        public GuildDonate GetGuildDonateByType(EnDiscussType type)
        {
            StrucCTblGuildDonate row = tablemgr.Instance.g_oTblGuildDonate.Get((int)type);
            if (row == null)
            {
                return null;
            }
            GuildDonate donate = new GuildDonate { nType = row.m_nID, strConsume = row.m_strConsume ?? "", rewards = row.m_strRewards ?? "", randomRewards = row.m_strRandomRewards ?? "" };
            ItemData cost = RewardData.GetItemData(donate.strConsume);
            if (cost != null)
            {
                donate.nConsumeItemId = cost.m_nItemID;
                donate.nConsumeItemCount = cost.count;
            }
            return donate;
        }

        /// <summary>The donations of kinds 1 to count that exist, in kind order.</summary>
        public List<GuildDonate> GetGuildDonates(int count)
        {
            List<GuildDonate> list = new List<GuildDonate>();
            for (int type = 1; type <= count; type++)
            {
                GuildDonate donate = GetGuildDonateByType((EnDiscussType)type);
                if (donate != null)
                {
                    list.Add(donate);
                }
            }
            return list;
        }

        /// <summary>What the donation of the kind gives.</summary>
        public List<ItemData> GetDonateRewards(EnDiscussType type)
        {
            GuildDonate donate = GetGuildDonateByType(type);
            return donate == null ? new List<ItemData>() : RewardData.GetListItems(donate.rewards);
        }

        public StrucCTblGuildDonateLevel GetTblGuildDonateLevel(int level)
        {
            return tablemgr.Instance.g_oTblGuildDonateLevel.Get(level);
        }

        /// <summary>The highest donation (technology) level.</summary>
        public int GetTblGuildMaxLevel()
        {
            int max = 0;
            foreach (int level in tablemgr.Instance.g_oTblGuildDonateLevel.m_hTblGuildDonateLevel.Keys)
            {
                max = System.Math.Max(max, level);
            }
            return max;
        }

        /// <summary>The guild skill at the level, or null.</summary>
        public GuildSkillLevel GetGuildSkill(int skillId, int level)
        {
            List<StrucCTblGuildSkill> rows = tablemgr.Instance.g_oTblGuildSkill.Get(skillId);
            StrucCTblGuildSkill row = rows == null ? null : rows.Find(r => r.m_nLevel == level);
            if (row == null)
            {
                return null;
            }
            return new GuildSkillLevel { nId = skillId, nLevel = level, nGuildLevel = row.m_nGuildLevel, nNeedGold = row.m_nNeedGold, strName = row.m_strName ?? "" };
        }

        /// <summary>The highest level of the guild skill that a guild of the level may study.</summary>
        public int GetSkillLevelMaxLimit(int skillId, int guildLevel)
        {
            int max = 0;
            List<StrucCTblGuildSkill> rows = tablemgr.Instance.g_oTblGuildSkill.Get(skillId);
            if (rows != null)
            {
                rows.ForEach(r => { if (r.m_nGuildLevel <= guildLevel) max = System.Math.Max(max, r.m_nLevel); });
            }
            return max;
        }

        /// <summary>The member skill at the level, or null.</summary>
        public GuildPlayerSkillLevel GetGuildPlayerSkill(int skillId, int level)
        {
            List<StrucCTblGuildPlayerSkill> rows = tablemgr.Instance.g_oTblGuildPlayerSkill.Get(skillId);
            StrucCTblGuildPlayerSkill row = rows == null ? null : rows.Find(r => r.m_nLevel == level);
            if (row == null)
            {
                return null;
            }
            GuildPlayerSkillLevel skill = new GuildPlayerSkillLevel
            {
                nId = skillId, nLevel = level, nTrainLevel = row.m_nTrainLevel,
                strName = row.m_strName ?? "", strDesc = row.m_strDesc ?? "", strIcon = row.m_strIcon ?? "",
                attrDic = EquipTplData.AttrDic(row.m_strAttr),
            };
            foreach (ItemData item in RewardData.GetListItems(row.m_strConsume))
            {
                skill.consumeList.Add(new ConsumeItem { id = item.m_nItemID, count = (int)item.count });
            }
            return skill;
        }

        /// <summary>The highest member skill level that the training level allows (0 when none).</summary>
        public int GetPlayerSkillMaxLevelByTraningLevel(int skillId, int trainLevel)
        {
            int max = 0;
            List<StrucCTblGuildPlayerSkill> rows = tablemgr.Instance.g_oTblGuildPlayerSkill.Get(skillId);
            if (rows != null)
            {
                rows.ForEach(r => { if (r.m_nTrainLevel <= trainLevel) max = System.Math.Max(max, r.m_nLevel); });
            }
            return max;
        }

        /// <summary>The name key of a member skill (its first level's), or "".</summary>
        public string GetGuildSkillNameById(int skillId)
        {
            List<StrucCTblGuildPlayerSkill> rows = tablemgr.Instance.g_oTblGuildPlayerSkill.Get(skillId);
            return rows == null || rows.Count == 0 ? "" : rows[0].m_strName ?? "";
        }

        public string GetGuildTechName(EnGuildTechType type)
        {
            return "key_guild_tech_" + (int)type;
        }

        public string GetPositionDescByType(EnPositionType type)
        {
            return "key_guild_position_" + (int)type;
        }

        public string GetGuildNoticeByType(int type)
        {
            return "key_guild_notice_" + type;
        }
    }
}
