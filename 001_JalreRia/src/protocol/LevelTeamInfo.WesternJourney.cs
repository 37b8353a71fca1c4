// Protocol contracts: the western journey state that the level team info reply carries.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    public partial class LevelTeamInfo
    {
        /// <summary>Western journey fights made today.</summary>
        [ProtoMember(3)]
        public int today_battle_times { get; set; }

        /// <summary>The western journey copies (either difficulty) the player has passed.</summary>
        [ProtoMember(4)]
        public List<int> passed_copies { get; } = new List<int>();
    }
}
