// Protocol contracts: Activity service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SBuyMonthCardRequest : IExtensible
    {
        /// <summary>
        /// Unknown fields read from the wire are kept here, so they survive a decode and re-encode.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// protobuf-net omits an int equal to its default of zero, so sending 0 looks the same on
        /// the wire as not setting it.
        /// </summary>
        [ProtoMember(1)]
        public int direct_buy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuyMonthCardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Stays null if the answer carries no profile.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Never null; it is empty when no cards are sent.
        /// </summary>
        [ProtoMember(2)]
        public List<MonthCardInfo> card_list { get; } = new List<MonthCardInfo>();

        /// <summary>
        /// A single PrizeShowItemInfo here, not the List&lt;PrizeShowItem&gt; that the other reward
        /// responses use under the same name.
        /// </summary>
        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SDailyThewActivityInfoRequest : IExtensible
    {
        /// <summary>
        /// There are no declared fields, so the encoded request has an empty body.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SDailyThewActivityInfoResponse : IExtensible
    {
        /// <summary>
        /// It declares no members, so any fields the server sends land only in the extension data.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SDailyThewActivityRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1; a value of 0 is not written.
        /// </summary>
        [ProtoMember(1)]
        public int item_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SDailyThewActivityRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 and 2 here, while other responses put these same lists at tags 2 and 3; tags are
        /// per message.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SGetAllActOpenTimeRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetAllActOpenTimeResponse : IExtensible
    {
        /// <summary>
        /// It declares no members, so any fields the server sends are kept only as extension data.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMonthCardInfoRequest : IExtensible
    {
        /// <summary>
        /// Empty request; the Serialize step in RpcNet turns it into an empty body.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMonthCardInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 here, while the buy and reward responses carry the same list at tag 2 and tag 1
        /// respectively.
        /// </summary>
        [ProtoMember(1)]
        public List<MonthCardInfo> card_list { get; } = new List<MonthCardInfo>();
    }

    [ProtoContract]
    public partial class C2SMonthCardRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1; zero is indistinguishable from unset on the wire.
        /// </summary>
        [ProtoMember(1)]
        public int direct_buy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMonthCardRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// All three lists are created empty and only appended to during decoding.
        /// </summary>
        [ProtoMember(1)]
        public List<MonthCardInfo> card_list { get; } = new List<MonthCardInfo>();

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(3)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SNewAdvanceRoutineActivityInfoRequest : IExtensible
    {
        /// <summary>
        /// It carries no fields; the answer provides both configs and progress at once.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SNewAdvanceRoutineActivityInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>the stages and their tasks</summary>
        [ProtoMember(1)]
        public List<AdvanceRoutineActivityConfig> configs { get; } = new List<AdvanceRoutineActivityConfig>();

        /// <summary>the player's missions of each stage</summary>
        [ProtoMember(2)]
        public List<AdvanceRoutineActivityProgress> activities { get; } = new List<AdvanceRoutineActivityProgress>();
    }

    [ProtoContract]
    public partial class C2SNewAdvanceRoutineActivityRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Together with task_id, this names the task to reward. Both are ints that are omitted
        /// from the wire when zero.
        /// </summary>
        [ProtoMember(1)]
        public int activity_id { get; set; }

        [ProtoMember(2)]
        public int task_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SNewAdvanceRoutineActivityRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Stays null when the answer omits it.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(3)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class MonthCardInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each ProtoMember tag below is fixed by the wire format; tags run from 1 to 13 with none
        /// reused.
        /// </summary>
        [ProtoMember(1)]
        public int type { get; set; }

        [ProtoMember(2)]
        public List<RewardInfo> renew_reward { get; } = new List<RewardInfo>();

        [ProtoMember(3)]
        public int buy_type { get; set; }

        [ProtoMember(4)]
        public int direct_buy_id { get; set; }

        [ProtoMember(5)]
        public int price { get; set; }

        /// <summary>
        /// expire_at (int, tag 6) and expire_time (long, tag 13) are separate fields, and neither
        /// is derived from the other in this class.
        /// </summary>
        [ProtoMember(6)]
        public int expire_at { get; set; }

        /// <summary>
        /// A false value is the default and is not written, so an absent field reads as false.
        /// </summary>
        [ProtoMember(7)]
        public bool first_reward_can_receive { get; set; }

        [ProtoMember(8)]
        public List<RewardInfo> first_reward { get; } = new List<RewardInfo>();

        [ProtoMember(9)]
        public List<RewardInfo> reward_list { get; } = new List<RewardInfo>();

        [ProtoMember(10)]
        public int daily_reward_count { get; set; }

        [ProtoMember(11)]
        public List<RewardInfo> daily_reward { get; } = new List<RewardInfo>();

        /// <summary>
        /// Uses ItemCountInfo, unlike the RewardInfo lists beside it.
        /// </summary>
        [ProtoMember(12)]
        public List<ItemCountInfo> reward_total { get; } = new List<ItemCountInfo>();

        [ProtoMember(13)]
        public long expire_time { get; set; }
    }

    [ProtoContract]
    public partial class RewardInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        /// <summary>
        /// A long, so counts beyond the int range survive decoding.
        /// </summary>
        [ProtoMember(2)]
        public long count { get; set; }
    }

    /// <summary>A stage of the advance routine: its tab, and its tasks by sub tab (1 the stage reward, 2 the tasks).</summary>
    [ProtoContract]
    public partial class AdvanceRoutineActivityConfig : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int activity_id { get; set; }

        /// <summary>
        /// Strings start as "", so a missing field reads as empty and not null.
        /// </summary>
        [ProtoMember(2)]
        public string tab_name { get; set; } = "";

        [ProtoMember(3)]
        public string desc { get; set; } = "";

        /// <summary>
        /// stage_tasks (tag 4) and tasks (tag 5) share one element type and are told apart only by
        /// their tag.
        /// </summary>
        [ProtoMember(4)]
        public List<AdvanceRoutineActivityTaskConfig> stage_tasks { get; } = new List<AdvanceRoutineActivityTaskConfig>();

        [ProtoMember(5)]
        public List<AdvanceRoutineActivityTaskConfig> tasks { get; } = new List<AdvanceRoutineActivityTaskConfig>();
    }

    /// <summary>The player's missions of a stage (task id 0: the stage itself).</summary>
    [ProtoContract]
    public partial class AdvanceRoutineActivityProgress : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int activity_id { get; set; }

        /// <summary>
        /// Never null; it is empty when the stage has no missions.
        /// </summary>
        [ProtoMember(2)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();
    }
}
