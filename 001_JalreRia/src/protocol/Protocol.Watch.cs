// Protocol contracts: live rooms to watch and recorded fights (replays).
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    /// <summary>The lobby's rooms of one kind (LobbyRoomType).</summary>
    [ProtoContract]
    public partial class LobbyRoomList : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int room_type { get; set; }

        [ProtoMember(2)]
        public List<LobbyRoomUnitInfo> info { get; } = new List<LobbyRoomUnitInfo>();
    }

    /// <summary>A player of a recorded fight: his camp (eCampKind), his place in it and his heroes.</summary>
    public partial class ReplayPlayer
    {
        [ProtoMember(2)]
        public int camp { get; set; }

        [ProtoMember(3)]
        public int pos { get; set; }

        [ProtoMember(4)]
        public long user_id { get; set; }

        [ProtoMember(5)]
        public string name { get; set; } = "";
    }

    /// <summary>A recorded fight the watch center offers.</summary>
    [ProtoContract]
    public partial class ReplayWatchUnit : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long room_id { get; set; }

        [ProtoMember(2)]
        public string room_name { get; set; } = "";

        /// <summary>The match id (MatchModuleData) the fight was played under.</summary>
        [ProtoMember(3)]
        public int match_id { get; set; }

        /// <summary>Length of the record.</summary>
        [ProtoMember(4)]
        public int total_time { get; set; }

        [ProtoMember(5)]
        public List<ReplayPlayer> players { get; } = new List<ReplayPlayer>();
    }
}
