// Protocol contracts: BattlePass service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SBattlePassBuyLevelRequest : IExtensible
    {
        /// <summary>
        /// Stores wire fields this class does not declare, so a message passed through decode and
        /// encode keeps them.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Every BattlePass request here carries pass_id as field 1, but field 2 differs by message
        /// (buy_level here, buy_type in the buy request). If the wrong type is decoded, field 2 is
        /// read under the other meaning without any error.
        /// </summary>
        [ProtoMember(1)]
        public int pass_id { get; set; }

        [ProtoMember(2)]
        public int buy_level { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassBuyLevelResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// profile, prize_show_item and player_info are each optional, and an absent one stays
        /// null.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// The global:: prefix makes BattlePassInfo resolve from the root namespace, not from
        /// protocol, even if a type with that name were added to protocol.
        /// </summary>
        [ProtoMember(3)]
        public global::BattlePassInfo player_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassBuyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int pass_id { get; set; }

        [ProtoMember(2)]
        public int buy_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassBuyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The buy response returns only player_info; unlike the buy-level response it has no
        /// profile or prize list.
        /// </summary>
        [ProtoMember(1)]
        public global::BattlePassInfo player_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int pass_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// info and the five config members are independent message fields. A response may carry
        /// any subset of them, and every missing one reads as null.
        /// </summary>
        [ProtoMember(1)]
        public global::BattlePassInfo info { get; set; }

        [ProtoMember(2)]
        public BattlePassActivityConf activity_conf { get; set; }

        [ProtoMember(3)]
        public BattlePassLevelRewardConf level_reward_conf { get; set; }

        [ProtoMember(4)]
        public BattlePassLevelBuyConf level_buy_conf { get; set; }

        [ProtoMember(5)]
        public BattlePassShopConf shop_conf { get; set; }

        [ProtoMember(6)]
        public BattlePassTaskConf task_conf { get; set; }

        /// <summary>the experience a level takes</summary>
        [ProtoMember(7)]
        public int level_exp { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassLevelRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int pass_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassLevelRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public global::BattlePassInfo player_info { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassLikePlayerRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int pass_id { get; set; }

        /// <summary>
        /// The liked player goes out as player_id (field 2) but comes back in the response as
        /// like_player (field 3), so the two fields are matched by meaning, not by number.
        /// </summary>
        [ProtoMember(2)]
        public long player_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassLikePlayerResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// exp and level are separate ints, and nothing in this contract computes one from the
        /// other.
        /// </summary>
        [ProtoMember(1)]
        public int exp { get; set; }

        [ProtoMember(2)]
        public int level { get; set; }

        [ProtoMember(3)]
        public long like_player { get; set; }

        /// <summary>
        /// Zero is the default, so a belike of 0 and a missing one read the same.
        /// </summary>
        [ProtoMember(4)]
        public int belike { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassRefreshTaskRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// task_id and task_group are sent as separate ints, and nothing here checks that the task
        /// belongs to that group.
        /// </summary>
        [ProtoMember(1)]
        public int pass_id { get; set; }

        [ProtoMember(2)]
        public int task_id { get; set; }

        [ProtoMember(3)]
        public int task_group { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassRefreshTaskResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Returns the updated player info together with a task config, each of which may be null
        /// when not sent.
        /// </summary>
        [ProtoMember(1)]
        public global::BattlePassInfo player_info { get; set; }

        [ProtoMember(2)]
        public BattlePassTaskConf task_conf { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassShopBuyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int pass_id { get; set; }

        /// <summary>
        /// index and num are taken as sent, with no range or sign check in the contract. A negative
        /// int still encodes, as a ten-byte varint.
        /// </summary>
        [ProtoMember(2)]
        public int index { get; set; }

        [ProtoMember(3)]
        public int num { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassShopBuyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public global::BattlePassInfo player_info { get; set; }

        /// <summary>
        /// The shop-buy and level-reward responses share this same pair of members under the same
        /// field numbers.
        /// </summary>
        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassTaskRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int pass_id { get; set; }

        /// <summary>
        /// Carries no task_group, unlike the refresh request, so only pass_id and task_id name the
        /// task.
        /// </summary>
        [ProtoMember(2)]
        public int task_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBattlePassTaskRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public global::BattlePassInfo player_info { get; set; }
    }

    [ProtoContract]
    public partial class PlayerInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// id, player_id and user_id are three separate fields. Nothing here links them, so code
        /// that reads one must not assume the others hold the same value.
        /// </summary>
        [ProtoMember(1)]
        public int id { get; set; }

        [ProtoMember(2)]
        public bool is_treasure_reward { get; set; }

        [ProtoMember(3)]
        public long player_id { get; set; }

        /// <summary>
        /// Starts as an empty string, so a fresh or decoded instance without a nickname holds
        /// empty, not null.
        /// </summary>
        [ProtoMember(4)]
        public string nickName { get; set; } = "";

        /// <summary>
        /// top_sports_info, profile and master_show_info are optional nested messages, and each
        /// stays null when absent.
        /// </summary>
        [ProtoMember(5)]
        public TopSportsInfo top_sports_info { get; set; }

        [ProtoMember(6)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(7)]
        public MasterShowInfo master_show_info { get; set; }

        [ProtoMember(8)]
        public long user_id { get; set; }
    }

    [ProtoContract]
    public partial class PrizeShowItemInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Here show_convert_items is field 1 and prize_show_item is field 2, the reverse of
        /// ShowItemsInfo. The two types hold the same lists but are not wire-compatible, so bytes
        /// of one cannot be read as the other.
        /// </summary>
        [ProtoMember(1)]
        public List<ConvertItem> show_convert_items { get; } = new List<ConvertItem>();

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();
    }

    [ProtoContract]
    public partial class TopSportsInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// TopSportsInfo carries its own player_id, separate from the player_id on the PlayerInfo
        /// that contains it.
        /// </summary>
        [ProtoMember(1)]
        public int top_sports_score { get; set; }

        [ProtoMember(2)]
        public long player_id { get; set; }
    }
}
