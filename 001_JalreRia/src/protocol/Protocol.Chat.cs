// Protocol contracts: Chat service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SChatMessageRequest : IExtensible
    {
        /// <summary>
        /// Holds any fields read from the wire whose numbers this class does not declare, so a
        /// message decoded and then re-encoded keeps them; GetExtensionObject creates the store
        /// only when createIfMissing is true. The same pair recurs in every contract below.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Starts as the empty string, not null, so a reader gets "" when the sender left channel
        /// out. Tag 1 with a length-delimited value gives the key byte (1 &lt;&lt; 3) | 2 = 0x0A.
        /// </summary>
        [ProtoMember(1)]
        public string channel { get; set; } = "";

        [ProtoMember(2)]
        public string chat_message { get; set; } = "";

        /// <summary>
        /// A 64-bit varint under tag 3, key byte (3 &lt;&lt; 3) | 0 = 0x18; an absent id reads as
        /// 0, the same as a sent 0.
        /// </summary>
        [ProtoMember(3)]
        public long user_id { get; set; }

        [ProtoMember(4)]
        public int type { get; set; }

        [ProtoMember(5)]
        public int sub_type { get; set; }

        [ProtoMember(6)]
        public string voice_key { get; set; } = "";

        /// <summary>
        /// A nested message: it stays null when the sender omits it, so callers must check it
        /// before reading the room fields.
        /// </summary>
        [ProtoMember(7)]
        public LobbyRoomUnitInfo lobby_room_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SChatMessageResponse : IExtensible
    {
        /// <summary>
        /// Declares no fields, so an instance encodes to zero bytes unless extension data was kept
        /// from an earlier decode.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetTopMessageRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetTopMessageResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only and created up front: the deserializer appends each decoded item to this list,
        /// so it is empty, never null, when nothing arrives.
        /// </summary>
        [ProtoMember(1)]
        public List<LanguageItem> language_items { get; } = new List<LanguageItem>();
    }

    [ProtoContract]
    public partial class LobbyRoomUnitInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long room_id { get; set; }

        [ProtoMember(2)]
        public int match_id { get; set; }

        [ProtoMember(3)]
        public string room_name { get; set; } = "";

        [ProtoMember(4)]
        public int fight_score_limit { get; set; }

        /// <summary>
        /// Each entry travels as its own length-delimited MatchmakingMemberInfo under tag 5, key
        /// byte 0x2A, and the list keeps the order of the wire.
        /// </summary>
        [ProtoMember(5)]
        public List<MatchmakingMemberInfo> members_info { get; } = new List<MatchmakingMemberInfo>();

        [ProtoMember(6)]
        public int heat_nubmer { get; set; }

        [ProtoMember(7)]
        public int watcher_nubmer { get; set; }
    }

    [ProtoContract]
    public partial class MatchmakingMemberInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int cur_entity { get; set; }

        [ProtoMember(2)]
        public int camp { get; set; }
    }

    /// <summary>The chat server's pass for the player: the code to sign in with and the private channel.</summary>
    [ProtoContract]
    public partial class S2CChatAuthNtf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A plain int32 varint, so a negative code would take ten bytes on the wire while small
        /// positive codes take one or two.
        /// </summary>
        [ProtoMember(1)]
        public int verify_code { get; set; }

        [ProtoMember(2)]
        public string channel { get; set; } = "";

        /// <summary>
        /// passport and passport_ex are separate 64-bit varints under tags 3 and 4; each reads as 0
        /// when absent.
        /// </summary>
        [ProtoMember(3)]
        public long passport { get; set; }

        [ProtoMember(4)]
        public long passport_ex { get; set; }
    }
}
