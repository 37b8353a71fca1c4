// Protocol contracts: WatchCenter service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2WGetReplayListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An int rather than an enum, so any value passes through decoding unchecked.
        /// </summary>
        [ProtoMember(1)]
        public int replay_list_type { get; set; }

        /// <summary>
        /// Initialized so the property isn't null when the field is absent.
        /// </summary>
        [ProtoMember(2)]
        public string client_version { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2WGetReplayListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only and starts empty; decoding adds entries to this existing list.
        /// </summary>
        [ProtoMember(1)]
        public List<ReplayWatchUnit> replay_list { get; } = new List<ReplayWatchUnit>();
    }
}
