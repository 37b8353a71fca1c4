// Protocol contracts: Mall service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SMallBuyRequest : IExtensible
    {
        /// <summary>
        /// Keeps unknown wire fields so that they survive a re-encode. The store is created only on
        /// request through IExtensible.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The five ints together pick the product and the amount to buy. Any of them left at 0 is
        /// not written, and the receiver reads 0 for it.
        /// </summary>
        [ProtoMember(1)]
        public int mall_id { get; set; }

        [ProtoMember(2)]
        public int sub_id { get; set; }

        [ProtoMember(3)]
        public int seat_id { get; set; }

        [ProtoMember(4)]
        public int group_index { get; set; }

        /// <summary>
        /// A count of 0 cannot be told apart from a missing count, because neither one is written
        /// on the wire.
        /// </summary>
        [ProtoMember(5)]
        public int count { get; set; }
    }

    [ProtoContract]
    public partial class C2SMallBuyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both reply members are message types, so each is null when it is absent. Tags 1 and 2
        /// must stay in step with the peer.
        /// </summary>
        [ProtoMember(1)]
        public PrizeShowItemInfo prize_show_item { get; set; }
        [ProtoMember(2)]
        public ProductBuyInfo buy_info { get; set; }

    }

    [ProtoContract]
    public partial class C2SMallInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The only field of the request. Mall id 0 encodes to an empty message.
        /// </summary>
        [ProtoMember(1)]
        public int mall_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMallInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        /// <summary>
        /// Null when the reply omits tag 1, so callers must check it before reading the mall's
        /// lists.
        /// </summary>
        [ProtoMember(1)]
        public MallListInfo mall_info { get; set; }

    }

    [ProtoContract]
    public partial class C2SMallListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMallListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        /// <summary>
        /// Getter-only and never null. Decoding appends each config entry in wire order.
        /// </summary>
        [ProtoMember(1)]
        public List<MallConfigInfo> mall_list { get; } = new List<MallConfigInfo>();

    }

    /// <summary>A mall (a money store tab) with its sub-malls, what the player bought and which buy conditions are met.</summary>
    [ProtoContract]
    public partial class MallListInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Identifies the mall that the three lists below belong to. It is not written when it is
        /// 0.
        /// </summary>
        [ProtoMember(1)]
        public int mall_id { get; set; }

        /// <summary>
        /// The three lists, under tags 2 to 4, decode independently. Nothing in the contract links
        /// an entry in one list to an entry in another.
        /// </summary>
        [ProtoMember(2)]
        public List<SubMallConfigInfo> submalls { get; } = new List<SubMallConfigInfo>();

        [ProtoMember(3)]
        public List<ProductBuyInfo> buy_infos { get; } = new List<ProductBuyInfo>();

        /// <summary>
        /// Each entry reports one condition. The contract does not stop two entries from having the
        /// same condition_id.
        /// </summary>
        [ProtoMember(4)]
        public List<ProductConditionInfo> conditions { get; } = new List<ProductConditionInfo>();
    }

    /// <summary>A buy condition of the products: met or not, and the text of what it asks.</summary>
    [ProtoContract]
    public partial class ProductConditionInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int condition_id { get; set; }

        /// <summary>
        /// A condition that is not open is encoded without this field and decodes back to false.
        /// </summary>
        [ProtoMember(2)]
        public bool is_open { get; set; }

        /// <summary>
        /// Defaults to "", so the text is never null on a freshly built or decoded entry.
        /// </summary>
        [ProtoMember(3)]
        public string desc { get; set; } = "";
    }
}
