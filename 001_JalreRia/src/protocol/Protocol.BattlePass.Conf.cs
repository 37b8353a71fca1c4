// Protocol contracts: the battle pass's state and its season's settings (BattlePass service).
using System.Collections.Generic;
using ProtoBuf;

/// <summary>The player's battle pass of one season.</summary>
[ProtoContract]
public partial class BattlePassInfo : IExtensible
{
    /// <summary>
    /// Holds the fields read from the wire that this class has no member for; protobuf-net keeps
    /// them here so they are written back out if the object is serialized again.
    /// </summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Extensible.GetExtensionObject creates the store only when createIfMissing is true; otherwise
    /// it returns what already exists, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>A task of the pass: its mission's progress and how often it was done.</summary>
    [ProtoContract]
    public partial class Task : IExtensible
    {
        /// <summary>
        /// The nested Task keeps its own store, apart from the outer pass's, because each embedded
        /// message holds the unknown fields of its own body.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// BattlePassInfo sits in the global namespace while MissionInfo and PropMap live in
        /// protocol, which is why they are written with the protocol prefix here.
        /// </summary>
        [ProtoMember(1)]
        public protocol.MissionInfo mission { get; set; }

        [ProtoMember(2)]
        public int finish_count { get; set; }
    }

    /// <summary>the pass id</summary>
    [ProtoMember(1)]
    public int id { get; set; }

    /// <summary>
    /// Compare with common_reward_level and extra_reward_level below. A level above either value is
    /// past the highest level claimed there. For example, at level 12 with common_reward_level 9,
    /// the free rewards of levels 10 to 12 are not yet claimed, while levels up to 9 are not shown
    /// claimed one by one.
    /// </summary>
    [ProtoMember(2)]
    public int level { get; set; }

    [ProtoMember(3)]
    public int exp { get; set; }

    /// <summary>the grade bought (BattlePassRewardType): 0 free</summary>
    [ProtoMember(4)]
    public int quality { get; set; }

    /// <summary>the highest level whose free reward was claimed</summary>
    [ProtoMember(5)]
    public int common_reward_level { get; set; }

    /// <summary>the highest level whose paid reward was claimed</summary>
    [ProtoMember(6)]
    public int extra_reward_level { get; set; }

    /// <summary>shop purchases: shop item index -> times bought</summary>
    [ProtoMember(7)]
    public List<protocol.PropMap> buy_infos { get; } = new List<protocol.PropMap>();

    /// <summary>level purchases: option index -> times bought</summary>
    [ProtoMember(8)]
    public List<protocol.PropMap> level_buy_infos { get; } = new List<protocol.PropMap>();

    /// <summary>
    /// The list has a getter only, so protobuf-net adds decoded Task entries to the list made here;
    /// tasks is never null and is empty when the message has no field 9.
    /// </summary>
    [ProtoMember(9)]
    public List<Task> tasks { get; } = new List<Task>();

    /// <summary>
    /// By default protobuf-net leaves an int field equal to 0 off the wire and reads a missing
    /// field as 0, so the client cannot tell a missing weekly figure from a zero one.
    /// </summary>
    [ProtoMember(10)]
    public int week_total_exp { get; set; }

    [ProtoMember(11)]
    public int last_week_remain_exp { get; set; }

    /// <summary>the players liked this week</summary>
    [ProtoMember(12)]
    public List<long> like_player_ids { get; } = new List<long>();
}

namespace protocol
{
    /// <summary>A key and its count.</summary>
    [ProtoContract]
    public partial class PropMap : IExtensible
    {
        /// <summary>
        /// This is the unknown-field store of each PropMap entry, kept per entry in the lists that
        /// hold it.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// What key means depends on the list holding the entry: a shop item index in buy_infos, or
        /// an option index in level_buy_infos.
        /// </summary>
        [ProtoMember(1)]
        public int key { get; set; }

        /// <summary>
        /// value is a long while key is an int. The entries sit in a list, so nothing here keeps
        /// keys unique, and a lookup built from it must decide what to do with a repeated key.
        /// </summary>
        [ProtoMember(2)]
        public long value { get; set; }
    }

    /// <summary>A battle pass season: its time, prices and shown rewards.</summary>
    [ProtoContract]
    public partial class BattlePassActivityConf : IExtensible
    {
        /// <summary>
        /// This unknown-field store works like the one in BattlePassInfo; a season's settings keep
        /// fields this client does not know.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int id { get; set; }

        /// <summary>
        /// start_time and end_time bound the season; both are long, so stamps beyond the int range
        /// fit.
        /// </summary>
        [ProtoMember(2)]
        public long start_time { get; set; }

        [ProtoMember(3)]
        public long end_time { get; set; }

        /// <summary>1 bought with money (direct buy), 2 with an item</summary>
        [ProtoMember(4)]
        public int buy_type { get; set; }

