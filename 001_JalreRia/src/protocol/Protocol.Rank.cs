// Protocol contracts: Rank service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGetRank2Request : IExtensible
    {
        /// <summary>
        /// Carries one paged rank query and its reply. The request gives a rank type, a parameter
        /// and a page. The reply holds a RankInfo2 with the page's RankItem2 entries plus one more
        /// RankItem2 held apart from the list. Each RankItem2 adds an ExtraInfo whose sub-records
        /// cover level team, pk, guild, world boss and heroes war data. The pk record reuses PkInfo
        /// from the profile messages.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int rank_type { get; set; }

        [ProtoMember(2)]
        public int param { get; set; }

        /// <summary>
        /// A page of 0 and an omitted page decode alike, so the receiver cannot tell them apart.
        /// </summary>
        [ProtoMember(3)]
        public int page { get; set; }
    }

    [ProtoContract]
    public partial class C2SGetRank2Response : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public RankInfo2 rank_info { get; set; }
    }

    [ProtoContract]
    public partial class ExtraInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Any of these five references can be null after decoding, since each is only set when its
        /// tag is present.
        /// </summary>
        [ProtoMember(1)]
        public LevelTeamInfo level_team { get; set; }

        [ProtoMember(2)]
        public PkInfo pk { get; set; }

        [ProtoMember(3)]
        public GuildInfo guild { get; set; }

        [ProtoMember(4)]
        public WorldbossInfo worldboss { get; set; }

        [ProtoMember(5)]
        public HeroesWarInfo heroes_war { get; set; }
    }

    [ProtoContract]
    public partial class HeroesWarInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int fight_score { get; set; }

        /// <summary>
        /// Holds BuddyInfo entries in wire order, next to a single fight_score int.
        /// </summary>
        [ProtoMember(2)]
        public List<BuddyInfo> buddy_list { get; } = new List<BuddyInfo>();
    }

    [ProtoContract]
    public partial class RankInfo2 : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<RankItem2> rank_items { get; } = new List<RankItem2>();

        /// <summary>
        /// Held apart from rank_items and null when tag 2 is absent, so it needs a null check even
        /// when the list has entries.
        /// </summary>
        [ProtoMember(2)]
        public RankItem2 rank_item_me { get; set; }
    }

    [ProtoContract]
    public partial class RankItem2 : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long id { get; set; }

        [ProtoMember(2)]
        public int rank { get; set; }

        [ProtoMember(3)]
        public int score { get; set; }

        /// <summary>
        /// extra and profile decode to null when missing, while score, score1 and belike read as 0.
        /// </summary>
        [ProtoMember(4)]
        public ExtraInfo extra { get; set; }

        [ProtoMember(5)]
        public int score1 { get; set; }

        [ProtoMember(6)]
        public int belike { get; set; }

        [ProtoMember(7)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class WorldbossInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Ids are 64-bit longs, unlike most template ids here, which are ints.
        /// </summary>
        [ProtoMember(1)]
        public List<long> buddy_ids { get; } = new List<long>();
    }
}
