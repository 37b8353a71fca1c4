// Protocol contracts: RedPoint service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SRedPointInfoRequest : IExtensible
    {
        /// <summary>
        /// Asks for active red points with an empty request and gets back a list of RedPoint
        /// records, each naming one red point by an int type.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SRedPointInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list filled by the decoder in wire order. An empty list and a missing field
        /// decode the same way.
        /// </summary>
        [ProtoMember(1)]
        public List<RedPoint> red_points { get; } = new List<RedPoint>();
    }

    [ProtoContract]
    public partial class RedPoint : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>which red point is on (the MainButton table's red point ids); 0: none</summary>
        [ProtoMember(1)]
        public int type { get; set; }
    }
}