        /// <summary>
        /// The purchase settings come as three direct-buy id and price pairs, one for each purchase
        /// named in the field: extra, ultra and upgrade_ultra.
        /// </summary>
        [ProtoMember(5)]
        public int extra_direct_buy_id { get; set; }

        [ProtoMember(6)]
        public int extra_price { get; set; }

        [ProtoMember(7)]
        public int ultra_direct_buy_id { get; set; }

        [ProtoMember(8)]
        public int ultra_price { get; set; }

        [ProtoMember(9)]
        public int upgrade_ultra_direct_buy_id { get; set; }

        [ProtoMember(10)]
        public int upgrade_ultra_price { get; set; }

        /// <summary>
        /// Each string property starts as an empty string, so a string field missing from the
        /// message reads as "" rather than null.
        /// </summary>
        [ProtoMember(11)]
        public string free_reward_show { get; set; } = "";

        [ProtoMember(12)]
        public string normal_reward_show { get; set; } = "";

        [ProtoMember(13)]
        public string extra_reward_show { get; set; } = "";

        [ProtoMember(14)]
        public string ultra_reward { get; set; } = "";

        [ProtoMember(15)]
        public string show_reward { get; set; } = "";

        [ProtoMember(16)]
        public int ultra_price_show1 { get; set; }

        [ProtoMember(17)]
        public int ultra_price_show2 { get; set; }

        [ProtoMember(18)]
        public int ultra_discount { get; set; }

        [ProtoMember(19)]
        public int weekly_task_exp_limit { get; set; }

        /// <summary>"item;count" a task refresh costs</summary>
        [ProtoMember(20)]
        public string weekly_task_refresh_consume { get; set; } = "";

        [ProtoMember(21)]
        public int max_level_period { get; set; }

        [ProtoMember(22)]
        public string max_level_reward { get; set; } = "";

        [ProtoMember(23)]
        public int weekly_like_count { get; set; }

        [ProtoMember(24)]
        public int rank_type { get; set; }

        [ProtoMember(25)]
        public int rank_param { get; set; }

        [ProtoMember(26)]
        public string jump { get; set; } = "";
    }

    /// <summary>The rewards of each level of a pass.</summary>
    [ProtoContract]
    public partial class BattlePassLevelRewardConf : IExtensible
    {
        /// <summary>
        /// This is the store for unknown fields of the level reward list; each Item below has its
        /// own.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoContract]
        public partial class Item : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Each entry names its own level, so the order of the list alone does not fix which
            /// level an entry is for.
            /// </summary>
            [ProtoMember(1)]
            public int level { get; set; }

            /// <summary>the free reward, "item;count"</summary>
            [ProtoMember(2)]
            public string common_reward { get; set; } = "";

            /// <summary>the paid rewards, "item;count|item;count"</summary>
            [ProtoMember(3)]
            public string extra_reward { get; set; } = "";

            /// <summary>1: a key level the list jumps to</summary>
            [ProtoMember(4)]
            public int is_highlight { get; set; }
        }

        /// <summary>
        /// A repeated field 1. Each Item is written as its own embedded message under the same
        /// field number, in list order.
        /// </summary>
        [ProtoMember(1)]
        public List<Item> items { get; } = new List<Item>();
    }

    /// <summary>The options to buy levels of a pass.</summary>
    [ProtoContract]
    public partial class BattlePassLevelBuyConf : IExtensible
    {
        /// <summary>
        /// This is the store for unknown fields of the level-buy options; each Item has its own as
        /// well.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoContract]
        public partial class Item : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>the levels bought</summary>
            [ProtoMember(1)]
            public int level { get; set; }

            /// <summary>
            /// consume_item_id and consume_item_count give the item and count that a purchase of
            /// this option costs at the normal rate.
            /// </summary>
            [ProtoMember(2)]
            public int consume_item_id { get; set; }

            [ProtoMember(3)]
            public int consume_item_count { get; set; }

            /// <summary>the cost while discount_buy_count purchases are not used up</summary>
            [ProtoMember(4)]
            public int consume_item_discount { get; set; }

            /// <summary>
            /// This count is read together with consume_item_discount, whose comment ties the
            /// discounted cost to it.
            /// </summary>
            [ProtoMember(5)]
            public int discount_buy_count { get; set; }

            [ProtoMember(6)]
            public int discount_desc { get; set; }

            /// <summary>
            /// BattlePassInfo.level_buy_infos keeps, by option index, the times each option was
            /// bought. Those are the counts to hold against this limit.
            /// </summary>
            [ProtoMember(7)]
            public int max_buy_count { get; set; }
        }

        /// <summary>
        /// The options, in the order the server sends them. BattlePassInfo.level_buy_infos refers
        /// to them by option index.
        /// </summary>
        [ProtoMember(1)]
        public List<Item> items { get; } = new List<Item>();
    }
}
