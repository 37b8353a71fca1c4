/*
 * Holds another player's profile items by attribute id and reads them back as numbers or text,
 * returning 0 or "" for an absent attribute.
 */
using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>Another player's profile (name, level, section...), read as the player's own is.</summary>
    public partial class BriefPlayerData
    {
        private readonly Dictionary<int, ProfileItem> m_attrs = new Dictionary<int, ProfileItem>();

        public long playerId;

        public BriefPlayerData(long id, PlayerProfile profile)
        {
            playerId = id;
            // A null profile leaves the map empty, so every getter returns 0 or "".
            if (profile == null)
                return;
            foreach (ProfileItem item in profile.profile_items)
                m_attrs[item.ID] = item;
        }

        public long GetPlayerAttrInt64(PlayerAttrID id)
        {
            ProfileItem item;
            return m_attrs.TryGetValue((int)id, out item) ? item.int_value : 0;
        }

        public int GetPlayerAttrInt(PlayerAttrID id)
        {
            // This is a narrowing cast from the stored long, so values outside int range do not
            // survive it.
            return (int)GetPlayerAttrInt64(id);
        }

        public string GetPlayerAttrString(PlayerAttrID id)
        {
            ProfileItem item;
            return m_attrs.TryGetValue((int)id, out item) && item.str_value != null ? item.str_value : "";
        }
    }
}
