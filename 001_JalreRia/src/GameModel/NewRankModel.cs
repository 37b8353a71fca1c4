using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The ranking board last fetched: its entries, the player's own entry, and the profiles of
    /// the players seen on boards (looked up by player id).
    /// </summary>
    public partial class NewRankModel
    {
        private List<RankItem2> m_briefList = new List<RankItem2>();
        private readonly Dictionary<long, PlayerProfile> m_profiles = new Dictionary<long, PlayerProfile>();

        /// <summary>The player's own entry on the board last fetched (null when not on it).</summary>
        public RankItem2 playerItem;

        /// <summary>Takes a fetched board: the player's entry and the entries in rank order.</summary>
        public void SetBriefRankData(RankItem2 me, List<RankItem2> items)
        {
            playerItem = me;
            m_briefList = items != null ? new List<RankItem2>(items) : new List<RankItem2>();
            AddProfile(me);
            foreach (RankItem2 item in m_briefList)
                AddProfile(item);
        }

        public List<RankItem2> GetBriefList()
        {
            return m_briefList;
        }

        /// <summary>The profile item of a player seen on a board, or null.</summary>
        public ProfileItem GetProfile(long playerId, PlayerAttrID id)
        {
            PlayerProfile profile;
            if (!m_profiles.TryGetValue(playerId, out profile) || profile == null)
                return null;
            return profile.profile_items.Find(p => p.ID == (int)id);
        }

        private void AddProfile(RankItem2 item)
        {
            if (item != null && item.profile != null)
                m_profiles[item.id] = item.profile;
        }
    }
}
