// Protocol contracts: Guide service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGuideSettingsInfoRequest : IExtensible
    {
        /// <summary>
        /// Asks for the guide settings with an empty request. The response returns a get-only list
        /// of AssistanceInfo that protobuf-net fills by appending, so the list is empty, never
        /// null, when the server sends no entries.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGuideSettingsInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<AssistanceInfo> info { get; } = new List<AssistanceInfo>();
    }
}
