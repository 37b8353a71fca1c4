// Protocol contracts: LuckPack service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SLuckPackBuyRequest : IExtensible
    {
        /// <summary>
        /// Holds wire fields whose tags this class does not declare, so a message that is decoded
        /// and then re-encoded still carries them. It stays null until protobuf-net first needs it.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IExtensible reference. The shared Extensible helper creates the store through the ref,
        /// and only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so both ends must agree on
        /// 1 and 2 here. Renumbering a member makes older peers read the value into the wrong field
        /// or drop it.
        /// </summary>
        [ProtoMember(1)]
        public int luck_id { get; set; }

        /// <summary>
        /// By default protobuf-net does not write an int that is still 0, so a reader cannot tell
        /// index 0 from an index that was never sent.
        /// </summary>
        [ProtoMember(2)]
        public int index { get; set; }
    }

    [ProtoContract]
    public partial class C2SLuckPackBuyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A member typed as a message is null when the sender leaves it out, so callers must check
        /// profile and prize_show_item before using them.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// This list is getter-only and created with the object, so it is never null. Decoding adds
        /// each tag-3 entry in wire order, and a reply with no entries leaves the list empty.
        /// </summary>
        [ProtoMember(3)]
        public List<LuckPackInfo> info { get; } = new List<LuckPackInfo>();
    }

    [ProtoContract]
    public partial class C2SLuckPackFreeRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The tags and types match C2SLuckPackBuyRequest exactly, so the two encode to the same
        /// bytes, and only the message type chosen by the receiver tells them apart.
        /// </summary>
        [ProtoMember(1)]
        public int luck_id { get; set; }

        [ProtoMember(2)]
        public int index { get; set; }
    }

    [ProtoContract]
    public partial class C2SLuckPackFreeResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This is the only field, so a reply without a profile decodes to an object whose only
        /// content is any unknown extension data.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }
    }

    /// <summary>A magic gift pack on offer: its offers in order and how far the player got.</summary>
    [ProtoContract]
    public partial class LuckPackInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int luck_id { get; set; }

        [ProtoMember(2)]
        public int luck_type { get; set; }

        /// <summary>
        /// The property starts as an empty string rather than null, so code that reads a message
        /// built here, or decoded without tag 3, gets "".
        /// </summary>
        [ProtoMember(3)]
        public string title { get; set; } = "";

        [ProtoMember(4)]
        public string desc { get; set; } = "";

        [ProtoMember(5)]
        public string main_view_icon { get; set; } = "";

        [ProtoMember(6)]
        public int discount { get; set; }

        /// <summary>
        /// This is a signed 64-bit value. The contract sets no unit or epoch for it, and a value of
        /// 0 is not written.
        /// </summary>
        [ProtoMember(7)]
        public long end_time { get; set; }

        /// <summary>the offers already taken: those below this index</summary>
        [ProtoMember(8)]
        public int cur_index { get; set; }

        /// <summary>
        /// Repeated entries keep their wire order, so the list order is the order the sender wrote
        /// the offers in.
        /// </summary>
        [ProtoMember(9)]
        public List<LuckPackUnitConf> units { get; } = new List<LuckPackUnitConf>();
    }

    /// <summary>An offer of a pack: free, bought with money (direct buy) or with an item.</summary>
    [ProtoContract]
    public partial class LuckPackUnitConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This number travels inside each offer, separate from the offer's position in the units
        /// list. The contract does not require the two to match.
        /// </summary>
        [ProtoMember(1)]
        public int index { get; set; }

        /// <summary>0: free</summary>
        [ProtoMember(2)]
        public int direct_id { get; set; }

        /// <summary>1 money, 2 an item</summary>
        [ProtoMember(3)]
        public int buy_type { get; set; }

        /// <summary>
        /// This is a plain int with no unit of its own. Read it together with buy_type above.
        /// </summary>
        [ProtoMember(4)]
        public int price { get; set; }

        /// <summary>what a free offer gives, "id,count;id,count"</summary>
        [ProtoMember(5)]
        public string free_reward { get; set; } = "";
    }
}
