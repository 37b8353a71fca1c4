using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The heroes war: the cities (owner, mark) of the war info, the player's team in each city
    /// (heroes, fight, cooldown) and the city being looked at.
    /// </summary>
    public partial class HeroesWarModel
    {
        private readonly Dictionary<int, CityHeroInfo> m_cityHeroes = new Dictionary<int, CityHeroInfo>();

        /// <summary>Every city of the war, as the war info gave them.</summary>
        public List<CityInfo> CityInfos = new List<CityInfo>();
        /// <summary>City the player looks at.</summary>
        public int _City;
        /// <summary>The team being set up (hero template ids, 0 for an empty slot).</summary>
        public int[] _Buddy;
        /// <summary>The last team comparison (the player's heroes against the opponent's).</summary>
        public C2SHeroesWarCompareFightResponse _MergeInfo;
        /// <summary>Both sides of the fight being loaded: the player first, the opponent second.</summary>
        public List<HeroesWarPlayer> _LoadingPlayerInfo;
        /// <summary>A rank change still to be shown on the city screen, or null.</summary>
        public HeroesWarScoreInfo _HeroesWarScoreResult;
        /// <summary>The battle reports of the last report request.</summary>
        public List<BattleRecords> _AllBattleRecords = new List<BattleRecords>();
        /// <summary>The rank list of the city last asked for, and the player's own place in it.</summary>
        public List<RankItem2> RankList = new List<RankItem2>();
        public RankItem2 LocalRankItemInfo;

        private HeroesWarInfo m_warInfo;

        /// <summary>
        /// The war state (fights made and bought, the player's city teams); setting it takes the
        /// city teams from it.
        /// </summary>
        public HeroesWarInfo WarInfo
        {
            get { return m_warInfo; }
            set
            {
                m_warInfo = value;
                SetCityHeroInfos(value != null ? value.city_hero_info : null);
            }
        }

        /// <summary>The cities of a state of the map.</summary>
        public List<CityInfo> GetStateCities(int stateId)
        {
            List<CityInfo> list = new List<CityInfo>();
            if (CityInfos == null)
                return list;
            foreach (CityInfo c in CityInfos)
            {
                Tableload.StrucCTblHerosWarMap row = DataLayer.Instance.heroesWarData.GetCityInfo(c.city_id);
                if (row != null && row.m_nStateID == stateId)
                    list.Add(c);
            }
            return list;
        }

        /// <summary>How many cities of a state are held by a player.</summary>
        public int GetOnLineCount(int stateId)
        {
            int count = 0;
            foreach (CityInfo c in GetStateCities(stateId))
            {
                if (c.owner != null)
                    count++;
            }
            return count;
        }

        /// <summary>How many players of a guild stand in the rank list of the city (0 for no guild).</summary>
        public int GuildCount(long guildId)
        {
            if (guildId == 0 || RankList == null)
                return 0;
            int count = 0;
            foreach (RankItem2 item in RankList)
            {
                ProfileItem p = item != null ? GetStrValue(PlayerAttrID.dynamic_guild_id, item.profile) : null;
                if (p != null && p.int_value == guildId)
                    count++;
            }
            return count;
        }

        /// <summary>Both sides of the fight about to load: the player, then the opponent.</summary>
        public void SetLoadingPlayerInfo(HeroesWarPlayer self, HeroesWarPlayer other)
        {
            _LoadingPlayerInfo = new List<HeroesWarPlayer> { self, other };
        }

        /// <summary>The reports of a city's fights.</summary>
        public void SetBattleRecrods(List<BattleRecord> records)
        {
            SetRecords(records, HeroesWarReportType.City);
        }

        /// <summary>The reports of the player's own fights.</summary>
        public void SetPlayerBattleRecords(List<BattleRecord> records)
        {
            SetRecords(records, HeroesWarReportType.Player);
        }

        private void SetRecords(List<BattleRecord> records, HeroesWarReportType type)
        {
            _AllBattleRecords = new List<BattleRecords>();
            if (records == null)
                return;
            foreach (BattleRecord r in records)
                _AllBattleRecords.Add(new BattleRecords(r, type));
        }

        public CityInfo GetSateCityInfo(int cityId)
        {
            return CityInfos != null ? CityInfos.Find(c => c.city_id == cityId) : null;
        }

        /// <summary>The cities the guild marked (the others lose their mark).</summary>
        public void SetCityMark(List<int> markedCities)
        {
            if (CityInfos == null)
                return;
            foreach (CityInfo c in CityInfos)
                c.marked = markedCities != null && markedCities.Contains(c.city_id);
        }

        /// <summary>The profile item of an attribute, or null when the profile lacks it.</summary>
        public ProfileItem GetStrValue(PlayerAttrID id, PlayerProfile profile)
        {
            if (profile == null || profile.profile_items == null)
                return null;
            return profile.profile_items.Find(p => p.ID == (int)id);
        }

        public void SetCityHeroInfos(IEnumerable<CityHeroInfo> infos)
        {
            m_cityHeroes.Clear();
            if (infos == null)
                return;
            foreach (CityHeroInfo info in infos)
                m_cityHeroes[info.city_id] = info;
        }

        public void SetCityHeroInfo(CityHeroInfo info)
        {
            if (info != null)
                m_cityHeroes[info.city_id] = info;
        }

        /// <summary>The player's team in a city, or null.</summary>
        public CityHeroInfo GetCityHeroInfo(int cityId)
        {
            CityHeroInfo info;
            m_cityHeroes.TryGetValue(cityId, out info);
            return info;
        }

        /// <summary>The team's fight after a battle in the city.</summary>
        public void UpdateCityHeroInfo(int cityId, int fightScore)
        {
            CityHeroInfo info = GetCityHeroInfo(cityId);
            if (info != null)
                info.fight_score = fightScore;
        }

        /// <summary>The city's cooldown was bought off.</summary>
        public void ClearCityCD(int cityId)
        {
            CityHeroInfo info = GetCityHeroInfo(cityId);
            if (info != null)
                info.reset_timestamp = 0;
        }

        /// <summary>
        /// Whether a hero is taken: in the team being set up (tempBuddies) or in the team of
        /// another city.
        /// </summary>
        public bool IsOnMatrix(int cityId, int templateId, int[] tempBuddies)
        {
            if (templateId == 0)
                return false;
            if (tempBuddies != null && System.Array.IndexOf(tempBuddies, templateId) >= 0)
                return true;
            foreach (CityHeroInfo info in m_cityHeroes.Values)
            {
                if (info.city_id != cityId && info.heroes != null && info.heroes.Contains(templateId))
                    return true;
            }
            return false;
        }
    }
}
