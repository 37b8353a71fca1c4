// Protocol contracts: Campaign service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SCampaignChallengeInfoRequest : IExtensible
    {
        /// <summary>
        /// Storage for fields whose tags are not declared below. It lets a message that is read and
        /// written again keep them. Every contract in this file has its own copy.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IExtensible reference, not as a public member of the class.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 and 2 carry the campaign and unit ids. The same pair, under the same tag numbers,
        /// starts most request messages in this file.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignChallengeInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// conf and info are message-typed and have no initializer, so either one is null when the
        /// reply leaves it out. Check for null before reading the lists inside.
        /// </summary>
        [ProtoMember(1)]
        public CampaignChallengeConf conf { get; set; }

        /// <summary>
        /// The per-player values (day, missions, exp, rewarded_level) arrive here, apart from the
        /// static level and task tables carried in conf.
        /// </summary>
        [ProtoMember(2)]
        public CampaignChallengeInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignChallengeLevelRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Carries only the campaign and unit ids. No level number is part of this request.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignChallengeLevelRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// profile and prize_show_item are nested messages that stay null when absent. The same
        /// pair starts most reward replies in this file.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// An omitted value reads as 0, the same as a sent 0.
        /// </summary>
        [ProtoMember(3)]
        public int rewarded_level { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignChallengeMissionRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }

        /// <summary>
        /// Tag 3 names the mission. The layout campaign_id, unit_id, mission_id is shared with the
        /// login reward and task reward requests.
        /// </summary>
        [ProtoMember(3)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignChallengeMissionRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// A single MissionInfo, unlike CampaignChallengeInfo.missions, which is a list of them.
        /// </summary>
        [ProtoMember(3)]
        public MissionInfo mission { get; set; }

        /// <summary>
        /// An int that reads as 0 when the reply omits it.
        /// </summary>
        [ProtoMember(4)]
        public int exp { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignFundBuyDeluxeResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The matching request type is CampaignFundBuyDeluxeRequest, declared further down without
        /// the C2S prefix. A search that follows the C2S naming pattern will not find it.
        /// </summary>
        [ProtoMember(1)]
        public CampaignFundInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignFundInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same campaign and unit id pair, at tags 1 and 2, as the other requests.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignFundInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both fields are null when omitted, like the other conf/info replies.
        /// </summary>
        [ProtoMember(1)]
        public CampaignFundConf conf { get; set; }

        /// <summary>
        /// CampaignFundInfo is also the payload of the buy-deluxe and fund reward replies, so one
        /// type describes fund state in all three.
        /// </summary>
        [ProtoMember(2)]
        public CampaignFundInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignFundRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// As with the other fund calls, only the campaign and unit are named. No item index is
        /// sent.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignFundRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// This reply carries profile, prize and fund state together in one message.
        /// </summary>
        [ProtoMember(3)]
        public CampaignFundInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignLoginInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 and 2 hold the campaign and unit ids, as in the other info requests.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignLoginInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// conf holds the per-day login table. info holds the player's mission list. Either is null
        /// if omitted.
        /// </summary>
        [ProtoMember(1)]
        public CampaignLoginConf conf { get; set; }

        [ProtoMember(2)]
        public CampaignLoginInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignLoginRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }

        /// <summary>
        /// Tag 3 picks the login mission. The field order matches the challenge mission and task
        /// reward requests.
        /// </summary>
        [ProtoMember(3)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignLoginRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// One MissionInfo, not the full list that CampaignLoginInfo carries.
        /// </summary>
        [ProtoMember(3)]
        public MissionInfo mission { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignOnlineInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Campaign and unit ids at tags 1 and 2.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignOnlineInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both fields are null when the reply omits them.
        /// </summary>
        [ProtoMember(1)]
        public CampaignOnlineConf conf { get; set; }

        [ProtoMember(2)]
        public CampaignOnlineInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignOnlineRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int campaign_id { get; set; }

        /// <summary>
        /// Names only the campaign and unit. No item index is sent with an online reward claim.
        /// </summary>
        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignOnlineRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// Returns CampaignOnlineInfo, the same type the info reply uses: a rewarded index and a
        /// total online time.
        /// </summary>
        [ProtoMember(3)]
        public CampaignOnlineInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignRankInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Campaign and unit ids, at the same tags as the other requests.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignRankInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// conf carries the reward table and rank type. info carries the ranked entries. Both are
        /// null when absent.
        /// </summary>
        [ProtoMember(1)]
        public CampaignRankConf conf { get; set; }

        [ProtoMember(2)]
        public CampaignRankInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignRankRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Only the campaign and unit are sent when claiming a rank reward.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignRankRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unlike most reward replies here, no updated info message follows profile and
        /// prize_show_item.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignRankTopInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Takes only campaign_id and has no unit_id. Each entry in the reply names its own unit
        /// through CampaignRankTopInfo.unit_id.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignRankTopInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only and never null. Entries are appended as they are read, and an empty reply gives
        /// zero items.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignRankTopInfo> top_infos { get; } = new List<CampaignRankTopInfo>();
    }

    [ProtoContract]
    public partial class C2SCampaignStoreConfRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Campaign and unit ids at tags 1 and 2.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignStoreConfResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The store reply carries only conf. There is no per-player info field.
        /// </summary>
        [ProtoMember(1)]
        public CampaignStoreConf conf { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTaskInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Campaign and unit ids, at the same tags as the other requests.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTaskInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// conf holds the task table. info holds the player's missions. Either may be null.
        /// </summary>
        [ProtoMember(1)]
        public CampaignTaskConf conf { get; set; }

        [ProtoMember(2)]
        public CampaignTaskInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTaskRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }

        /// <summary>
        /// Tag 3 selects the mission, in the same shape as the login and challenge mission reward
        /// requests.
        /// </summary>
        [ProtoMember(3)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTaskRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// A single updated MissionInfo rather than the whole mission list.
        /// </summary>
        [ProtoMember(3)]
        public MissionInfo mission { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTurnDrawRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }

        /// <summary>
        /// Tag 3 holds an int count. An omitted count reads as 0. The turn reward request uses tag
        /// 3 for draw_count instead.
        /// </summary>
        [ProtoMember(3)]
        public int count { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTurnDrawResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The draw reply adds draw_item_info (tag 4) after profile, prize and turn state. Any of
        /// the four is null when absent.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        [ProtoMember(3)]
        public CampaignTurnInfo info { get; set; }

        /// <summary>
        /// A DrawItemInfo can hold further DrawItemInfo entries, so the drawn result may be nested.
        /// </summary>
        [ProtoMember(4)]
        public DrawItemInfo draw_item_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTurnInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Campaign and unit ids at tags 1 and 2.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTurnInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// conf is CampaignTurnConf with its pools and count prizes. info is the player's
        /// CampaignTurnInfo.
        /// </summary>
        [ProtoMember(1)]
        public CampaignTurnConf conf { get; set; }

        [ProtoMember(2)]
        public CampaignTurnInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTurnRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }

        /// <summary>
        /// draw_count at tag 3 names the count-based prize being claimed. It reads 0 when omitted.
        /// </summary>
        [ProtoMember(3)]
        public int draw_count { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignTurnRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// Returns CampaignTurnInfo, the same type the info and draw replies use.
        /// </summary>
        [ProtoMember(3)]
        public CampaignTurnInfo info { get; set; }
    }

    [ProtoContract]
    public partial class CampaignChallengeConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only lists, never null. Deserialization appends the task and level entries in the
        /// order received.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignChallengeConf.TaskInfo> task_infos { get; } = new List<CampaignChallengeConf.TaskInfo>();

        [ProtoMember(2)]
        public List<CampaignChallengeConf.LevelInfo> level_infos { get; } = new List<CampaignChallengeConf.LevelInfo>();

        /// <summary>
        /// These three text fields start as "", so omitted values read as empty text, not null.
        /// </summary>
        [ProtoMember(3)]
        public string main_text { get; set; } = "";

        [ProtoMember(4)]
        public string desc { get; set; } = "";

        [ProtoMember(5)]
        public string picture { get; set; } = "";

        [ProtoContract]
        public partial class LevelInfo : IExtensible
        {
            /// <summary>
            /// Nested contract with its own extension storage. Its name is
            /// CampaignChallengeConf.LevelInfo.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Each entry pairs an exp value with a level number and reward text.
            /// </summary>
            [ProtoMember(1)]
            public int exp { get; set; }

            [ProtoMember(2)]
            public int level { get; set; }

            [ProtoMember(3)]
            public string reward { get; set; } = "";

            /// <summary>
            /// A bool that reads false when omitted.
            /// </summary>
            [ProtoMember(4)]
            public bool is_key { get; set; }
        }


        [ProtoContract]
        public partial class TaskInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// This TaskInfo carries task_id at tag 1. CampaignTaskConf.TaskInfo carries id at tag
            /// 1 and task_id at tag 7, so the two types are not wire-compatible despite their
            /// shared name.
            /// </summary>
            [ProtoMember(1)]
            public int task_id { get; set; }

            [ProtoMember(2)]
            public int exp { get; set; }

            /// <summary>
            /// The condition, description, reward and jump values are strings, each "" when
            /// omitted. This contract does not define their content.
            /// </summary>
            [ProtoMember(3)]
            public string task_condition { get; set; } = "";

            [ProtoMember(4)]
            public string task_desc { get; set; } = "";

            [ProtoMember(5)]
            public string task_reward { get; set; } = "";

            [ProtoMember(6)]
            public string task_jump { get; set; } = "";

            /// <summary>
            /// day is tag 7 here. In CampaignTaskConf.TaskInfo, tag 6 holds day.
            /// </summary>
            [ProtoMember(7)]
            public int day { get; set; }
        }

    }

    [ProtoContract]
    public partial class CampaignChallengeInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(1)]
        public int day { get; set; }

        /// <summary>
        /// Get-only list of the player's MissionInfo entries, never null. It is empty when none are
        /// sent.
        /// </summary>
        [ProtoMember(2)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();

        [ProtoMember(3)]
        public int exp { get; set; }

        /// <summary>
        /// Also returned alone, at tag 3 of the level reward reply.
        /// </summary>
        [ProtoMember(4)]
        public int rewarded_level { get; set; }
    }

    [ProtoContract]
    public partial class CampaignFundBuyDeluxeRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This request has no C2S prefix, unlike the other requests, but it uses the same
        /// campaign_id and unit_id layout at tags 1 and 2.
        /// </summary>
        [ProtoMember(1)]
        public int campaign_id { get; set; }

        [ProtoMember(2)]
        public int unit_id { get; set; }
    }

    [ProtoContract]
    public partial class CampaignFundConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Three int settings, each 0 when omitted. Their meaning is not given by this contract.
        /// </summary>
        [ProtoMember(1)]
        public int direct_buy_id { get; set; }

        [ProtoMember(2)]
        public int deluxe_price { get; set; }

        [ProtoMember(3)]
        public int buy_type { get; set; }

        /// <summary>
        /// Get-only list of CampaignFundConf.ItemInfo entries, appended in received order.
        /// </summary>
        [ProtoMember(4)]
        public List<CampaignFundConf.ItemInfo> item_infos { get; } = new List<CampaignFundConf.ItemInfo>();

        /// <summary>
        /// Image and text fields, each starting as "".
        /// </summary>
        [ProtoMember(5)]
        public string picture { get; set; } = "";

        [ProtoMember(6)]
        public string icon { get; set; } = "";

        [ProtoMember(7)]
        public string title_image { get; set; } = "";

        [ProtoMember(8)]
        public string desc { get; set; } = "";

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(9)]
        public int overflow { get; set; }

        [ProtoContract]
        public partial class ItemInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// index is a long here and in CampaignFundInfo. CampaignOnlineConf.ItemInfo.index is
            /// an int.
            /// </summary>
            [ProtoMember(1)]
            public long index { get; set; }

            [ProtoMember(2)]
            public string title { get; set; } = "";

            /// <summary>
            /// free_award and deluxe_award are strings, "" when omitted. The same two names appear
            /// in the online and turn item types.
            /// </summary>
            [ProtoMember(3)]
            public string free_award { get; set; } = "";

            [ProtoMember(4)]
            public string deluxe_award { get; set; } = "";
        }

    }

    [ProtoContract]
    public partial class CampaignFundInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A long that reads as 0 when omitted. CampaignTurnInfo has a field of the same name at
        /// tag 3.
        /// </summary>
        [ProtoMember(1)]
        public long last_times_recover_time { get; set; }

        [ProtoMember(2)]
        public int fund_type { get; set; }

        /// <summary>
        /// Two separate int indices, one for the free track and one for the deluxe track, each 0
        /// when omitted.
        /// </summary>
        [ProtoMember(3)]
        public int free_award_index { get; set; }

        [ProtoMember(4)]
        public int deluxe_award_index { get; set; }

        /// <summary>
        /// A long, matching the type of CampaignFundConf.ItemInfo.index.
        /// </summary>
        [ProtoMember(5)]
        public long index { get; set; }

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(6)]
        public int cur_process { get; set; }

        /// <summary>
        /// A nested message, null when the reply omits it.
        /// </summary>
        [ProtoMember(7)]
        public BuddyInfo buddy_info { get; set; }
    }

    [ProtoContract]
    public partial class CampaignLoginConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list of per-day login entries, never null.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignLoginConf.LoginInfo> login_infos { get; } = new List<CampaignLoginConf.LoginInfo>();

        [ProtoMember(2)]
        public string tips { get; set; } = "";

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(3)]
        public int buddy_id { get; set; }

        [ProtoContract]
        public partial class LoginInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Each login entry has a day, an id and reward text. An omitted reward reads as "".
            /// </summary>
            [ProtoMember(1)]
            public int day { get; set; }

            [ProtoMember(2)]
            public int id { get; set; }

            [ProtoMember(3)]
            public string reward { get; set; } = "";
        }

    }

    [ProtoContract]
    public partial class CampaignLoginInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list of missions, empty when none are sent.
        /// </summary>
        [ProtoMember(1)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();
    }

    [ProtoContract]
    public partial class CampaignOnlineConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list, appended in received order.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignOnlineConf.ItemInfo> item_infos { get; } = new List<CampaignOnlineConf.ItemInfo>();

        [ProtoMember(2)]
        public string title { get; set; } = "";

        [ProtoMember(3)]
        public string picture { get; set; } = "";

        [ProtoContract]
        public partial class ItemInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// online_seconds is an int here, while CampaignTurnConf.ItemInfo.online_seconds and
            /// CampaignOnlineInfo.total_online_time are longs.
            /// </summary>
            [ProtoMember(1)]
            public int online_seconds { get; set; }

            [ProtoMember(2)]
            public string reward { get; set; } = "";

            [ProtoMember(3)]
            public string title { get; set; } = "";

            [ProtoMember(4)]
            public string deluxe_award { get; set; } = "";

            [ProtoMember(5)]
            public string free_award { get; set; } = "";

            /// <summary>
            /// index is an int at tag 6, unlike the long index in the fund types.
            /// </summary>
            [ProtoMember(6)]
            public int index { get; set; }
        }

    }

    [ProtoContract]
    public partial class CampaignOnlineInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(1)]
        public int rewarded_index { get; set; }

        /// <summary>
        /// A long, so it holds values beyond the int range used by online_seconds.
        /// </summary>
        [ProtoMember(2)]
        public long total_online_time { get; set; }
    }

    [ProtoContract]
    public partial class CampaignRankConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list of reward entries, never null.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignRankConf.RankRewardInfo> rank_reward_infos { get; } = new List<CampaignRankConf.RankRewardInfo>();

        /// <summary>
        /// The same rank_type appears at tag 7 of CampaignRankTopInfo.
        /// </summary>
        [ProtoMember(2)]
        public int rank_type { get; set; }

        [ProtoContract]
        public partial class RankRewardInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Each entry carries a single rank number and its reward text.
            /// </summary>
            [ProtoMember(1)]
            public int to_rank { get; set; }

            [ProtoMember(2)]
            public string reward { get; set; } = "";
        }

    }

    [ProtoContract]
    public partial class CampaignRankInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list of ranked entries, appended in received order.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignRankItem> rank_items { get; } = new List<CampaignRankItem>();

        /// <summary>
        /// The player's own entry, kept apart from the list. It is null when absent.
        /// </summary>
        [ProtoMember(2)]
        public CampaignRankItem rank_item_me { get; set; }
    }

    [ProtoContract]
    public partial class CampaignRankItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each entry has a rank, a nested profile (null if absent) and two int scores.
        /// </summary>
        [ProtoMember(1)]
        public int rank { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public int score1 { get; set; }

        [ProtoMember(4)]
        public int score2 { get; set; }
    }

    [ProtoContract]
    public partial class CampaignRankTopInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An int, 0 when omitted. The values it takes are not set by this contract.
        /// </summary>
        [ProtoMember(1)]
        public int status { get; set; }

        /// <summary>
        /// Ties each top entry to a unit, since the request names only the campaign.
        /// </summary>
        [ProtoMember(2)]
        public int unit_id { get; set; }

        [ProtoMember(3)]
        public string reward { get; set; } = "";

        /// <summary>
        /// A bool that reads false when omitted.
        /// </summary>
        [ProtoMember(4)]
        public bool rewarded { get; set; }

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(5)]
        public int my_rank { get; set; }

        /// <summary>
        /// Same CampaignRankItem type used by CampaignRankInfo.rank_items.
        /// </summary>
        [ProtoMember(6)]
        public List<CampaignRankItem> rank_items { get; } = new List<CampaignRankItem>();

        /// <summary>
        /// Tag 7 here, tag 2 in CampaignRankConf. The values match by name only, not by tag number.
        /// </summary>
        [ProtoMember(7)]
        public int rank_type { get; set; }
    }

    [ProtoContract]
    public partial class CampaignTaskConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list of CampaignTaskConf.TaskInfo entries, never null.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignTaskConf.TaskInfo> task_infos { get; } = new List<CampaignTaskConf.TaskInfo>();

        [ProtoContract]
        public partial class TaskInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// id at tag 1 and task_id at tag 7 are separate fields, and both read 0 when omitted.
            /// </summary>
            [ProtoMember(1)]
            public int id { get; set; }

            /// <summary>
            /// Text fields, each "" when omitted.
            /// </summary>
            [ProtoMember(2)]
            public string condition { get; set; } = "";

            [ProtoMember(3)]
            public string desc { get; set; } = "";

            [ProtoMember(4)]
            public string reward { get; set; } = "";

            [ProtoMember(5)]
            public string jump { get; set; } = "";

            /// <summary>
            /// day sits at tag 6 here.
            /// </summary>
            [ProtoMember(6)]
            public int day { get; set; }

            [ProtoMember(7)]
            public int task_id { get; set; }
        }

    }

    [ProtoContract]
    public partial class CampaignTaskInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();
    }

    [ProtoContract]
    public partial class CampaignTurnConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Three int settings, each 0 when omitted.
        /// </summary>
        [ProtoMember(1)]
        public int resource_position_id { get; set; }

        [ProtoMember(2)]
        public int draw_item { get; set; }

        [ProtoMember(3)]
        public int draw_cost { get; set; }

        /// <summary>
        /// pool_infos and count_prize_info are get-only lists, appended in received order.
        /// </summary>
        [ProtoMember(4)]
        public List<CampaignTurnConf.PoolInfo> pool_infos { get; } = new List<CampaignTurnConf.PoolInfo>();

        [ProtoMember(5)]
        public List<CampaignTurnConf.CountPrizeInfo> count_prize_info { get; } = new List<CampaignTurnConf.CountPrizeInfo>();

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(6)]
        public int store_id { get; set; }

        [ProtoContract]
        public partial class CountPrizeInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Each count prize pairs a draw_count with prize text. The turn reward request sends a
            /// draw_count at its tag 3.
            /// </summary>
            [ProtoMember(1)]
            public int draw_count { get; set; }

            [ProtoMember(2)]
            public string prize { get; set; } = "";
        }


        [ProtoContract]
        public partial class ItemInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// big_drop is an int, not a bool, and reads 0 when omitted.
            /// </summary>
            [ProtoMember(1)]
            public int big_drop { get; set; }

            /// <summary>
            /// item_id and count are ints, each 0 when omitted.
            /// </summary>
            [ProtoMember(2)]
            public int item_id { get; set; }

            [ProtoMember(3)]
            public int count { get; set; }

            [ProtoMember(4)]
            public string title { get; set; } = "";

            [ProtoMember(5)]
            public string deluxe_award { get; set; } = "";

            [ProtoMember(6)]
            public string free_award { get; set; } = "";

            [ProtoMember(7)]
            public string reward { get; set; } = "";

            /// <summary>
            /// A long, unlike the int online_seconds in CampaignOnlineConf.ItemInfo.
            /// </summary>
            [ProtoMember(8)]
            public long online_seconds { get; set; }

            /// <summary>
            /// An int at tag 9.
            /// </summary>
            [ProtoMember(9)]
            public int index { get; set; }
        }


        [ProtoContract]
        public partial class PoolInfo : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Each pool has a draw_count and its own item list.
            /// </summary>
            [ProtoMember(1)]
            public int draw_count { get; set; }

            /// <summary>
            /// The element type is fully qualified, so it binds to CampaignTurnConf.ItemInfo and
            /// never to the top-level protocol.ItemInfo.
            /// </summary>
            [ProtoMember(2)]
            public List<CampaignTurnConf.ItemInfo> item_infos { get; } = new List<CampaignTurnConf.ItemInfo>();
        }

    }

    [ProtoContract]
    public partial class CampaignTurnInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(1)]
        public int draw_total_count { get; set; }

        /// <summary>
        /// Get-only list of ints, never null. Each value read is appended in order.
        /// </summary>
        [ProtoMember(2)]
        public List<int> awarded_count { get; } = new List<int>();

        [ProtoMember(3)]
        public long last_times_recover_time { get; set; }

        /// <summary>
        /// A nested message, null when absent, as in CampaignFundInfo.
        /// </summary>
        [ProtoMember(4)]
        public BuddyInfo buddy_info { get; set; }
    }

    [ProtoContract]
    public partial class DrawItemInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each element is itself a DrawItemInfo with its own draw_items and index, so the data
        /// forms a tree. An element with an empty list is a leaf.
        /// </summary>
        [ProtoMember(1)]
        public List<DrawItemInfo> draw_items { get; } = new List<DrawItemInfo>();

        /// <summary>
        /// An int that reads as 0 when omitted.
        /// </summary>
        [ProtoMember(2)]
        public int index { get; set; }
    }

    [ProtoContract]
    public partial class ItemInfo : IExtensible
    {
        /// <summary>
        /// This top-level ItemInfo declares no members, so every field it receives is kept only in
        /// this extension storage. It is a separate type from the nested ItemInfo classes.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class MissionInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An int, 0 when omitted. The values it takes are not set by this contract.
        /// </summary>
        [ProtoMember(1)]
        public int status { get; set; }

        /// <summary>
        /// A nested message, null when the mission has no progress sent.
        /// </summary>
        [ProtoMember(2)]
        public MissionProgressInfo progress { get; set; }

        /// <summary>
        /// The same mission_id sent at tag 3 of the mission reward requests.
        /// </summary>
        [ProtoMember(3)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class MissionProgressInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list of ints, never null. It is empty when no counts arrive.
        /// </summary>
        [ProtoMember(1)]
        public List<int> counts { get; } = new List<int>();
    }
}
