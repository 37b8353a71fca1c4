// Protocol contracts: SMBS service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SMatchmakingCancelMatchRequest : IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire that this class has no property for, so a message that
        /// is decoded and then re-encoded keeps them; it stays null until protobuf-net asks for it
        /// with createIfMissing true.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible;
        /// Extensible.GetExtensionObject creates the store in the field on first need and otherwise
        /// hands back what the field already holds.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMatchmakingCreateWaitingRoomRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 is the field's number on the wire, and a peer matches fields by number:
        /// renumbering breaks older peers, while renaming the property does not.
        /// </summary>
        [ProtoMember(1)]
        public int matchmaking_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMatchmakingCreateWaitingRoomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMatchmakingStartMatchRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMatchmakingStartMatchResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SRecentTeamersRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class S2CMatchmakingCancelMatchResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class S2CRecentTeamersResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only and created empty, so it is never null; protobuf-net decodes each tag-1 entry
        /// by adding it to this existing list, and an empty list writes no bytes.
        /// </summary>
        [ProtoMember(1)]
        public List<RecentTeamerInfo> recent_teamers { get; } = new List<RecentTeamerInfo>();
    }

    /// <summary>A player the player teamed with lately.</summary>
    [ProtoContract]
    public partial class RecentTeamerInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 to 6 fix what a peer reads into each property, whatever the declaration order;
        /// user_id is 64-bit, while level, fight_score and head_icon are 32-bit.
        /// </summary>
        [ProtoMember(1)]
        public long user_id { get; set; }

        /// <summary>
        /// Initialized so the property isn't null when the sender leaves the field out.
        /// </summary>
        [ProtoMember(2)]
        public string nickname { get; set; } = "";

        [ProtoMember(3)]
        public int level { get; set; }

        [ProtoMember(4)]
        public int fight_score { get; set; }

        /// <summary>
        /// False is the default, so an offline player may arrive with no tag-5 bytes at all.
        /// </summary>
        [ProtoMember(5)]
        public bool online { get; set; }

        [ProtoMember(6)]
        public int head_icon { get; set; }
    }
}
