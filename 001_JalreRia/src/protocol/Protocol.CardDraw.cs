// Protocol contracts: CardDraw service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SCardDrawInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCardDrawInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCardDrawTaskRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int task_id { get; set; }

        [ProtoMember(2)]
        public int activity_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCardDrawTaskRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SDrawCardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int draw_type { get; set; }

        [ProtoMember(2)]
        public int activity_id { get; set; }

        [ProtoMember(3)]
        public uint buy_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SDrawCardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public CardDrawInfo draw_info { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SSetWishListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int draw_type { get; set; }

        [ProtoMember(2)]
        public List<int> wish_list { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SSetWishListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string draw_info { get; set; } = "";
    }

    [ProtoContract]
    public partial class CardDrawInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int draw_type { get; set; }

        [ProtoMember(2)]
        public int s_left_num { get; set; }

        [ProtoMember(3)]
        public List<CardDrawInfo.WishItem> wish_list { get; } = new List<CardDrawInfo.WishItem>();

        [ProtoMember(4)]
        public int activity_id { get; set; }

        [ProtoContract]
        public partial class WishItem : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int wish_id { get; set; }

            [ProtoMember(2)]
            public int wish_percent { get; set; }
        }

    }
}
