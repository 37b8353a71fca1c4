// Protocol contracts: Collection service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SCollectionActivateBuddyRequest : IExtensible
    {
        /// <summary>
        /// The request's only field besides the unknown-field store.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Decodes to 0 when absent, so a missing id and an explicit 0 cannot be told apart on the
        /// receiving side.
        /// </summary>
        [ProtoMember(1)]
        public int buddy_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionActivateBuddyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// profile and buddy are nested messages and stay null if the response omits them; callers
        /// check each before use.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>The book as it stands (level, claimable points) with the activated hero (id, activation).</summary>
        [ProtoMember(2)]
        public CollectionBuddy buddy { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionActivateRelicRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 varint; key byte (1 &lt;&lt; 3) | 0 = 0x08.
        /// </summary>
        [ProtoMember(1)]
        public int relic_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionActivateRelicResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The only payload of this response; unlike the tie and hero responses it carries no
        /// PlayerProfile.
        /// </summary>
        [ProtoMember(1)]
        public CollectionRelicInfo relic { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionActivateTiesRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same one-int layout as the buddy and relic requests, so the three bodies are
        /// byte-identical for equal ids; only the request type tells them apart.
        /// </summary>
        [ProtoMember(1)]
        public int ties_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionActivateTiesResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null when the response leaves it out, like ties below.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public CollectionTies ties { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionInfoRequest : IExtensible
    {
        /// <summary>
        /// No fields: the request type alone selects the action, and the body is empty.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCollectionInfoResponse : IExtensible
    {
        /// <summary>
        /// The message fields of this response may each be null after decoding, while the four
        /// lists are always present, possibly empty.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>The book itself: its level and the points waiting to be claimed.</summary>
        [ProtoMember(1)]
        public CollectionBuddy buddy { get; set; }

        /// <summary>Each collected hero (id: template id) with the stars it was activated at.</summary>
        [ProtoMember(2)]
        public List<CollectionBuddy> buddies { get; } = new List<CollectionBuddy>();

        /// <summary>Each activated tie (id) with its level.</summary>
        [ProtoMember(3)]
        public List<CollectionTies> ties { get; } = new List<CollectionTies>();

        /// <summary>
        /// The only single nested message besides buddy; null if not sent, so code reading level or
        /// relic_ids goes through a null check first.
        /// </summary>
        [ProtoMember(4)]
        public CollectionRelicInfo relic_info { get; set; }

        /// <summary>Collection tasks whose reward was taken.</summary>
        [ProtoMember(5)]
        public List<int> task_done { get; } = new List<int>();

        /// <summary>Progress of the collection tasks (mission_id: task id).</summary>
        [ProtoMember(6)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();
    }

    [ProtoContract]
    public partial class C2SCollectionLevelUpRequest : IExtensible
    {
        /// <summary>
        /// Carries no parameters; an empty body is the whole request.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCollectionLevelUpResponse : IExtensible
    {
        /// <summary>
        /// The three members below are independent message fields; any of them may arrive null.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// A single PrizeShowItemInfo here, not the list of PrizeShowItem that
        /// C2SBattleGetScoreResponse carries; the two are different types.
        /// </summary>
        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        /// <summary>
        /// Uses tag 3, one past the tags shared with the relic and task reward responses, whose
        /// first two fields match this one's.
        /// </summary>
        [ProtoMember(3)]
        public CollectionBuddy buddy { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionRelicRewardRequest : IExtensible
    {
        /// <summary>
        /// Empty body, as with the level-up and point requests.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SCollectionRelicRewardResponse : IExtensible
    {
        /// <summary>
        /// Same tags and types as C2SCollectionTaskRewardResponse, so bytes written for one decode
        /// as the other.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionTaskRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 int32; a missing value decodes as 0.
        /// </summary>
        [ProtoMember(1)]
        public int task_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCollectionTaskRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SGetCollectionPointRequest : IExtensible
    {
        /// <summary>
        /// No fields; the request type alone carries the meaning.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetCollectionPointResponse : IExtensible
    {
        /// <summary>
        /// Tag order here is the reverse of C2SCollectionLevelUpResponse: prize_show_item is 1 and
        /// buddy is 2, while there buddy is 3. Copying tag numbers between them by analogy would
        /// misread data.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null when omitted, like buddy below.
        /// </summary>
        [ProtoMember(1)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        [ProtoMember(2)]
        public CollectionBuddy buddy { get; set; }
    }
}
