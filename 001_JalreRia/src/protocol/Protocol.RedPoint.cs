// Protocol contracts: RedPoint service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SRedPointInfoRequest : IExtensible
    {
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

        [ProtoMember(1)]
        public List<RedPoint> red_points { get; } = new List<RedPoint>();
    }

    [ProtoContract]
    public partial class RedPoint : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>the red point's id (the MainButton table's red point ids)</summary>
        [ProtoMember(1)]
        public int id { get; set; }

        /// <summary>how many things wait behind it; 0: off</summary>
        [ProtoMember(2)]
        public int count { get; set; }
    }
}
