// Protocol contracts: GMS service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGmCmdRequest : IExtensible
    {
        /// <summary>
        /// Sends a GM command string from client to server and gets an int result back as a
        /// protobuf-net request/response pair. cmd starts as an empty string rather than null, and
        /// both messages keep unknown fields in their extension slot.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string cmd { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SGmCmdResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int result { get; set; }
    }
}
