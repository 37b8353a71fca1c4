// Protocol contracts: Buddy service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class AssistanceInfo : IExtensible
    {
        /// <summary>
        /// Keeps wire fields this class does not declare, so they survive a decode and re-encode.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// id is a long, while pos and value are ints; all three read 0 when not sent.
        /// </summary>
        [ProtoMember(1)]
        public long id { get; set; }

        [ProtoMember(2)]
        public int pos { get; set; }

        /// <summary>
        /// AssistanceInfo holds a list of itself, so entries can nest as deep as the payload
        /// carries. Code that walks it recursively must expect that depth; an empty list ends a
        /// branch.
        /// </summary>
        [ProtoMember(3)]
        public List<AssistanceInfo> assistance_list { get; } = new List<AssistanceInfo>();

        /// <summary>
        /// prop_info and buddy are both optional and either may be null. Nothing here makes them
        /// mutually exclusive or requires one of them.
        /// </summary>
        [ProtoMember(4)]
        public PropInfo prop_info { get; set; }

        [ProtoMember(5)]
        public int value { get; set; }

        [ProtoMember(6)]
        public BuddyInfo buddy { get; set; }
    }

    [ProtoContract]
    public partial class BuddyInfo : IExtensible
    {
        /// <summary>
        /// Stores unknown wire fields for this class, created on demand through GetExtensionObject.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }

        /// <summary>
        /// guid is a long, the same type as the buddy_guid fields in the requests below, while
        /// template_id is an int and demon guids are ulong.
        /// </summary>
        [ProtoMember(2)]
        public long guid { get; set; }

        /// <summary>
        /// An empty attribute list encodes to nothing and decodes as empty, never null.
        /// </summary>
        [ProtoMember(3)]
        public List<AttrItem> buddy_attrs { get; } = new List<AttrItem>();

        /// <summary>
        /// buddy_skills has its own guid field, and nothing in the contract keeps it equal to this
        /// buddy's guid.
        /// </summary>
        [ProtoMember(4)]
        public SkillDetailInfo buddy_skills { get; set; }

        /// <summary>
        /// star reads 0 both when it was sent as 0 and when it was not sent.
        /// </summary>
        [ProtoMember(5)]
        public int star { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyAddStarRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long buddy_guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyAddStarResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Holds a single BuddyInfo despite the plural name; profile is separate, and each may be
        /// null.
        /// </summary>
        [ProtoMember(1)]
        public BuddyInfo buddys { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyAssistanceUpdateRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A repeated long written without packing, since IsPacked is not set, so each entry has
        /// its own tag. An empty list sends nothing, so the receiver cannot tell an empty list from
        /// a missing one. Duplicates and order are kept.
        /// </summary>
        [ProtoMember(1)]
        public List<long> buddies { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SBuddyAssistanceUpdateResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// info returns a list of AssistanceInfo, and each entry can itself nest further entries
        /// through assistance_list.
        /// </summary>
        [ProtoMember(2)]
        public List<AssistanceInfo> info { get; } = new List<AssistanceInfo>();
    }

    [ProtoContract]
    public partial class C2SBuddyBreakthroughRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long buddy_guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyBreakthroughResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public BuddyInfo buddy { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyBuyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// buddy_id is an int, while the responses name buddies by long guid, so the request id and
        /// the returned guid are different values.
        /// </summary>
        [ProtoMember(1)]
        public int buddy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyBuyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The buy response returns BuddyAttrsInfo, while the recruit and add-star responses return
        /// a single BuddyInfo, so code that handles both must read different shapes.
        /// </summary>
        [ProtoMember(2)]
        public BuddyAttrsInfo buddys { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyClickLiLianRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The request pairs a long buddy_guid with an int id, and nothing here bounds id.
        /// </summary>
        [ProtoMember(1)]
        public long buddy_guid { get; set; }

        [ProtoMember(2)]
        public int id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyClickLiLianResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public BuddyInfo buddy { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyDemonPutDownRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// demon_guid is a ulong while buddy_guid is a long. An unchecked cast between them turns
        /// values above long.MaxValue into negative numbers.
        /// </summary>
        [ProtoMember(1)]
        public ulong demon_guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyDemonPutDownResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The put-down, put-on and put-on-info responses all return a List&lt;BuddyDemon&gt; under
        /// field 1, and it is empty, not null, when nothing is sent.
        /// </summary>
        [ProtoMember(1)]
        public List<BuddyDemon> buddy_demon { get; } = new List<BuddyDemon>();
    }

    [ProtoContract]
    public partial class C2SBuddyDemonPutOnRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public ulong demon_guid { get; set; }

        /// <summary>
        /// The request names both the demon (ulong) and the target buddy (long), so two different
        /// id types travel together.
        /// </summary>
        [ProtoMember(2)]
        public long buddy_guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyDemonPutOnResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<BuddyDemon> buddy_demon { get; } = new List<BuddyDemon>();
    }

    [ProtoContract]
    public partial class C2SBuddyGetBreakStateTaskRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long buddy_guid { get; set; }

        [ProtoMember(2)]
        public int task_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyGetBreakStateTaskRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// breakthrough is an int that reads 0 when absent, and show_items is null when absent.
        /// </summary>
        [ProtoMember(1)]
        public int breakthrough { get; set; }

        [ProtoMember(2)]
        public ShowItemsInfo show_items { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The guids are kept in the order sent, with duplicates, and written without packing.
        /// </summary>
        [ProtoMember(1)]
        public List<long> buddy_guid_list { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SBuddyInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Nothing here pairs each returned BuddyInfo with a requested guid by position, so callers
        /// should match entries on guid.
        /// </summary>
        [ProtoMember(1)]
        public List<BuddyInfo> buddys { get; } = new List<BuddyInfo>();
    }

    [ProtoContract]
    public partial class C2SBuddyListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SBuddyListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// new_guid and buddy_attrs are separate lists, and nothing here requires each new guid to
        /// appear among the returned buddies.
        /// </summary>
        [ProtoMember(1)]
        public List<long> new_guid { get; } = new List<long>();

        [ProtoMember(2)]
        public List<BuddyInfo> buddy_attrs { get; } = new List<BuddyInfo>();

        /// <summary>
        /// buddy_fight is a single int for the whole response, not a value per buddy.
        /// </summary>
        [ProtoMember(3)]
        public int buddy_fight { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyOneKeySkillLevelUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long guid { get; set; }

        /// <summary>
        /// A list of skill ids written unpacked and kept with duplicates; the single-skill request
        /// below sends just one int in the same field number 2.
        /// </summary>
        [ProtoMember(2)]
        public List<int> skillid { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SBuddyOneKeySkillLevelUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public BuddyInfo buddy { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyPutOnInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SBuddyPutOnInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The same demon list shape as the put-on and put-down responses, under field 1.
        /// </summary>
        [ProtoMember(1)]
        public List<BuddyDemon> buddy_demon { get; } = new List<BuddyDemon>();
    }

    [ProtoContract]
    public partial class C2SBuddyRecruitRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int buddy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddyRecruitResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Holds a single buddy and no profile, unlike the other level-up responses.
        /// </summary>
        [ProtoMember(1)]
        public BuddyInfo buddys { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddySkillLevelUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long guid { get; set; }

        /// <summary>
        /// skillid is a single int here but a list in the one-key request, so the two requests are
        /// not interchangeable on the wire.
        /// </summary>
        [ProtoMember(2)]
        public int skillid { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuddySkillLevelUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public BuddyInfo buddys { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class C2SClickBuddyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long buddy_guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SClickBuddyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Returns only the buddy, which is null if the field is absent.
        /// </summary>
        [ProtoMember(1)]
        public BuddyInfo buddy { get; set; }
    }

    [ProtoContract]
    public partial class ShowItemsInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Here prize_show_item is field 1 and show_convert_items is field 2, the reverse of
        /// PrizeShowItemInfo, so bytes of one type cannot be read as the other.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> show_convert_items { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class SkillDetailInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        // the hero the skills belong to
        [ProtoMember(1)]
        public long guid { get; set; }

        /// <summary>
        /// Skills keep their sent order, and nothing here stops the same skill_id from appearing
        /// twice.
        /// </summary>
        [ProtoMember(2)]
        public List<SkillItemInfo> skills { get; } = new List<SkillItemInfo>();
    }

    // One skill of a hero and its level.
    [ProtoContract]
    public partial class SkillItemInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// skill_id and level both read 0 when not sent, so a level of 0 looks the same as a
        /// missing level.
        /// </summary>
        [ProtoMember(1)]
        public int skill_id { get; set; }

        [ProtoMember(2)]
        public int level { get; set; }
    }

    // The heroes a buy gives, with the skills of the new hero.
    [ProtoContract]
    public partial class BuddyAttrsInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list can hold several BuddyInfo entries, but there is only one buddy_skills here.
        /// Each BuddyInfo also has its own buddy_skills member, separate from this one.
        /// </summary>
        [ProtoMember(1)]
        public List<BuddyInfo> buddy_attrs { get; } = new List<BuddyInfo>();

        /// <summary>
        /// May be null when absent; its guid field, not its position, identifies the hero it
        /// belongs to.
        /// </summary>
        [ProtoMember(2)]
        public SkillDetailInfo buddy_skills { get; set; }
    }
}
