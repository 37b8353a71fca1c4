// Protocol contracts: BuddyTask service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SBuddyTaskRequest : IExtensible
    {
        /// <summary>
        /// Holds fields that arrive with tags this class does not declare. Since the request
        /// declares no members of its own, anything a peer sends ends up here and is kept.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SBuddyTaskResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Wire tag 1. A reply that omits it leaves the value at 0.
        /// </summary>
        [ProtoMember(1)]
        public int buddy_task { get; set; }
    }
}
