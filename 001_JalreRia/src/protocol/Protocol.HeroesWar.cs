// Protocol contracts: HeroesWar service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SHeroesWarBattleRecordRequest : IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire whose numbers this class does not declare. It stays null
        /// until protobuf-net first has one to store, and its contents are written back on
        /// serialization, so unknown fields survive a read-then-write pass.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// The explicit implementation is reachable only through IExtensible. Passing
        /// createIfMissing as false lets a caller look for extension data without allocating the
        /// store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The number in ProtoMember, not the property name, is the wire key. Renaming the property
        /// is harmless, but changing 1 breaks every peer that still uses it.
        /// </summary>
        [ProtoMember(1)]
        public int city_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarBattleRecordResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list is get-only and created up front, so protobuf-net appends each repeated element
        /// into it instead of assigning a new list. It is never null, and an absent field leaves it
        /// empty.
        /// </summary>
        [ProtoMember(1)]
        public List<BattleRecord> records { get; } = new List<BattleRecord>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarBattleRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This message spells the city field cityid where most others use city_id. Only tag 1
        /// travels on the wire, so the spelling need not match across messages.
        /// </summary>
        [ProtoMember(1)]
        public int cityid { get; set; }

        [ProtoMember(2)]
        public int copyid { get; set; }

        /// <summary>
        /// This is a 64-bit id, unlike the 32-bit city and copy ids beside it.
        /// </summary>
        [ProtoMember(3)]
        public long challenge_player_id { get; set; }

        /// <summary>
        /// Like every plain int here, it reads as 0 both when the field is missing and when it was
        /// sent as 0.
        /// </summary>
        [ProtoMember(4)]
        public int challenge_player_rank { get; set; }

        /// <summary>
        /// The elements are long. The buddies lists of ChangeBuddy and TroopFight hold int instead,
        /// so each message keeps its own element width.
        /// </summary>
        [ProtoMember(5)]
        public List<long> buddies { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarBattleResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A nested message that is null when the field is absent, so a reader must check it before
        /// using ipaddr or port.
        /// </summary>
        [ProtoMember(1)]
        public HeroesWarBattleServer response { get; set; }

        /// <summary>
        /// The global:: prefix reaches the HeroesWarPlayer declared outside the protocol namespace.
        /// Without it, a type of the same name added inside protocol would be chosen instead.
        /// </summary>
        [ProtoMember(2)]
        public global::HeroesWarPlayer self { get; set; }

        /// <summary>
        /// This has the same type as self; the two sides differ only by tag, 2 and 3.
        /// </summary>
        [ProtoMember(3)]
        public global::HeroesWarPlayer other { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarBuyTimesRequest : IExtensible
    {
        /// <summary>
        /// With no members, an instance serializes to zero bytes unless extension data was
        /// captured.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHeroesWarBuyTimesResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This is null when the response carries no info, so it must be checked before use.
        /// </summary>
        [ProtoMember(1)]
        public HeroesWarInfo heroes_war_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarChangeBuddyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int city_id { get; set; }

        /// <summary>
        /// The elements are int here, not long as in the Battle and CompareFight requests.
        /// </summary>
        [ProtoMember(2)]
        public List<int> buddies { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarChangeBuddyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The score reads as 0 when the field is absent, indistinguishable from a real score of 0.
        /// </summary>
        [ProtoMember(1)]
        public int fight_score { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarCheckLockRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHeroesWarCheckLockResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The flag reads as false when the field is absent.
        /// </summary>
        [ProtoMember(1)]
        public bool locked { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarCityInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHeroesWarCityInfoResponse : IExtensible
    {
        /// <summary>
        /// No fields are declared, so anything a peer puts in this response lands only in the
        /// extension store.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHeroesWarClearCityCdRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int city_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarClearCityCdResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHeroesWarCompareFightRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This 64-bit player id is sent with city_id and the buddies list under tags 1 to 3.
        /// </summary>
        [ProtoMember(1)]
        public long heroes_war_player_id { get; set; }

        [ProtoMember(2)]
        public int city_id { get; set; }

        /// <summary>
        /// The list is never null, and an empty list sends nothing for tag 3.
        /// </summary>
        [ProtoMember(3)]
        public List<long> buddies { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarCompareFightResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each side's list fills independently from tags 1 and 2. The two may differ in length,
        /// and either may be empty.
        /// </summary>
        [ProtoMember(1)]
        public List<BuddyInfo> self_buddies { get; } = new List<BuddyInfo>();

        [ProtoMember(2)]
        public List<BuddyInfo> other_buddies { get; } = new List<BuddyInfo>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarIgnoreBattleRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int city_id { get; set; }

        [ProtoMember(2)]
        public int copyid { get; set; }

        /// <summary>
        /// This carries the same kind of 64-bit id as CompareFight's tag 1, but here it sits at tag
        /// 3, after city_id and copyid.
        /// </summary>
        [ProtoMember(3)]
        public long heroes_war_player_id { get; set; }

        [ProtoMember(4)]
        public List<long> buddies { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarIgnoreBattleResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The response bundles four independent parts; the single-message ones are each null when
        /// not sent.
        /// </summary>
        [ProtoMember(1)]
        public HeroesWarInfo heroes_war_info { get; set; }

        /// <summary>
        /// The list holds one CityInfo per repeated element, in the order they arrived on the wire.
        /// </summary>
        [ProtoMember(2)]
        public List<CityInfo> city_info { get; } = new List<CityInfo>();

        /// <summary>
        /// Like heroes_war_info, this is null if the server omits it.
        /// </summary>
        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(4)]
        public PrizeShowItemInfo prize_show_item { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHeroesWarInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The info and the city list come back together, the same pair that RankGet and
        /// IgnoreBattle also return.
        /// </summary>
        [ProtoMember(1)]
        public HeroesWarInfo heroes_war_info { get; set; }

        [ProtoMember(2)]
        public List<CityInfo> city_info { get; } = new List<CityInfo>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarPlayerBattleRecordRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SHeroesWarPlayerBattleRecordResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list has the same shape as C2SHeroesWarBattleRecordResponse.records, but this
        /// request carries no city id.
        /// </summary>
        [ProtoMember(1)]
        public List<BattleRecord> records { get; } = new List<BattleRecord>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarRankGetRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The name matches the Battle request's cityid rather than city_id; only tag 1 matters on
        /// the wire.
        /// </summary>
        [ProtoMember(1)]
        public int cityid { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarRankGetResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The rank info arrives alongside the general info and city list, each of which may be
        /// independently absent.
        /// </summary>
        [ProtoMember(1)]
        public RankInfo2 rank_info { get; set; }

        [ProtoMember(2)]
        public HeroesWarInfo heroes_war_info { get; set; }

        [ProtoMember(3)]
        public List<CityInfo> city_info { get; } = new List<CityInfo>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarTroopFightRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int city_id { get; set; }

        /// <summary>
        /// These are int ids, matching ChangeBuddy rather than the long ids of Battle and
        /// CompareFight.
        /// </summary>
        [ProtoMember(2)]
        public List<int> buddies { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarTroopFightResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The score reads as 0 when the field is absent.
        /// </summary>
        [ProtoMember(1)]
        public int fight_score { get; set; }
    }

    [ProtoContract]
    public partial class CityInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The nested owner is null whenever the field is absent, so readers of owner_name must
        /// check it first.
        /// </summary>
        [ProtoMember(1)]
        public OwnerInfo owner { get; set; }

        /// <summary>
        /// The flag reads as false when the field is absent.
        /// </summary>
        [ProtoMember(2)]
        public bool marked { get; set; }

        /// <summary>
        /// The city id sits at tag 3, after owner and marked, unlike the requests where it is tag
        /// 1.
        /// </summary>
        [ProtoMember(3)]
        public int city_id { get; set; }
    }

    [ProtoContract]
    public partial class OwnerInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The initializer makes an absent field read as an empty string rather than null, because
        /// protobuf-net runs the constructor before it applies the fields that are present.
        /// </summary>
        [ProtoMember(1)]
        public string owner_name { get; set; } = "";

        [ProtoMember(2)]
        public string guild_name { get; set; } = "";

        /// <summary>
        /// The list is never null; each repeated element is appended in wire order.
        /// </summary>
        [ProtoMember(3)]
        public List<BuddyInfo> buddy_list { get; } = new List<BuddyInfo>();

        /// <summary>
        /// The profile is null when absent, independent of the name fields above.
        /// </summary>
        [ProtoMember(4)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// The score reads as 0 when the field is absent.
        /// </summary>
        [ProtoMember(5)]
        public int fight_score { get; set; }
    }

    /// <summary>The battle server that a heroes war fight is held on.</summary>
    [ProtoContract]
    public partial class HeroesWarBattleServer : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int groupid { get; set; }

        [ProtoMember(2)]
        public int copyid { get; set; }

        /// <summary>
        /// The address defaults to an empty string, so a missing address is seen as "" rather than
        /// null.
        /// </summary>
        [ProtoMember(3)]
        public string ipaddr { get; set; } = "";

        /// <summary>
        /// The port is a plain int with no range check here, so a reader receives whatever 32-bit
        /// value was sent.
        /// </summary>
        [ProtoMember(4)]
        public int port { get; set; }

        [ProtoMember(5)]
        public int sceneid { get; set; }

        /// <summary>
        /// The battle server id is carried separately from groupid and copyid at tag 6.
        /// </summary>
        [ProtoMember(6)]
        public int battle_server_id { get; set; }
    }

    /// <summary>A hero as the loading screens show it.</summary>
    [ProtoContract]
    public partial class BuddyShowInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The template id reads as 0 when the field is absent.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }

        [ProtoMember(2)]
        public int star { get; set; }

        /// <summary>
        /// Star and level are independent ints at tags 2 and 3, each 0 when absent.
        /// </summary>
        [ProtoMember(3)]
        public int level { get; set; }
    }
}

/// <summary>
/// One side of a heroes war fight (index 0 the player, 1 the opponent), as the loading screens
/// read it without the protocol namespace.
/// </summary>
[ProtoContract]
public partial class HeroesWarPlayer : IExtensible
{
    /// <summary>
    /// This is the same unknown-field store as in the protocol classes, kept even though this class
    /// sits in the global namespace.
    /// </summary>
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The name is an empty string rather than null when absent, since the initializer runs first.
    /// </summary>
    [ProtoMember(1)]
    public string player_name { get; set; } = "";

    [ProtoMember(2)]
    public int player_level { get; set; }

    [ProtoMember(3)]
    public int fight_score { get; set; }

    /// <summary>
    /// The rank is 0 when the field is absent.
    /// </summary>
    [ProtoMember(4)]
    public int rank { get; set; }

    /// <summary>
    /// The element type is written as protocol.BuddyShowInfo because this class is declared outside
    /// that namespace; the list is never null.
    /// </summary>
    [ProtoMember(5)]
    public List<protocol.BuddyShowInfo> buddies { get; } = new List<protocol.BuddyShowInfo>();
}
