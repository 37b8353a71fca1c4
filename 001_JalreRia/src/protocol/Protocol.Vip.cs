// Protocol contracts: Vip service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SVipPayRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Two int ids on tags 1 and 2; a peer reads by tag number, so swapping the tags would swap
        /// the ids it sees.
        /// </summary>
        [ProtoMember(1)]
        public int direct_id { get; set; }

        [ProtoMember(2)]
        public int pay_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SVipPayResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null when the sender leaves the profile out.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }
    }
}
