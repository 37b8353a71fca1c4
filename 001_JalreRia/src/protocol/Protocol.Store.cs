// Protocol contracts: Store service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SStoreBuyItemRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 to 3 carry store, index and count as varints; a negative int costs ten bytes on
        /// the wire.
        /// </summary>
        [ProtoMember(1)]
        public int store_id { get; set; }

        [ProtoMember(2)]
        public int item_index { get; set; }

        [ProtoMember(3)]
        public int count { get; set; }
    }

    [ProtoContract]
    public partial class C2SStoreBuyItemResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both lists start empty and are never null; the tag numbers, not the declaration order,
        /// decide which list a peer fills.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SStoreInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each id is written under tag 1; an empty list sends nothing, so a reader can't tell it
        /// from an absent field.
        /// </summary>
        [ProtoMember(1)]
        public List<int> store_ids { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SStoreInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<GameModel.Store_Info> storelist { get; } = new List<GameModel.Store_Info>();

        /// <summary>
        /// A 64-bit value; as with the ints, 0 is the default and may not appear on the wire.
        /// </summary>
        [ProtoMember(2)]
        public long black_store_timestamp { get; set; }
    }
}
