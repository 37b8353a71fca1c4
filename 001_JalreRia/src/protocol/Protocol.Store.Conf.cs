// Protocol contracts: the stores' goods (Store service) and a campaign's store (Campaign service).
using System.Collections.Generic;
using ProtoBuf;

namespace GameModel
{
    /// <summary>A store as the store info answer gives it: its goods and when they refresh.</summary>
    [ProtoContract]
    public partial class Store_Info : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int store_id { get; set; }

        /// <summary>0: the store does not refresh</summary>
        [ProtoMember(2)]
        public long next_refresh_time { get; set; }

        [ProtoMember(3)]
        public List<Store_Item> store_item_list { get; } = new List<Store_Item>();
    }

    /// <summary>A good of a store: what it gives, its price and how often it can be bought.</summary>
    [ProtoContract]
    public partial class Store_Item : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>the good's row among the store's goods</summary>
        [ProtoMember(1)]
        public int item_index { get; set; }

        [ProtoMember(2)]
        public int item_id { get; set; }

        [ProtoMember(3)]
        public long item_count { get; set; }

        /// <summary>the item paid with</summary>
        [ProtoMember(4)]
        public int buyType { get; set; }

        [ProtoMember(5)]
        public long buyPrice { get; set; }

        /// <summary>times bought, and the most times</summary>
        [ProtoMember(6)]
        public long count_cur { get; set; }

        [ProtoMember(7)]
        public long count_max { get; set; }

        /// <summary>the discount in percent (0: none)</summary>
        [ProtoMember(8)]
        public int discount { get; set; }

        [ProtoMember(9)]
        public int storeID { get; set; }

        [ProtoMember(10)]
        public int systemID { get; set; }
    }
}

namespace protocol
{
    /// <summary>A campaign's store: a store tab with its sub-stores and their goods.</summary>
    [ProtoContract]
    public partial class CampaignStoreConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoContract]
        public partial class SecStore : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int store_id { get; set; }

            [ProtoMember(2)]
            public string store_name { get; set; } = "";

            [ProtoMember(3)]
            public int system_id { get; set; }

            /// <summary>the buy limit of each good, by the good's row ("0": none)</summary>
            [ProtoMember(4)]
            public List<string> buy_limits { get; } = new List<string>();
        }

        [ProtoMember(1)]
        public int id { get; set; }

        [ProtoMember(2)]
        public string store_name { get; set; } = "";

        [ProtoMember(3)]
        public int system_id { get; set; }

        /// <summary>the money bar shown (UIShowType)</summary>
        [ProtoMember(4)]
        public int money { get; set; }

        [ProtoMember(5)]
        public List<SecStore> stores { get; } = new List<SecStore>();
    }
}
