// Protocol contracts: HeroesWar service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SHeroesWarBattleRecordRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int city_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarBattleRecordResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int records { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarBattleRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int cityid { get; set; }

        [ProtoMember(2)]
        public int copyid { get; set; }

        [ProtoMember(3)]
        public long challenge_player_id { get; set; }

        [ProtoMember(4)]
        public int challenge_player_rank { get; set; }

        [ProtoMember(5)]
        public List<long> buddies { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarBattleResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string response { get; set; } = "";

        [ProtoMember(2)]
        public int self { get; set; }

        [ProtoMember(3)]
        public int other { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarBuyTimesRequest : IExtensible
    {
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

        [ProtoMember(1)]
        public string heroes_war_info { get; set; } = "";
    }

    [ProtoContract]
    public partial class C2SHeroesWarChangeBuddyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int city_id { get; set; }

        [ProtoMember(2)]
        public List<int> buddies { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarChangeBuddyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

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

        [ProtoMember(1)]
        public long heroes_war_player_id { get; set; }

        [ProtoMember(2)]
        public int city_id { get; set; }

        [ProtoMember(3)]
        public List<long> buddies { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarCompareFightResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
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

        [ProtoMember(1)]
        public string heroes_war_info { get; set; } = "";

        [ProtoMember(2)]
        public List<CityInfo> city_info { get; } = new List<CityInfo>();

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

        [ProtoMember(1)]
        public string heroes_war_info { get; set; } = "";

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

        [ProtoMember(1)]
        public int records { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarRankGetRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int cityid { get; set; }
    }

    [ProtoContract]
    public partial class C2SHeroesWarRankGetResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public RankInfo2 rank_info { get; set; }

        [ProtoMember(2)]
        public string heroes_war_info { get; set; } = "";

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

        [ProtoMember(2)]
        public List<int> buddies { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SHeroesWarTroopFightResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int fight_score { get; set; }
    }

    [ProtoContract]
    public partial class CityInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public OwnerInfo owner { get; set; }

        [ProtoMember(2)]
        public bool marked { get; set; }

        [ProtoMember(3)]
        public int city_id { get; set; }
    }

    [ProtoContract]
    public partial class OwnerInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public string owner_name { get; set; } = "";

        [ProtoMember(2)]
        public string guild_name { get; set; } = "";

        [ProtoMember(3)]
        public List<BuddyInfo> buddy_list { get; } = new List<BuddyInfo>();

        [ProtoMember(4)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(5)]
        public int fight_score { get; set; }
    }
}
