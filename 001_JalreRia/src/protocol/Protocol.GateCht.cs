// Protocol contracts: GateCht service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2ChtAuthRequest : IExtensible
    {
        /// <summary>
        /// Holds the chat gateway's messages: an auth request with a user id and a verify code, and
        /// enter and leave room requests named by channel, each paired with a response that has no
        /// fields. The enter request carries channel, passport and passport_ex with the same types
        /// as those fields in the guild create and guild info responses. Because the responses are
        /// empty, a reply gives nothing to read except any unknown fields it keeps.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// user_id is an unsigned 64-bit varint, and verify_code is a signed int. A negative
        /// verify_code takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1)]
        public ulong user_id { get; set; }

        [ProtoMember(2)]
        public int verify_code { get; set; }
    }

    [ProtoContract]
    public partial class C2ChtAuthResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2ChtEnterRoomRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// channel starts as an empty string, so it is never null before being set, and the leave
        /// request's channel behaves the same way.
        /// </summary>
        [ProtoMember(1)]
        public string channel { get; set; } = "";

        [ProtoMember(2)]
        public long passport { get; set; }

        /// <summary>
        /// passport and passport_ex are both 64-bit and read as 0 when absent.
        /// </summary>
        [ProtoMember(3)]
        public long passport_ex { get; set; }
    }

    [ProtoContract]
    public partial class C2ChtEnterRoomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2ChtLeaveRoomRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string channel { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2ChtLeaveRoomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
