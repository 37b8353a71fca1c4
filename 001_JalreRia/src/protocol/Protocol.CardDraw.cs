// Protocol contracts: CardDraw service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SCardDrawInfoRequest : IExtensible
    {
        /// <summary>
        /// Asks for every recruit pool. The request has no fields, so it goes out as an empty
        /// message apart from any extension data.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCardDrawInfoResponse : IExtensible
    {
        /// <summary>
        /// Unknown fields of the reply are kept in this store and written back if the object is
        /// serialized again.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        // every recruit pool
        [ProtoMember(1)]
        public List<CardDrawInfo> draw_infos { get; } = new List<CardDrawInfo>();

        // the time-limited pool's activity
        [ProtoMember(2)]
        public CardDrawActivityConf activity_conf { get; set; }

        // the last free normal recruit (a time stamp, seconds)
        [ProtoMember(3)]
        public int last_normal_time { get; set; }

        /// <summary>
        /// The daily counters are ints. A counter the server leaves out reads as 0, the same as a
        /// counter at zero.
        /// </summary>
        [ProtoMember(4)]
        public int today_normal_free_count { get; set; }

        [ProtoMember(5)]
        public int today_high_count { get; set; }

        // the time-limited pool's draws of the day
        [ProtoMember(6)]
        public int today_limit_count { get; set; }
    }

    [ProtoContract]
    public partial class C2SCardDrawTaskRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// task_id and activity_id both go up, naming the activity whose task is to be paid. The
        /// reply carries only the prizes to show.
        /// </summary>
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

        /// <summary>
        /// The prizes come as a PrizeShowItemInfo, the same type the draw reply uses for what a
        /// draw gave.
        /// </summary>
        [ProtoMember(1)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SDrawCardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// draw_type picks the pool, matching CardDrawInfo.draw_type. activity_id is the same id
        /// that CardDrawInfo.activity_id and CardDrawActivityConf.activity_id carry.
        /// </summary>
        [ProtoMember(1)]
        public int draw_type { get; set; }

        [ProtoMember(2)]
        public int activity_id { get; set; }

        /// <summary>
        /// buy_type is unsigned, unlike the other fields here. protobuf-net writes it as a varint,
        /// and it cannot hold a negative value.
        /// </summary>
        [ProtoMember(3)]
        public uint buy_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SDrawCardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This is the same message type as the entries of C2SCardDrawInfoResponse.draw_infos and
        /// the draw_info of C2SSetWishListResponse.
        /// </summary>
        [ProtoMember(1)]
        public CardDrawInfo draw_info { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// The player's profile comes back with the draw, next to the prizes shown.
        /// </summary>
        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SSetWishListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This picks the pool whose wish list is set, matching CardDrawInfo.draw_type.
        /// </summary>
        [ProtoMember(1)]
        public int draw_type { get; set; }

        /// <summary>
        /// The request sends plain wish ids, while CardDrawInfo.wish_list holds WishItem entries
        /// that add a wish_percent to each id. An empty list sends no entries and reads back as
        /// empty, not null.
        /// </summary>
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
        public CardDrawInfo draw_info { get; set; }
    }

    [ProtoContract]
    public partial class CardDrawInfo : IExtensible
    {
        /// <summary>
        /// Each pool's info keeps its own unknown-field store, as do the WishItem entries nested in
        /// it.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int draw_type { get; set; }

        [ProtoMember(2)]
        public int s_left_num { get; set; }

        /// <summary>
        /// The list has a getter only; protobuf-net appends each decoded WishItem to the list made
        /// here, so wish_list is never null.
        /// </summary>
        [ProtoMember(3)]
        public List<CardDrawInfo.WishItem> wish_list { get; } = new List<CardDrawInfo.WishItem>();

        /// <summary>
        /// This is the activity id the draw and task requests send, and the one
        /// CardDrawActivityConf.activity_id carries.
        /// </summary>
        [ProtoMember(4)]
        public int activity_id { get; set; }

        // the pool is closed (its activity is over)
        [ProtoMember(5)]
        public bool ended { get; set; }

        // the recruit tasks of the pool
        [ProtoMember(6)]
        public List<MissionInfo> tasks { get; } = new List<MissionInfo>();

        [ProtoContract]
        public partial class WishItem : IExtensible
        {
            /// <summary>
            /// Each WishItem keeps its own unknown-field store, apart from the pool's.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int wish_id { get; set; }

            /// <summary>
            /// The percent is sent with its wish_id, while the set-wish-list request sends ids
            /// alone.
            /// </summary>
            [ProtoMember(2)]
            public int wish_percent { get; set; }
        }

    }

    // The time-limited recruit's activity: its id, task configurations and end.
    public partial class CardDrawActivityConf
    {
        /// <summary>
        /// This is the same id the draw and task-reward requests send as activity_id.
        /// </summary>
        [ProtoMember(1)]
        public int activity_id { get; set; }

        /// <summary>
        /// Each entry is a TaskInfo nested in this class. The list starts empty, and protobuf-net
        /// appends decoded entries to it.
        /// </summary>
        [ProtoMember(2)]
        public List<CardDrawActivityConf.TaskInfo> task_confs { get; } = new List<CardDrawActivityConf.TaskInfo>();

        // a time stamp, seconds
        [ProtoMember(3)]
        public long end_time { get; set; }
    }
}
