// Protocol contracts: a hero with the demon spirits it carries (the buddy put-on responses).
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class BuddyDemon : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long buddy_guid { get; set; }

        /// <summary>Guids of the demon spirits (bag items) the hero carries.</summary>
        [ProtoMember(2)]
        public List<ulong> demon_guids { get; } = new List<ulong>();
    }
}
