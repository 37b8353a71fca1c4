using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>A state of the heroes war map: its own row and the ids of its cities.</summary>
    public partial class HeroesState
    {
        public StrucCTblHerosWarMap _state;
        public List<int> _cities = new List<int>();
    }

    /// <summary>
    /// The heroes war map (table HerosWarMap: a row a city, each in a state, m_nStateID; a state's
    /// own row has m_nCityID 0) and its rewards (HerosWarReward).
    /// </summary>
    public partial class HeroesWarData
    {
        IEnumerable<StrucCTblHerosWarMap> Rows
        {
            get { return tablemgr.Instance.g_oTblHerosWarMap.m_hTblHerosWarMap.Values; }
        }

        /// <summary>The city's row, or null.</summary>
        public StrucCTblHerosWarMap GetCityInfo(int cityId)
        {
            foreach (StrucCTblHerosWarMap row in Rows)
            {
                if (row.m_nCityID == cityId && cityId != 0)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>The row of the state that the city lies in, or null.</summary>
        public StrucCTblHerosWarMap GetStateInfo(int cityId)
        {
            StrucCTblHerosWarMap city = GetCityInfo(cityId);
            if (city == null)
            {
                return null;
            }
            foreach (StrucCTblHerosWarMap row in Rows)
            {
                if (row.m_nCityID == 0 && row.m_nStateID == city.m_nStateID)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>Every state with its cities, by state id.</summary>
        public List<HeroesState> GetAllStates()
        {
            Dictionary<int, HeroesState> states = new Dictionary<int, HeroesState>();
            foreach (StrucCTblHerosWarMap row in Rows)
            {
                HeroesState state;
                if (!states.TryGetValue(row.m_nStateID, out state))
                {
                    state = new HeroesState();
                    states.Add(row.m_nStateID, state);
                }
                if (row.m_nCityID == 0)
                {
                    state._state = row;
                }
                else
                {
                    state._cities.Add(row.m_nCityID);
                }
            }
            List<HeroesState> list = new List<HeroesState>();
            foreach (HeroesState state in states.Values)
            {
                if (state._state != null)
                {
                    state._cities.Sort();
                    list.Add(state);
                }
            }
            list.Sort((a, b) => a._state.m_nStateID.CompareTo(b._state.m_nStateID));
            return list;
        }

        /// <summary>The state after (bNext) or before the given one, wrapping around; null when there are none.</summary>
        public HeroesState GetNextHeroState(HeroesState current, bool bNext)
        {
            List<HeroesState> states = GetAllStates();
            if (states.Count == 0)
            {
                return null;
            }
            int index = current == null || current._state == null ? -1 : states.FindIndex(s => s._state.m_nStateID == current._state.m_nStateID);
            if (index < 0)
            {
                return states[0];
            }
            index = (index + (bNext ? 1 : -1) + states.Count) % states.Count;
            return states[index];
        }

        /// <summary>The two cities beside the city (left, right) from its m_strNearCities; empty when unknown.</summary>
        public int[] GetCurrentCityNear(int cityId)
        {
            StrucCTblHerosWarMap city = GetCityInfo(cityId);
            return city == null ? new int[0] : TableText.Ints(city.m_strNearCities).ToArray();
        }

        /// <summary>The rewards of the city, by rank.</summary>
        public List<StrucCTblHerosWarReward> GetCityAwards(int cityId)
        {
            List<StrucCTblHerosWarReward> list = new List<StrucCTblHerosWarReward>();
            foreach (StrucCTblHerosWarReward row in tablemgr.Instance.g_oTblHerosWarReward.m_hTblHerosWarReward.Values)
            {
                if (row.m_nCityID == cityId)
                {
                    list.Add(row);
                }
            }
            list.Sort((a, b) => a.m_nRank.CompareTo(b.m_nRank));
            return list;
        }

        /// <summary>The heroes war settings as Data/settings/heroeswar.json holds them.</summary>
        public class Values
        {
            /// <summary>The bonus (percent) of a guild with n members in a city, at index n; past the end the last.</summary>
            public List<int> countAddtion = new List<int>();
            /// <summary>The medal sprites of ranks 1 to 3.</summary>
            public List<string> rank3Icons = new List<string>();
        }

        Values m_values;

        Values V
        {
            get { return m_values ?? (m_values = SettingsFile.Read<Values>("heroeswar")); }
        }

        /// <summary>The bonus (percent) that a guild of count members in a city gets.</summary>
        public int GetCountAddtion(int count)
        {
            List<int> table = V.countAddtion;
            if (table.Count == 0 || count < 0)
            {
                return 0;
            }
            return table[System.Math.Min(count, table.Count - 1)];
        }

        /// <summary>The medal sprite of ranks 1 to 3, "" for the others.</summary>
        public string GetRank3Icon(int rank)
        {
            return rank >= 1 && rank <= V.rank3Icons.Count && rank <= 3 ? V.rank3Icons[rank - 1] : "";
        }
    }
}
