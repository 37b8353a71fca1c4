// Protocol contracts: Lobby service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SLobbyCancelMatchRequest : IExtensible
    {
        /// <summary>
        /// Same unknown-field store as the other contracts; it is filled only when a message has
        /// tags this class lacks.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// room_type is tag 1 and room_id is tag 2, as in the start-match and watch-enter requests,
        /// but the leave request swaps them.
        /// </summary>
        [ProtoMember(1)]
        public int room_type { get; set; }

        [ProtoMember(2)]
        public long room_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyCancelMatchResponse : IExtensible
    {
        /// <summary>
        /// An empty reply; only its arrival carries information.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyChangeFightScoreLimitRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// force_limit_on is an int32, not a bool, so the contract does not restrict it to 0 and 1;
        /// fight_score_limit is sent alongside it.
        /// </summary>
        [ProtoMember(1)]
        public int force_limit_on { get; set; }

        [ProtoMember(2)]
        public int fight_score_limit { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyChangeFightScoreLimitResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyCreateLobbyRoomRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Creation carries the match mode, the power limit with its on flag, the room type and a
        /// name.
        /// </summary>
        [ProtoMember(1)]
        public int matchmaking_id { get; set; }

        [ProtoMember(2)]
        public int force_limit { get; set; }

        [ProtoMember(3)]
        public int force_limit_on { get; set; }

        [ProtoMember(4)]
        public int room_type { get; set; }

        /// <summary>
        /// The "" initializer means a decoded message that lacks room_name reads as an empty
        /// string, not null, because protobuf-net runs the initializer before filling fields.
        /// </summary>
        [ProtoMember(5)]
        public string room_name { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SLobbyCreateLobbyRoomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int matchmaking_id { get; set; }

        /// <summary>
        /// room_id is int64, matching the other room requests; room_info repeats it inside
        /// LobbyRoomInfo, and the contract does not force the two to agree.
        /// </summary>
        [ProtoMember(2)]
        public long room_id { get; set; }

        /// <summary>
        /// channel defaults to "" in the same way as room_name, so readers can test for emptiness
        /// without a null check.
        /// </summary>
        [ProtoMember(3)]
        public string channel { get; set; } = "";

        /// <summary>
        /// passport and passport_ex are two independent int64 values; either may be zero and thus
        /// absent on the wire.
        /// </summary>
        [ProtoMember(4)]
        public long passport { get; set; }

        [ProtoMember(5)]
        public long passport_ex { get; set; }

        /// <summary>
        /// room_info is null when the sender omits it, even though the scalar fields above may be
        /// set.
        /// </summary>
        [ProtoMember(6)]
        public LobbyRoomInfo room_info { get; set; }

        [ProtoMember(7)]
        public int voice_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyInviteRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Only the invitee is named; the room is not part of the request.
        /// </summary>
        [ProtoMember(1)]
        public long invitee_user_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyInviteResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyJoinLobbyRoomRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Joining by id sends room_id at tag 1 and matchmaking_id at tag 2.
        /// </summary>
        [ProtoMember(1)]
        public long room_id { get; set; }

        [ProtoMember(2)]
        public int matchmaking_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyJoinLobbyRoomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyKickRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The kick target is a single int64 user id; the room is not named.
        /// </summary>
        [ProtoMember(1)]
        public long user_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyKickResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyLeaveLobbyRoomRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// room_id is tag 1 and room_type is tag 2 here, the reverse of the cancel, start-match and
        /// watch-enter requests. Shared builder code must not reuse one layout for all of them.
        /// </summary>
        [ProtoMember(1)]
        public long room_id { get; set; }

        [ProtoMember(2)]
        public int room_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyLeaveLobbyRoomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyQuickJoinLobbyRoomRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int matchmaking_id { get; set; }

        /// <summary>
        /// room_type is uint32 here but int32 in every other lobby message. For non-negative values
        /// the varint bytes are identical, so a cast copies the value across; negative ints have no
        /// exact unsigned match.
        /// </summary>
        [ProtoMember(2)]
        public uint room_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyQuickJoinLobbyRoomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyReadyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// ready is an int32 in this request, while LobbyRoomMember.ready is a bool, so the caller
        /// converts between the two forms.
        /// </summary>
        [ProtoMember(1)]
        public int ready { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyReadyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyRemindReadyRequest : IExtensible
    {
        /// <summary>
        /// An empty request; which room it applies to is not part of the message.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyRemindReadyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyReplyInviteRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// agree false is the default and is not written, so a decline carries only the inviter,
        /// matchmaking id and room id.
        /// </summary>
        [ProtoMember(1)]
        public bool agree { get; set; }

        [ProtoMember(2)]
        public long inviter_user_id { get; set; }

        [ProtoMember(3)]
        public int matchmaking_id { get; set; }

        [ProtoMember(4)]
        public long room_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyReplyInviteResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyRoomInfoListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A false filter is not written, so a request that never sets it reads the same as one
        /// that sets false.
        /// </summary>
        [ProtoMember(1)]
        public bool filter_mythic_idle_room { get; set; }

        [ProtoMember(2)]
        public int room_type { get; set; }

        [ProtoMember(3)]
        public int matchmaking_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyRoomInfoListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A repeated LobbyRoomList field, read into the pre-created list in wire order; an empty
        /// result and a missing field look the same.
        /// </summary>
        [ProtoMember(1)]
        public List<LobbyRoomList> room_list { get; } = new List<LobbyRoomList>();
    }

    [ProtoContract]
    public partial class C2SLobbyStartMatchRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int room_type { get; set; }

        /// <summary>
        /// Same tag layout as the cancel request, room_type then room_id.
        /// </summary>
        [ProtoMember(2)]
        public long room_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyStartMatchResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLobbyWatchEnterRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same two fields and tag order as start and cancel, so the three requests encode
        /// identically for equal values.
        /// </summary>
        [ProtoMember(1)]
        public int room_type { get; set; }

        [ProtoMember(2)]
        public long room_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SLobbyWatchEnterResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>A lobby room the player is in: its owner, match, power limit and members.</summary>
    [ProtoContract]
    public partial class LobbyRoomInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// room_id here is the same int64 that the join, leave and match requests carry.
        /// </summary>
        [ProtoMember(1)]
        public long room_id { get; set; }

        [ProtoMember(2)]
        public int room_type { get; set; }

        [ProtoMember(3)]
        public int matchmaking_id { get; set; }

        /// <summary>
        /// owner_id is a user id of the same int64 kind as LobbyRoomMember.user_id, so finding the
        /// owner's entry means matching it against members.
        /// </summary>
        [ProtoMember(4)]
        public long owner_id { get; set; }

        /// <summary>
        /// fight_score_limit appears without the force_limit_on flag that the change request and
        /// the create request send.
        /// </summary>
        [ProtoMember(5)]
        public int fight_score_limit { get; set; }

        /// <summary>
        /// members keeps the sender's order; an empty room writes no member entries.
        /// </summary>
        [ProtoMember(6)]
        public List<LobbyRoomMember> members { get; } = new List<LobbyRoomMember>();
    }

    /// <summary>A player in a lobby room, with the three heroes it brings.</summary>
    [ProtoContract]
    public partial class LobbyRoomMember : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long user_id { get; set; }

        /// <summary>
        /// nickname reads as "" when absent, thanks to the initializer.
        /// </summary>
        [ProtoMember(2)]
        public string nickname { get; set; } = "";

        [ProtoMember(3)]
        public int fight_score { get; set; }

        /// <summary>
        /// A false ready is not written on the wire.
        /// </summary>
        [ProtoMember(4)]
        public bool ready { get; set; }

        /// <summary>
        /// The three hero slots are fixed tag pairs: main at 5 and 6, left at 7 and 8, right at 9
        /// and 10. An empty slot's zero values are simply omitted.
        /// </summary>
        [ProtoMember(5)]
        public int main_hero { get; set; }

        [ProtoMember(6)]
        public int main_star { get; set; }

        /// <summary>
        /// left_hero and left_star go together, as do the main and right pairs; the contract does
        /// not link a star to its hero beyond this naming.
        /// </summary>
        [ProtoMember(7)]
        public int left_hero { get; set; }

        [ProtoMember(8)]
        public int left_star { get; set; }

        /// <summary>
        /// The right slot is the last pair, at tags 9 and 10.
        /// </summary>
        [ProtoMember(9)]
        public int right_hero { get; set; }

        [ProtoMember(10)]
        public int right_star { get; set; }
    }
}
