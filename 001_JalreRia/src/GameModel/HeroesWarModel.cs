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
