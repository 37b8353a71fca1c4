// Protocol contracts: Player service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SHeadIconRequest : IExtensible
    {
        /// <summary>
        /// Defines the request and reply messages for player calls: head icon, image, name change,
        /// client language, profile fetch and random name. The messages are serialized with
        /// protobuf-net. Each class only carries data: a request holds the arguments as numbered
        /// fields, and most replies return a PlayerProfile. Nothing here calls across classes or
        /// shares state. Every class keeps wire tags it does not declare in its own extension slot,
        /// so a message can be read and written again without dropping them.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// protobuf-net reaches the stored unknown fields through this method. With createIfMissing
        /// false it returns null when none were read. With true, the Extensible helper allocates
        /// the slot on first use through the ref to the field above.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 is what identifies this value on the wire, so the other side must use the same
        /// number. A message that omits it decodes with head_id at 0.
        /// </summary>
        [ProtoMember(1)]
        public int head_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeadIconResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SImageRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int buddy_template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SImageResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SPlayerChangeNameRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Starts as an empty string, so a built or decoded message holds null here only if a
        /// caller assigns it. A reply without tag 1 keeps that empty string.
        /// </summary>
        [ProtoMember(1)]
        public string nick_name { get; set; } = "";

        /// <summary>
        /// Uses the default varint encoding, not zigzag, so a negative value here costs ten bytes
        /// on the wire.
        /// </summary>
        [ProtoMember(2)]
        public int name_status { get; set; }
    }

    [ProtoContract]
    public partial class C2SPlayerChangeNameResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SPlayerClientLanguageRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int language_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SPlayerClientLanguageResponse : IExtensible
    {
        /// <summary>
        /// Declares no fields, so a fresh instance serializes to zero bytes. Any tags a sender adds
        /// are kept in the extension slot.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SPlayerProfileRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SPlayerProfileResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// response and guide_list are plain ints whose values this code does not interpret. Each
        /// reads as 0 when its tag is absent. profile stays null when tag 2 is missing.
        /// </summary>
        [ProtoMember(1)]
        public int response { get; set; }

        [ProtoMember(2)]
        public ProfileInfo profile { get; set; }

        [ProtoMember(3)]
        public int guide_list { get; set; }
    }

    [ProtoContract]
    public partial class C2SPlayerRandNameRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SPlayerRandNameResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This reply carries its result as a string, not as a PlayerProfile like the other
        /// replies, and it is empty when tag 1 is absent.
        /// </summary>
        [ProtoMember(1)]
        public string response { get; set; } = "";
    }
}
