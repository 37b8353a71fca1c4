// Protocol contracts: Common.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class AdvanceRoutineActivityTaskConfig : IExtensible
    {
        /// <summary>
        /// Every member is optional on the wire; strings fall back to "", ints to 0, and the list
        /// to empty.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// task_desc, task_reward and task_condition arrive as raw strings; nothing in this class
        /// parses them.
        /// </summary>
        [ProtoMember(1)]
        public string task_desc { get; set; } = "";

        [ProtoMember(2)]
        public string task_reward { get; set; } = "";

        [ProtoMember(3)]
        public int task_type { get; set; }

        /// <summary>
        /// Declared without IsPacked, so each element is written with its own tag-4 key: three ids
        /// produce three separate entries, and the list keeps their order.
        /// </summary>
        [ProtoMember(4)]
        public List<int> jump_type { get; } = new List<int>();

        /// <summary>
        /// Sits at tag 5 after two string tags; the order of the declarations here is not the order
        /// of the tags, and only the tag numbers matter on the wire.
        /// </summary>
        [ProtoMember(5)]
        public int task_id { get; set; }

        [ProtoMember(6)]
        public string task_condition { get; set; } = "";
    }

    [ProtoContract]
    public partial class AsyncReport : IExtensible
    {
        /// <summary>
        /// Thirteen scalar fields with tags 1 to 13, all below 16, so every key fits in one byte.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A signed int32 varint: a change of -3 takes ten bytes on the wire, a change of 3 takes
        /// one.
        /// </summary>
        [ProtoMember(1)]
        public int change_rank { get; set; }

        /// <summary>
        /// A 64-bit varint; absent reads as 0.
        /// </summary>
        [ProtoMember(2)]
        public long battle_time { get; set; }

        /// <summary>
        /// Tag 3 int; key byte 0x18.
        /// </summary>
        [ProtoMember(3)]
        public int method { get; set; }

        [ProtoMember(4)]
        public int level { get; set; }

        [ProtoMember(5)]
        public string name { get; set; } = "";

        [ProtoMember(6)]
        public int fight { get; set; }

        /// <summary>
        /// A bool varint, 0 or 1 on the wire; absent reads as false, the same as a sent false.
        /// </summary>
        [ProtoMember(7)]
        public bool result { get; set; }

        /// <summary>
        /// The three entity ids at tags 8 to 10 and the three star values at tags 11 to 13 are
        /// independent ints; nothing here ties one to another beyond their names.
        /// </summary>
        [ProtoMember(8)]
        public int master_entity { get; set; }

        [ProtoMember(9)]
        public int left_entity { get; set; }

        [ProtoMember(10)]
        public int right_entity { get; set; }

        [ProtoMember(11)]
        public int master_entity_star { get; set; }

        [ProtoMember(12)]
        public int left_entity_star { get; set; }

        /// <summary>
        /// Tag 13 varint gives key byte (13 &lt;&lt; 3) | 0 = 0x68.
        /// </summary>
        [ProtoMember(13)]
        public int right_entity_star { get; set; }
    }

    [ProtoContract]
    public partial class AsyncScoreInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both fields are int32 varints and decode as 0 when missing.
        /// </summary>
        [ProtoMember(1)]
        public int change_rank { get; set; }

        [ProtoMember(2)]
        public int defence_async_rank { get; set; }
    }

    [ProtoContract]
    public partial class AttrItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A plain id/value pair of int32s; a repeated list of these is how any holder would carry
        /// several.
        /// </summary>
        [ProtoMember(1)]
        public int id { get; set; }

        [ProtoMember(2)]
        public int value { get; set; }
    }

    [ProtoContract]
    public partial class BattlePassShopConf : IExtensible
    {
        /// <summary>
        /// The class has one member, the items list; Item is nested, so code outside names it
        /// BattlePassShopConf.Item.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoContract]
        public partial class Item : IExtensible
        {
            /// <summary>
            /// A separate type from BattlePassTaskConf.Item and from the namespace-level Item; all
            /// three share the simple name only.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public int reward_item_id { get; set; }

            /// <summary>
            /// A 64-bit varint, while reward_item_num is 32-bit. Both use the varint wire type, so
            /// widening an int field to long later would still read data already written.
            /// </summary>
            [ProtoMember(2)]
            public long max_buy_count { get; set; }

            [ProtoMember(3)]
            public int reward_item_num { get; set; }

            [ProtoMember(4)]
            public int consume_item_id { get; set; }

            /// <summary>
            /// long like max_buy_count, whereas consume_item_id beside it is an int.
            /// </summary>
            [ProtoMember(5)]
            public long consume_item_num { get; set; }

            /// <summary>
            /// index travels as an ordinary int field under tag 6; the list order on the wire is
            /// separate from it.
            /// </summary>
            [ProtoMember(6)]
            public int index { get; set; }

            /// <summary>the pass level and grade the good needs</summary>
            [ProtoMember(7)]
            public int unlock_level { get; set; }

            /// <summary>
            /// Tag 8 int; 0 when absent.
            /// </summary>
            [ProtoMember(8)]
            public int unlock_quality { get; set; }
        }

        /// <summary>
        /// Inside this class the simple name Item binds to the nested BattlePassShopConf.Item, so
        /// this list holds shop goods, not the namespace-level Item.
        /// </summary>
        [ProtoMember(1)]
        public List<Item> items { get; } = new List<Item>();

    }

    [ProtoContract]
    public partial class BattlePassTaskConf : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoContract]
        public partial class Item : IExtensible
        {
            /// <summary>
            /// Nine fields, tags 1 to 9, mixing strings and ints; strings default to "" and ints to
            /// 0.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public string desc { get; set; } = "";

            [ProtoMember(2)]
            public string title { get; set; } = "";

            [ProtoMember(3)]
            public int count { get; set; }

            [ProtoMember(4)]
            public string condition { get; set; } = "";

            /// <summary>
            /// An int32 rather than a bool, so any value the sender puts here is carried as sent; 0
            /// when absent.
            /// </summary>
            [ProtoMember(5)]
            public int can_refresh { get; set; }

            /// <summary>
            /// reward here is a 64-bit varint, while CardDrawActivityConf.TaskInfo.reward is a
            /// string; the shared name does not make them compatible.
            /// </summary>
            [ProtoMember(6)]
            public long reward { get; set; }

            [ProtoMember(7)]
            public string jump { get; set; } = "";

            /// <summary>
            /// id sits at tag 8 after the descriptive fields; group at tag 9 is another int.
            /// </summary>
            [ProtoMember(8)]
            public int id { get; set; }

            [ProtoMember(9)]
            public int group { get; set; }
        }

        /// <summary>
        /// Get-only list of the nested BattlePassTaskConf.Item, empty when nothing is sent.
        /// </summary>
        [ProtoMember(1)]
        public List<Item> tasks { get; } = new List<Item>();

    }

    [ProtoContract]
    public partial class BattleRecord : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Member lookup finds the nested type first, so PlayerInfo here means
        /// BattleRecord.PlayerInfo, the five-field entry declared below.
        /// </summary>
        [ProtoMember(1)]
        public List<PlayerInfo> players { get; } = new List<PlayerInfo>();

        /// <summary>
        /// A 64-bit varint; absent reads as 0.
        /// </summary>
        [ProtoMember(2)]
        public long timestamp { get; set; }

        [ProtoContract]
        public partial class PlayerInfo : IExtensible
        {
            /// <summary>
            /// A nested type; outside BattleRecord the simple name PlayerInfo refers to a
            /// different, namespace-level type.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Null when omitted; fight_score, rank and rank_change then still decode on their own.
            /// </summary>
            [ProtoMember(1)]
            public PlayerProfile profile { get; set; }

            [ProtoMember(2)]
            public int fight_score { get; set; }

            /// <summary>
            /// One length-delimited BuddyInfo per entry under tag 3, key byte 0x1A.
            /// </summary>
            [ProtoMember(3)]
            public List<BuddyInfo> buddies { get; } = new List<BuddyInfo>();

            [ProtoMember(4)]
            public int rank { get; set; }

            /// <summary>
            /// A signed int32 varint, so a negative change takes ten bytes on the wire.
            /// </summary>
            [ProtoMember(5)]
            public int rank_change { get; set; }
        }

    }

    [ProtoContract]
    public partial class BuddysInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A list of BuddyInfo next to a single SkillDetailInfo: the list may hold many entries
        /// while buddy_skills is one nested message, null if absent.
        /// </summary>
        [ProtoMember(1)]
        public List<BuddyInfo> buddy_attrs { get; } = new List<BuddyInfo>();

        [ProtoMember(2)]
        public SkillDetailInfo buddy_skills { get; set; }
    }

    [ProtoContract]
    public partial class C2GEnterDynamicBattleResponse : IExtensible
    {
        /// <summary>
        /// The only member is the list below.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This class is outside BattleRecord, so PlayerInfo here is the namespace-level type, not
        /// BattleRecord.PlayerInfo.
        /// </summary>
        [ProtoMember(1)]
        public List<PlayerInfo> player_list { get; } = new List<PlayerInfo>();
    }

    [ProtoContract]
    public partial class C2SBattleGetScoreResponse : IExtensible
    {
        /// <summary>
        /// Eight members with tags 1 to 8. The six single message fields may each decode as null,
        /// so a reader checks each one; the two lists are never null.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public AsyncInfo async_info { get; set; }

        /// <summary>
        /// Named response but typed BattleScoreResult; it is one of several optional results in
        /// this message.
        /// </summary>
        [ProtoMember(2)]
        public BattleScoreResult response { get; set; }

        [ProtoMember(3)]
        public AsyncScoreInfo async_score { get; set; }

        [ProtoMember(4)]
        public GuildTeamScoreInfo guild_team_score { get; set; }

        /// <summary>
        /// A list of PrizeShowItem, a different type from the single PrizeShowItemInfo in the
        /// collection responses.
        /// </summary>
        [ProtoMember(5)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(6)]
        public HeroesWarInfo heroes_war_info { get; set; }

        [ProtoMember(7)]
        public HeroesWarScoreInfo heroes_war_score { get; set; }

        /// <summary>
        /// One TopSportsScoreInfo per entry; empty when the field is absent.
        /// </summary>
        [ProtoMember(8)]
        public List<TopSportsScoreInfo> top_sports_info { get; } = new List<TopSportsScoreInfo>();
    }

    [ProtoContract]
    public partial class C2SGetCommonMissionListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list; decoded MissionInfo entries are appended in wire order.
        /// </summary>
        [ProtoMember(1)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();
    }

    [ProtoContract]
    public partial class C2SHotMiscRequest : IExtensible
    {
        /// <summary>
        /// An empty request; its type alone asks for the values.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHotMiscResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each string is its own tag-1 entry with key byte 0x0A, and the list keeps the order they
        /// arrive in.
        /// </summary>
        [ProtoMember(1)]
        public List<string> hot_misc_vals { get; } = new List<string>();
    }

    [ProtoContract]
    public partial class C2SStartTimeResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// TimeInfo declares no fields, yet a sent instance still encodes as key 0x0A with length
        /// 0, so response decodes as non-null, while an omitted one stays null.
        /// </summary>
        [ProtoMember(1)]
        public TimeInfo response { get; set; }
    }

    [ProtoContract]
    public partial class CardDrawActivityConf : IExtensible
    {
        /// <summary>
        /// Declares only the nested TaskInfo type and no member of its own, so an instance of this
        /// class encodes to an empty body.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoContract]
        public partial class TaskInfo : IExtensible
        {
            /// <summary>
            /// Five fields: four strings defaulting to "" and an int id at tag 5.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoMember(1)]
            public string title { get; set; } = "";

            [ProtoMember(2)]
            public string desc { get; set; } = "";

            [ProtoMember(3)]
            public string condition { get; set; } = "";

            /// <summary>
            /// reward is a string here, unlike BattlePassTaskConf.Item.reward, which is a long.
            /// </summary>
            [ProtoMember(4)]
            public string reward { get; set; } = "";

            [ProtoMember(5)]
            public int id { get; set; }
        }

    }

    [ProtoContract]
    public partial class CityHeroInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// int32 varints; 0 when absent.
        /// </summary>
        [ProtoMember(1)]
        public int fight_score { get; set; }

        [ProtoMember(2)]
        public int rank { get; set; }

        /// <summary>
        /// Repeated int32 without IsPacked: each hero id is written under its own tag-3 key, and
        /// the order is kept.
        /// </summary>
        [ProtoMember(3)]
        public List<int> heroes { get; } = new List<int>();

        /// <summary>
        /// A 64-bit varint; absent reads as 0.
        /// </summary>
        [ProtoMember(4)]
        public long reset_timestamp { get; set; }

        /// <summary>
        /// Tag 5 int, key byte 0x28.
        /// </summary>
        [ProtoMember(5)]
        public int city_id { get; set; }
    }

    [ProtoContract]
    public partial class CollectionBuddy : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// One shape serves both the book record and each hero record in the collection responses;
        /// activation, level, id and claim_point all decode as 0 when left out.
        /// </summary>
        [ProtoMember(1)]
        public int activation { get; set; }

        [ProtoMember(2)]
        public int level { get; set; }

        /// <summary>
        /// Tag 3 int; absent reads as 0.
        /// </summary>
        [ProtoMember(3)]
        public int id { get; set; }

        /// <summary>The book's points waiting to be claimed (on the book's own record).</summary>
        [ProtoMember(4)]
        public int claim_point { get; set; }
    }

    [ProtoContract]
    public partial class CollectionRelicInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The level is an int at tag 1, separate from reward_level at tag 3.
        /// </summary>
        [ProtoMember(1)]
        public int level { get; set; }

        /// <summary>
        /// A float uses the fixed 32-bit wire type: tag 2 gives key byte (2 &lt;&lt; 3) | 5 = 0x15
        /// followed by four bytes, so fractional values survive unchanged.
        /// </summary>
        [ProtoMember(2)]
        public float point { get; set; }

        /// <summary>Highest relic level whose reward was taken.</summary>
        [ProtoMember(3)]
        public int reward_level { get; set; }

        /// <summary>Ids of the activated relics.</summary>
        [ProtoMember(4)]
        public List<int> relic_ids { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class CollectionTies : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Two int32 fields; CollectionBuddy uses the same two tags for activation and id, so a
        /// tie's bytes decode as a buddy with level and claim_point left at 0.
        /// </summary>
        [ProtoMember(1)]
        public int activation { get; set; }

        [ProtoMember(2)]
        public int id { get; set; }
    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace communication { }

    [ProtoContract]
    public partial class ConditionInfo : IExtensible
    {
        /// <summary>
        /// Declares no fields; an instance carries only whatever extension data it was decoded
        /// with.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class DeluxeAwardInfo : IExtensible
    {
        /// <summary>
        /// Declares no fields, so its body is always empty.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class DescInfo : IExtensible
    {
        /// <summary>
        /// Declares no fields, like the other empty info types in this file.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class Error : IExtensible
    {
        /// <summary>
        /// Two fields: a numeric code and a text.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A code of 0 and an absent code decode the same, so 0 cannot mark a distinct error.
        /// </summary>
        [ProtoMember(1)]
        public int code { get; set; }

        /// <summary>
        /// "" when absent.
        /// </summary>
        [ProtoMember(2)]
        public string info { get; set; } = "";
    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace game.smap { }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace GateServer_CampaignTurn_cmd_t.SC { }

    [ProtoContract]
    public partial class GuildTeamScoreInfo : IExtensible
    {
        /// <summary>
        /// old_progress and new_progress are independent int32s; nothing here computes one from the
        /// other or from boss_lose_hp.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int old_progress { get; set; }

        [ProtoMember(2)]
        public int boss_lose_hp { get; set; }

        [ProtoMember(3)]
        public int new_progress { get; set; }

        /// <summary>
        /// Qualified as GuildTeamScoreInfo.Player, naming the nested type declared just below.
        /// </summary>
        [ProtoMember(4)]
        public List<GuildTeamScoreInfo.Player> players { get; } = new List<GuildTeamScoreInfo.Player>();

        [ProtoContract]
        public partial class Player : IExtensible
        {
            /// <summary>
            /// Five fields describing one guild member's entry.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Null when omitted; the remaining fields still decode.
            /// </summary>
            [ProtoMember(1)]
            public MasterShowInfo show_info { get; set; }

            [ProtoMember(2)]
            public string nick_name { get; set; } = "";

            [ProtoMember(3)]
            public int fight_score { get; set; }

            /// <summary>
            /// int32 varints; absent reads as 0.
            /// </summary>
            [ProtoMember(4)]
            public int boss_damage { get; set; }

            [ProtoMember(5)]
            public int progress { get; set; }
        }

    }

    [ProtoContract]
    public partial class HeroesWarScoreInfo : IExtensible
    {
        /// <summary>
        /// rank and change_rank are int32 varints; a negative change_rank takes ten bytes on the
        /// wire.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int rank { get; set; }

        [ProtoMember(2)]
        public int change_rank { get; set; }
    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace hotdata.sports { }

    [ProtoContract]
    public partial class MainTextInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class MallConfigInfo : IExtensible
    {
        /// <summary>
        /// Four members; red_point is the only nested message and may be null.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 int; key byte 0x08.
        /// </summary>
        [ProtoMember(1)]
        public int mall_type { get; set; }

        [ProtoMember(2)]
        public int mall_id { get; set; }

        [ProtoMember(3)]
        public string mall_name { get; set; } = "";

        /// <summary>
        /// Null unless the sender includes it.
        /// </summary>
        [ProtoMember(4)]
        public RedPoint red_point { get; set; }
    }

    [ProtoContract]
    public partial class match : IExtensible
    {
        /// <summary>
        /// A lowercase-named type with no fields; its body is empty.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class MatrixLeftInfo : IExtensible
    {
        /// <summary>
        /// MatrixLeftInfo, MatrixMainInfo and MatrixRightInfo share the same two int fields under
        /// tags 1 and 2, so bytes encoded from any one of them decode as any other.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int buddy_template_id { get; set; }
    }

    [ProtoContract]
    public partial class MatrixMainInfo : IExtensible
    {
        /// <summary>
        /// Same wire layout as MatrixLeftInfo.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int buddy_template_id { get; set; }
    }

    [ProtoContract]
    public partial class MatrixRightInfo : IExtensible
    {
        /// <summary>
        /// Same wire layout as MatrixLeftInfo.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int buddy_template_id { get; set; }
    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace message { }

    [ProtoContract]
    public partial class MSG_ID : IExtensible
    {
        /// <summary>
        /// Holds no fields, only the nested Types class; its body is empty.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoContract]
        public partial class Types : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoContract]
            public partial class ID : IExtensible
            {
                private IExtension __pbn__extensionData;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

        }

    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace partner { }

    [ProtoContract]
    public partial class PCustomDataType : IExtensible
    {
        /// <summary>
        /// Declares no fields.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class ProductBuyInfo : IExtensible
    {
        /// <summary>
        /// Five int32 fields.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// mall_id, sub_id, seat_id and group_index sit at tags 2 to 5 here but at tags 5 to 8 in
        /// ProductItem, so bytes encoded from one do not decode as the other despite the shared
        /// names.
        /// </summary>
        [ProtoMember(1)]
        public int buy_times { get; set; }

        [ProtoMember(2)]
        public int mall_id { get; set; }

        [ProtoMember(3)]
        public int sub_id { get; set; }

        [ProtoMember(4)]
        public int seat_id { get; set; }

        [ProtoMember(5)]
        public int group_index { get; set; }
    }

    [ProtoContract]
    public partial class ProductItem : IExtensible
    {
        /// <summary>
        /// Thirteen members, tags 1 to 13; two lists, two strings and nine ints.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// No nested Item exists inside ProductItem, so the simple name binds to the
        /// namespace-level Item, not to BattlePassShopConf.Item.
        /// </summary>
        [ProtoMember(1)]
        public List<Item> items { get; } = new List<Item>();

        [ProtoMember(2)]
        public int max_buy_times { get; set; }

        [ProtoMember(3)]
        public string product_name { get; set; } = "";

        /// <summary>
        /// price is a list of ItemCountInfo, so a product can cost several items; it is empty when
        /// no price is sent.
        /// </summary>
        [ProtoMember(4)]
        public List<ItemCountInfo> price { get; } = new List<ItemCountInfo>();

        [ProtoMember(5)]
        public int mall_id { get; set; }

        [ProtoMember(6)]
        public int sub_id { get; set; }

        [ProtoMember(7)]
        public int seat_id { get; set; }

        [ProtoMember(8)]
        public int group_index { get; set; }

        /// <summary>
        /// An int32 rather than a bool; any value sent is kept as is.
        /// </summary>
        [ProtoMember(9)]
        public int is_big { get; set; }

        [ProtoMember(10)]
        public int buy_condition { get; set; }

        /// <summary>
        /// A plain int32 varint; no scaling is applied in this class.
        /// </summary>
        [ProtoMember(11)]
        public int return_ratio { get; set; }

        /// <summary>
        /// "" when absent.
        /// </summary>
        [ProtoMember(12)]
        public string big_icon { get; set; } = "";

        /// <summary>
        /// Tag 13 varint gives key byte (13 &lt;&lt; 3) | 0 = 0x68; 0 when absent.
        /// </summary>
        [ProtoMember(13)]
        public int is_free { get; set; }
    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace protocol_wechat { }

    [ProtoContract]
    public partial class RankInfo : IExtensible
    {
        /// <summary>
        /// rank_item_me is a single nested message and may be null, while rank_items is always
        /// present.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null when the sender omits it, as it may be when there is no entry for the player.
        /// </summary>
        [ProtoMember(1)]
        public RankItem2 rank_item_me { get; set; }

        /// <summary>
        /// One RankItem2 per entry under tag 2, key byte 0x12, in wire order.
        /// </summary>
        [ProtoMember(2)]
        public List<RankItem2> rank_items { get; } = new List<RankItem2>();
    }

    [ProtoContract]
    public partial class ReplayPlayer : IExtensible
    {
        /// <summary>
        /// A single repeated field of BuddyInfo.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only list; decoded entries are appended in wire order.
        /// </summary>
        [ProtoMember(1)]
        public List<BuddyInfo> buddies { get; } = new List<BuddyInfo>();
    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace role.instance { }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace role_data_basic { }

    [ProtoContract]
    public partial class RunningHeroBuddyInfo : IExtensible
    {
        /// <summary>
        /// Two int32 fields; hp_percent is carried as an int, so fractional percentages cannot be
        /// sent.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int hp_percent { get; set; }
    }

    [ProtoContract]
    public partial class ScoreInfo : IExtensible
    {
        /// <summary>
        /// Nine int32 fields, tags 1 to 9; each reads as 0 when absent.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// cur_hurt, cur_percent and max_hurt are separate ints; nothing in this class derives one
        /// from another.
        /// </summary>
        [ProtoMember(1)]
        public int cur_hurt { get; set; }

        [ProtoMember(2)]
        public int cur_percent { get; set; }

        [ProtoMember(3)]
        public int max_hurt { get; set; }

        [ProtoMember(4)]
        public int trial_id { get; set; }

        [ProtoMember(5)]
        public int battle_times { get; set; }

        [ProtoMember(6)]
        public int monster_groups { get; set; }

        /// <summary>
        /// Tag 7 int, key byte 0x38.
        /// </summary>
        [ProtoMember(7)]
        public int copyid { get; set; }

        [ProtoMember(8)]
        public int time { get; set; }

        /// <summary>
        /// Tag 9 int; 0 when absent.
        /// </summary>
        [ProtoMember(9)]
        public int time_best { get; set; }
    }

    [ProtoContract]
    public partial class SubMallConfigInfo : IExtensible
    {
        /// <summary>
        /// Five members: two lists, a long end_time, an int id and a name string.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int sub_id { get; set; }

        /// <summary>
        /// A 64-bit varint; absent reads as 0.
        /// </summary>
        [ProtoMember(2)]
        public long end_time { get; set; }

        /// <summary>
        /// product_groups and products are independent lists under tags 3 and 4, each empty when
        /// not sent.
        /// </summary>
        [ProtoMember(3)]
        public List<ProductGroupInfo> product_groups { get; } = new List<ProductGroupInfo>();

        [ProtoMember(4)]
        public List<ProductItem> products { get; } = new List<ProductItem>();

        /// <summary>
        /// "" when absent.
        /// </summary>
        [ProtoMember(5)]
        public string sub_name { get; set; } = "";
    }

    [ProtoContract]
    public partial class TaskConditionInfo : IExtensible
    {
        /// <summary>
        /// Declares no fields.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class TaskDescInfo : IExtensible
    {
        /// <summary>
        /// Declares no fields.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class TaskJumpInfo : IExtensible
    {
        /// <summary>
        /// Declares no fields.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    // Imported by the files as a namespace; it holds no message of its own.
    namespace team { }

    [ProtoContract]
    public partial class TimeInfo : IExtensible
    {
        /// <summary>
        /// No fields, so a sent TimeInfo is an empty body; holders still see it as non-null.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class TopSportsFinalPlayer : IExtensible
    {
        /// <summary>
        /// Three members, one of them a nested MasterShowInfo.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null when omitted.
        /// </summary>
        [ProtoMember(1)]
        public MasterShowInfo master_show_info { get; set; }

        [ProtoMember(2)]
        public string player_name { get; set; } = "";

        /// <summary>
        /// A 64-bit varint, matching player_id in TopSportsScoreInfo.
        /// </summary>
        [ProtoMember(3)]
        public long player_id { get; set; }
    }

    [ProtoContract]
    public partial class TopSportsScoreInfo : IExtensible
    {
        /// <summary>
        /// Five fields, tags 1 to 5.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long player_id { get; set; }

        [ProtoMember(2)]
        public int tsports_score { get; set; }

        [ProtoMember(3)]
        public int rank { get; set; }

        /// <summary>
        /// A signed int32 varint, so a drop of one place, -1, takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(4)]
        public int rank_chg { get; set; }

        /// <summary>
        /// An int32; 0 when absent.
        /// </summary>
        [ProtoMember(5)]
        public int add_score { get; set; }
    }

    [ProtoContract]
    public partial class WorldBossScoreInfo : IExtensible
    {
        /// <summary>
        /// Six members: four ints, one float and a list.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int rank { get; set; }

        /// <summary>
        /// boss_damage and history_damage are separate int32s; nothing here adds one into the
        /// other.
        /// </summary>
        [ProtoMember(2)]
        public int boss_damage { get; set; }

        [ProtoMember(3)]
        public int history_damage { get; set; }

        /// <summary>
        /// A float on the fixed 32-bit wire type: tag 4 gives key byte (4 &lt;&lt; 3) | 5 = 0x25
        /// followed by four bytes.
        /// </summary>
        [ProtoMember(4)]
        public float boss_damage_percent { get; set; }

        [ProtoMember(5)]
        public int boss_level { get; set; }

        /// <summary>
        /// Get-only list of PrizeInfo, empty when none are sent.
        /// </summary>
        [ProtoMember(6)]
        public List<PrizeInfo> prizes { get; } = new List<PrizeInfo>();
    }

    [ProtoContract]
    public partial class WuxingluInfo : IExtensible
    {
        /// <summary>
        /// A single-field message.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 int32 varint, key byte 0x08; 0 when absent.
        /// </summary>
        [ProtoMember(1)]
        public int star { get; set; }
    }
}
