// Protocol contracts: Dynamic service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SDrawSectionRewardRequest : IExtensible
    {
        /// <summary>
        /// Defines the messages for drawing a section reward and for the level team, PK and top
        /// sports info queries, each a request class paired with a response class of the same stem.
        /// Every class is a protobuf-net contract whose members are written under their ProtoMember
        /// numbers, and each keeps any unknown incoming fields in a private extension slot, so a
        /// message that is read and written again keeps them. Responses carry nested records such
        /// as PKInfo, LevelTeamInfo and FreeFightInfo. A nested record absent from the wire stays
        /// null, and an absent number stays 0.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The section to draw for, as a bare int. A reader that gets no field 1 sees 0, so an
        /// unsent section and section 0 look the same.
        /// </summary>
        [ProtoMember(1)]
        public int sectionId { get; set; }
    }

    [ProtoContract]
    public partial class C2SDrawSectionRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The lists are get-only and start empty. protobuf-net fills them by adding items while
        /// reading, so they are never null, and code that builds a response must Add to them rather
        /// than assign a new list.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        /// <summary>
        /// profile is a nested message and is null when the sender leaves it out, so a reader must
        /// check it before use.
        /// </summary>
        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// pkinfo uses the same PKInfo type that C2SPKAllInfoResponse returns as field 1, but here
        /// it travels as field 4.
        /// </summary>
        [ProtoMember(4)]
        public PKInfo pkinfo { get; set; }
    }

    [ProtoContract]
    public partial class C2SLevelTeamAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SLevelTeamAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// level_team is null if field 1 is absent. When it is present, its copy_id and pass_time
        /// read as 0 if they were not sent.
        /// </summary>
        [ProtoMember(1)]
        public LevelTeamInfo level_team { get; set; }
    }

    [ProtoContract]
    public partial class C2SPKAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SPKAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PKInfo pkinfo { get; set; }

        /// <summary>
        /// Both free-fight fields share the FreeFightInfo type and differ only by field number, 2
        /// for 1v1 and 3 for 2v2. Swapping the numbers would swap the two modes on the wire.
        /// </summary>
        [ProtoMember(2)]
        public FreeFightInfo free_fight_1v1_info { get; set; }

        [ProtoMember(3)]
        public FreeFightInfo free_fight_2v2_info { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsAllInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsAllInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class LevelTeamInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int copy_id { get; set; }

        /// <summary>
        /// pass_time is a 32-bit int that is read as 0 when absent.
        /// </summary>
        [ProtoMember(2)]
        public int pass_time { get; set; }
    }

    [ProtoContract]
    public partial class PKInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int section { get; set; }

        /// <summary>
        /// currStar is a 64-bit varint, while section is 32-bit. Narrowing currStar to int would
        /// cut off values above int.MaxValue.
        /// </summary>
        [ProtoMember(2)]
        public long currStar { get; set; }

        /// <summary>
        /// section_rewards holds one int per entry in wire order. Duplicates are kept as sent, and
        /// the list is empty, never null, when nothing arrives.
        /// </summary>
        [ProtoMember(3)]
        public List<int> section_rewards { get; } = new List<int>();

        /// <summary>
        /// sectionInRecord is a separate int from section, field 4 against field 1. Each reads as 0
        /// on its own when left out.
        /// </summary>
        [ProtoMember(4)]
        public int sectionInRecord { get; set; }
    }
}
