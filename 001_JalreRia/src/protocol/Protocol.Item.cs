// Protocol contracts: Item service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class BuyItemInfo : IExtensible
    {
        /// <summary>
        /// The extension slot keeps any fields that arrive with a tag this class does not declare.
        /// Because of it, an object that is read and then written again sends those fields back
        /// out. It stays null until protobuf-net stores unknown data in it or a caller asks for it
        /// with createIfMissing true.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit IExtensible implementation: Extensible.GetExtensionObject builds the store in
        /// __pbn__extensionData on first need when createIfMissing is true; otherwise it returns
        /// whatever is already there, which can be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 nests BuyItemInfo inside BuyItemInfo, so the data is a tree of length-prefixed
        /// sub-messages and must not contain a cycle. The list is get-only and created up front, so
        /// deserialization appends to it and readers never meet null. An empty list writes nothing,
        /// so the receiver cannot tell empty from absent.
        /// </summary>
        [ProtoMember(1)]
        public List<BuyItemInfo> buy_item_list { get; } = new List<BuyItemInfo>();

        /// <summary>
        /// The numbers in ProtoMember are the wire tags. Renaming a property leaves the bytes
        /// unchanged, but changing or reusing a tag makes the other side decode the value into the
        /// wrong field or drop it.
        /// </summary>
        [ProtoMember(2)]
        public int template_id { get; set; }

        /// <summary>
        /// A zero count is the implicit default and is not written, so a receiver sees 0 both when
        /// the sender set 0 and when it never set the field.
        /// </summary>
        [ProtoMember(3)]
        public int count { get; set; }

        /// <summary>
        /// Plain int32 varint like count; nothing in the contract ties max_count to count, so any
        /// limit between them is enforced by the code that fills or reads them.
        /// </summary>
        [ProtoMember(4)]
        public int max_count { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuyItemInfoRequest : IExtensible
    {
        /// <summary>
        /// This request declares no fields, so an encoded instance is an empty body unless
        /// extension data was kept.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SBuyItemInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A single nested message that stays null when the sender leaves it out, so readers check
        /// it before touching its lists or counters.
        /// </summary>
        [ProtoMember(1)]
        public BuyItemInfo buy_item_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuyItemRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// template_id and count travel as separate int32 varints; a negative value is legal on the
        /// wire and is written sign-extended to ten bytes.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int count { get; set; }
    }

    [ProtoContract]
    public partial class C2SBuyItemResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Repeated message fields with get-only, pre-created lists. Here the show list is named
        /// prize_show_items, while the sell and use responses call their tag-1 list
        /// prize_show_item. Only tag and type matter on the wire, so the names may differ.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_items { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        /// <summary>
        /// Tag 3 carries the same BuyItemInfo message as C2SBuyItemInfoResponse, so the same reader
        /// code can consume the buy counters from either reply.
        /// </summary>
        [ProtoMember(3)]
        public BuyItemInfo buy_item_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonAttrLockRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// uint64 varint. Values above long.MaxValue round-trip only while both sides keep the
        /// field unsigned.
        /// </summary>
        [ProtoMember(1)]
        public ulong guid { get; set; }

        /// <summary>
        /// index and state are plain int32 values; the contract gives them no range, so valid
        /// values are whatever the handling code accepts.
        /// </summary>
        [ProtoMember(2)]
        public int index { get; set; }

        [ProtoMember(3)]
        public int state { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonAttrLockResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Holds the whole updated DemonInfo rather than a delta; it is null if the sender omits
        /// it.
        /// </summary>
        [ProtoMember(1)]
        public DemonInfo demon { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonDecomposeRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A repeated uint64 field. protobuf-net writes each element with its own tag here because
        /// IsPacked is not set. Readers accept both packed and unpacked input, and duplicates are
        /// sent exactly as the list holds them.
        /// </summary>
        [ProtoMember(1)]
        public List<ulong> guid_list { get; } = new List<ulong>();
    }

    [ProtoContract]
    public partial class C2SDemonDecomposeResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// One nested message, null when absent; protobuf-net does not create it for the reader.
        /// </summary>
        [ProtoMember(1)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonLevelUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public ulong guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonLevelUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// profile and demon are independent optional sub-messages, so either can be null in a
        /// reply that carries the other.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public DemonInfo demon { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonRefineRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The target is named by guid alone; there is no template_id in this request.
        /// </summary>
        [ProtoMember(1)]
        public ulong guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonRefineResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>The refined spirit as its bag item (the result dialog reads its demon).</summary>
        [ProtoMember(1)]
        public Item demon { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonRefineResuleRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// guid names the target, while save is a separate flag on the same request.
        /// </summary>
        [ProtoMember(1)]
        public ulong guid { get; set; }

        /// <summary>
        /// false is the bool default and is not written, so a request with save false encodes only
        /// the guid.
        /// </summary>
        [ProtoMember(2)]
        public bool save { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonRefineResuleResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The result of the refine-result call comes back as a DemonInfo, whereas
        /// C2SDemonRefineResponse carries an Item wrapping one.
        /// </summary>
        [ProtoMember(1)]
        public DemonInfo demon { get; set; }
    }

    [ProtoContract]
    public partial class C2SDemonStarUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public ulong guid { get; set; }

        /// <summary>
        /// Items to consume are listed by guid in tag 2. The order of the list is kept on the wire,
        /// and the contract neither removes duplicates nor excludes the target guid.
        /// </summary>
        [ProtoMember(2)]
        public List<ulong> consume_guids { get; } = new List<ulong>();
    }

    [ProtoContract]
    public partial class C2SDemonStarUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public DemonInfo demon { get; set; }
    }

    [ProtoContract]
    public partial class C2SFightSoulScoreLevelUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Here consume_guids is tag 1 and guid is tag 2, the reverse of C2SDemonStarUpRequest and
        /// C2SFightSoulScoreStarUpRequest. Code that copies fields between these classes must keep
        /// each class's own numbering, not assume a shared layout.
        /// </summary>
        [ProtoMember(1)]
        public List<ulong> consume_guids { get; } = new List<ulong>();

        [ProtoMember(2)]
        public ulong guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SFightSoulScoreLevelUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This reply and the star-up reply below share one layout: profile at tag 1, fight_soul at
        /// tag 2 and prize_show_item at tag 3. The same decoding path can fill either.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// fight_soul is an Item message, which can itself nest further Items through its title,
        /// head_frame and fight_soul fields.
        /// </summary>
        [ProtoMember(2)]
        public Item fight_soul { get; set; }

        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SFightSoulScoreStarUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public ulong guid { get; set; }

        /// <summary>
        /// Tag 2 lists the consumed guids, matching C2SDemonStarUpRequest's layout rather than the
        /// score level-up request above.
        /// </summary>
        [ProtoMember(2)]
        public List<ulong> consume_guids { get; } = new List<ulong>();
    }

    [ProtoContract]
    public partial class C2SFightSoulScoreStarUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Same Item-typed fight_soul as the level-up reply; null when the sender leaves it out.
        /// </summary>
        [ProtoMember(2)]
        public Item fight_soul { get; set; }

        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SFightSoulStarUpRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Carries only the guid, unlike the score star-up request, which also lists consumed
        /// guids.
        /// </summary>
        [ProtoMember(1)]
        public ulong guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SFightSoulStarUpResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Tag 2 again holds the fight_soul as an Item, matching the other fight-soul replies.
        /// </summary>
        [ProtoMember(2)]
        public Item fight_soul { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemClickRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// item_guid is a signed int64, while Item.guid is uint64. Both encode as the same 64-bit
        /// varint, so a guid above long.MaxValue cast to long shows up negative here but decodes
        /// back to the original bits as uint64.
        /// </summary>
        [ProtoMember(1)]
        public long item_guid { get; set; }

        [ProtoMember(2)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemClickResponse : IExtensible
    {
        /// <summary>
        /// An empty reply; an encoded instance has no body bytes unless unknown fields were kept.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SItemCombieRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Only a template_id is sent; the contract carries no count.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemCombieResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SItemDecomposeFightSoulRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same repeated-uint64 shape as C2SDemonDecomposeRequest.guid_list, written unpacked with
        /// one tag per element.
        /// </summary>
        [ProtoMember(1)]
        public List<ulong> guid_list { get; } = new List<ulong>();
    }

    [ProtoContract]
    public partial class C2SItemDecomposeFightSoulResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Unlike the demon decompose reply, which holds a single PrizeShowItemInfo, this reply
        /// returns lists of PrizeShowItem and ConvertItem next to the profile.
        /// </summary>
        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(3)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SItemForgeAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SItemForgeAllInfoResponse : IExtensible
    {
        /// <summary>
        /// Despite the list-like name, slot_list is one int32 field, not a repeated one, so only a
        /// single value travels.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int slot_list { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemPutGateOnBattleRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A repeated int32 field whose element order is kept on the wire; an empty gate_list
        /// writes nothing, and the receiver reads it as an empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<int> gate_list { get; } = new List<int>();

        [ProtoMember(2)]
        public int matrix_type { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemPutGateOnBattleResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// matrix is a nested MatrixInfo and is null when absent, independent of profile.
        /// </summary>
        [ProtoMember(2)]
        public MatrixInfo matrix { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemSellRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Sell names the item both by signed item_guid and by template_id, plus a count. The
        /// contract does not check that the two refer to the same thing.
        /// </summary>
        [ProtoMember(1)]
        public long item_guid { get; set; }

        [ProtoMember(2)]
        public int template_id { get; set; }

        [ProtoMember(3)]
        public int count { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemSellResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 and 2 match C2SItemUseResponse, so one routine can read the rewards of either.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SItemUpgradeFightSoulRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Like C2SFightSoulStarUpRequest, this carries a single guid and no consume list.
        /// </summary>
        [ProtoMember(1)]
        public ulong guid { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemUpgradeFightSoulResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Same tag-2 fight_soul Item as the fight-soul star-up reply.
        /// </summary>
        [ProtoMember(2)]
        public Item fight_soul { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemUseRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// item_guid (signed, tag 1) and guid (unsigned, tag 2) are separate fields that do not
        /// alias each other. A sender may fill one, both or neither, and a zero in either is not
        /// written.
        /// </summary>
        [ProtoMember(1)]
        public long item_guid { get; set; }

        [ProtoMember(2)]
        public ulong guid { get; set; }

        [ProtoMember(3)]
        public int template_id { get; set; }

        [ProtoMember(4)]
        public int count { get; set; }

        /// <summary>
        /// Optional nested selection data, null unless the sender attached it.
        /// </summary>
        [ProtoMember(5)]
        public LotterySelectInfo lottery_select_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SItemUseResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        /// <summary>
        /// playerlevelchange wraps a PlayerProfile in its own message, so a null here means no
        /// level data was sent, and a present wrapper can still hold a null profile.
        /// </summary>
        [ProtoMember(3)]
        public PlayerlevelchangeInfo playerlevelchange { get; set; }
    }

    [ProtoContract]
    public partial class C2SOnekeyCombineStoneRequest : IExtensible
    {
        /// <summary>
        /// An empty request; the recipe is not part of the message.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SOnekeyConmbineStoneResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The only payload is the show list; unlike other reward replies, this one has no
        /// ConvertItem list.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_items { get; } = new List<PrizeShowItem>();
    }

    [ProtoContract]
    public partial class ConvertItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int item_id { get; set; }

        [ProtoMember(2)]
        public int count { get; set; }

        /// <summary>
        /// ConvertItem nests itself through tag 3, so a conversion can carry a tree of further
        /// conversions that is encoded depth first. The graph must be acyclic to serialize.
        /// </summary>
        [ProtoMember(3)]
        public List<ConvertItem> convert_items { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class DemonAttr : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// locked is an int32 rather than a bool, so values other than 0 and 1 pass through
        /// unchanged.
        /// </summary>
        [ProtoMember(1)]
        public int locked { get; set; }

        [ProtoMember(2)]
        public int id { get; set; }

        [ProtoMember(3)]
        public int value { get; set; }

        [ProtoMember(4)]
        public int quality { get; set; }
    }

    [ProtoContract]
    public partial class DemonInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int star { get; set; }

        [ProtoMember(2)]
        public int level { get; set; }

        /// <summary>
        /// main_attrs, sub_attrs and refine_attrs share the DemonAttr element type and differ only
        /// by tag (3, 4, 5). Moving an attribute list to another tag silently reclassifies it on
        /// the receiver.
        /// </summary>
        [ProtoMember(3)]
        public List<DemonAttr> main_attrs { get; } = new List<DemonAttr>();

        [ProtoMember(4)]
        public List<DemonAttr> sub_attrs { get; } = new List<DemonAttr>();

        [ProtoMember(5)]
        public List<DemonAttr> refine_attrs { get; } = new List<DemonAttr>();

        /// <summary>
        /// template_id sits at tag 6 after the lists; tag order in the class does not affect
        /// decoding.
        /// </summary>
        [ProtoMember(6)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class Item : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// title, head_frame and fight_soul are Item fields inside Item, so an Item can be a small
        /// tree of Items. Each level is a nested message, null unless sent.
        /// </summary>
        [ProtoMember(1)]
        public Item title { get; set; }

        [ProtoMember(2)]
        public Item head_frame { get; set; }

        [ProtoMember(3)]
        public int item_id { get; set; }

        [ProtoMember(4)]
        public DemonInfo demon { get; set; }

        /// <summary>
        /// The bag item's guid is uint64, matching the guid fields of the demon and fight-soul
        /// requests but not the signed item_guid of click, sell and use.
        /// </summary>
        [ProtoMember(5)]
        public ulong guid { get; set; }

        /// <summary>
        /// count is int64 here while counts elsewhere in these contracts are int32. Narrowing it to
        /// int can overflow for values beyond int.MaxValue.
        /// </summary>
        [ProtoMember(6)]
        public long count { get; set; }

        [ProtoMember(7)]
        public int type { get; set; }

        [ProtoMember(8)]
        public Item fight_soul { get; set; }

        /// <summary>
        /// expire_time and active_time are int32 fields; the contract gives no unit, and zero is
        /// the default that is not written.
        /// </summary>
        [ProtoMember(9)]
        public int expire_time { get; set; }

        /// <summary>
        /// A false is_new is not written, so older data that never set it reads as false.
        /// </summary>
        [ProtoMember(10)]
        public bool is_new { get; set; }

        [ProtoMember(11)]
        public int level { get; set; }

        [ProtoMember(12)]
        public int star { get; set; }

        /// <summary>
        /// score_star and score_level are separate from star and level (tags 12 and 11), so
        /// upgrades that touch one pair leave the other unchanged on the wire.
        /// </summary>
        [ProtoMember(13)]
        public int score_star { get; set; }

        [ProtoMember(14)]
        public int score_level { get; set; }

        [ProtoMember(15)]
        public int template_id { get; set; }

        [ProtoMember(16)]
        public int active_time { get; set; }
    }

    [ProtoContract]
    public partial class LotterySelectInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Inside LotterySelectInfo, the name Item resolves to the nested LotterySelectInfo.Item
        /// (count and index), not to protocol.Item, because C# finds nested types first. Code
        /// outside must write LotterySelectInfo.Item to build entries.
        /// </summary>
        [ProtoMember(1)]
        public List<Item> select_info { get; } = new List<Item>();

        [ProtoContract]
        public partial class Item : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// count and index are plain int32 values; an entry with both zero encodes as an empty
            /// sub-message but still takes a slot in select_info.
            /// </summary>
            [ProtoMember(1)]
            public int count { get; set; }

            [ProtoMember(2)]
            public int index { get; set; }
        }

    }

    [ProtoContract]
    public partial class PlayerlevelchangeInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The sole field; the wrapper is optional in C2SItemUseResponse, so both levels can be
        /// null.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class PrizeShowItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// PrizeShowItem nests its own type through tag 2 and ConvertItem lists through tag 1, so
        /// rewards can form a tree that must not refer back to an ancestor.
        /// </summary>
        [ProtoMember(1)]
        public List<ConvertItem> show_convert_items { get; } = new List<ConvertItem>();

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        /// <summary>
        /// item_id and count are int32 here, unlike Item.count, which is int64.
        /// </summary>
        [ProtoMember(3)]
        public int item_id { get; set; }

        [ProtoMember(4)]
        public int count { get; set; }
    }
}
