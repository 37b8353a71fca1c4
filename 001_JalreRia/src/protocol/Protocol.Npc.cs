// Protocol contracts: Npc service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGetNpcListRequest : IExtensible
    {
        /// <summary>
        /// An empty request whose meaning comes from its type alone.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetNpcListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list has no setter and is never null. An empty list means the server sent no NPCs.
        /// </summary>
        [ProtoMember(1)]
        public List<NpcInfo> npc_list { get; } = new List<NpcInfo>();
    }

    /// <summary>an NPC of the city as the server keeps it for the player</summary>
    [ProtoContract]
    public partial class NpcInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An npc_id of 0 is what an omitted field decodes to.
        /// </summary>
        [ProtoMember(1)]
        public int npc_id { get; set; }

        /// <summary>0: hidden; 1: shown</summary>
        [ProtoMember(2)]
        public int state { get; set; }
    }

    [ProtoContract]
    public partial class C2SGetScenarioPerformRequest : IExtensible
    {
        /// <summary>
        /// Another field-less request; only its type carries meaning.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetScenarioPerformResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>the ids of the plot performances the player has seen</summary>
        [ProtoMember(1)]
        public List<int> list { get; } = new List<int>();
    }
}
