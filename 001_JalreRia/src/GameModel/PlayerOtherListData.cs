using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>The heroes of another player: each hero's attributes by its guid.</summary>
    public partial class OtherHeroAttrData
    {
        public Dictionary<long, Dictionary<int, int>> m_dictHeroAttr = new Dictionary<long, Dictionary<int, int>>();

        /// <summary>Takes a hero: its template (ATTR_tplID) and its attributes.</summary>
        public void SetHero(BuddyInfo buddy)
        {
            Dictionary<int, int> attrs = new Dictionary<int, int>();
            foreach (AttrItem a in buddy.buddy_attrs)
                attrs[a.id] = a.value;
            attrs[(int)GameData.AttrID.ATTR_tplID] = buddy.template_id;
            m_dictHeroAttr[buddy.guid] = attrs;
        }

        /// <summary>An attribute of a hero; 0 for an unknown hero or attribute.</summary>
        public int GetEntityAttrValue(long guid, GameData.AttrID id)
        {
            Dictionary<int, int> attrs;
            int value;
            if (m_dictHeroAttr.TryGetValue(guid, out attrs) && attrs.TryGetValue((int)id, out value))
                return value;
            return 0;
        }
    }

    /// <summary>Another player met (a match's opponent): his profile, his heroes, and whether he is a robot.</summary>
    public partial class PlayerCommonInfo
    {
        public bool bIsRobot;
        public BriefPlayerData playerData;
        public OtherHeroAttrData attrData = new OtherHeroAttrData();
    }

    /// <summary>The other players met, by user id.</summary>
    public partial class PlayerOtherListData
    {
        private readonly Dictionary<long, PlayerCommonInfo> m_players = new Dictionary<long, PlayerCommonInfo>();

        /// <summary>Takes (or refreshes) another player: profile, heroes and whether a robot plays him.</summary>
        public PlayerCommonInfo SetPlayer(long userId, PlayerProfile profile, IEnumerable<BuddyInfo> buddies, bool isRobot)
        {
            PlayerCommonInfo info = new PlayerCommonInfo();
            info.bIsRobot = isRobot;
            info.playerData = new BriefPlayerData(userId, profile);
            if (buddies != null)
            {
                foreach (BuddyInfo b in buddies)
                    info.attrData.SetHero(b);
            }
            m_players[userId] = info;
            return info;
        }

        /// <summary>The player met, or null when he is not known.</summary>
        public PlayerCommonInfo GetPlayerCommonInfo(long userId)
        {
            PlayerCommonInfo info;
            m_players.TryGetValue(userId, out info);
            return info;
        }
    }
}
