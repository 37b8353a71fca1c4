using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>A player asking to join the player's guild, as the guild's apply list shows him.</summary>
    public partial class GuildHandleData
    {
        public long nPlayerId;
        public string sNickName = "";
        public int nLevel;
        public int nFightScore;
        public MasterShowInfo _showInfo;
    }

    public partial class GuildMyModelData
    {
        /// <summary>The applications to the guild waiting for an answer.</summary>
        public List<GuildHandleData> _HandleInfo = new List<GuildHandleData>();

        /// <summary>The application of the player was answered: it leaves the list.</summary>
        public void RemoveHandlData(long playerId)
        {
            _HandleInfo.RemoveAll(h => h.nPlayerId == playerId);
        }
    }
}
