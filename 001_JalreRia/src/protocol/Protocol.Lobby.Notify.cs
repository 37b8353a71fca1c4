// Protocol contracts: the lobby's pushes (an invitation to a team, a match found).
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    /// <summary>Another player invites the player into his team room for a copy.</summary>
    [ProtoContract]
    public partial class S2CLobbyInviteNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long inviter_user_id { get; set; }

        [ProtoMember(2)]
        public string nickname { get; set; } = "";

        [ProtoMember(3)]
        public int level { get; set; }

        [ProtoMember(4)]
        public int fight_score { get; set; }

        [ProtoMember(5)]
        public int head_icon { get; set; }

        [ProtoMember(6)]
        public int matchmaking_id { get; set; }

        [ProtoMember(7)]
        public long room_id { get; set; }

        [ProtoMember(8)]
        public int copy_id { get; set; }
    }

    /// <summary>The matchmaking found the players of a match (the player among them), and the room of a lobby's match.</summary>
    [ProtoContract]
    public partial class S2CMatchmakingMatchedNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int matchmaking_id { get; set; }

        [ProtoMember(2)]
        public List<MatchedPlayer> players { get; } = new List<MatchedPlayer>();

        /// <summary>The lobby room the match put the player in (a lobby's match: the western journey's), else null.</summary>
        [ProtoMember(3)]
        public LobbyRoomInfo room_info { get; set; }
    }

    /// <summary>A player of the match found: his heroes in the match, his profile and heroes, whether a robot plays him.</summary>
    [ProtoContract]
    public partial class MatchedPlayer : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public LobbyRoomMember member { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public List<BuddyInfo> buddies { get; } = new List<BuddyInfo>();

        [ProtoMember(4)]
        public bool is_robot { get; set; }
    }
}
