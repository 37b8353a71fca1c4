// Protocol contracts: TopSportsFinal service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2STopSportsExchangeCampReqeust : IExtensible
    {
        /// <summary>
        /// Carries no fields of its own; only the unknown-field store below keeps whatever extra
        /// fields arrive.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsExchangeCampResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The exchange-camp, enter, kick and modify-score responses all carry the same
        /// TopSportsFinalInfo on tag 1, so code that refreshes its state from one can take any of
        /// them; the property is null when the sender omits it.
        /// </summary>
        [ProtoMember(1)]
        public TopSportsFinalInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalEnterRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsFinalEnterResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public TopSportsFinalInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalInviteRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A 64-bit player id, the same width as the ids in the kick and modify-score requests.
        /// </summary>
        [ProtoMember(1)]
        public long player_id { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalInviteResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// No fields: a successful answer is an empty body, and decoding one yields an instance
        /// whose only content is any unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsFinalKickRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same shape as the invite request: one long id on tag 1.
        /// </summary>
        [ProtoMember(1)]
        public long player_id { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalKickResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public TopSportsFinalInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalLeaveRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsFinalLeaveResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Empty like the invite response; success carries no data.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsFinalModifyScoreRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each player pairs with a score only by naming (player1 with score1 on tags 1 and 3,
        /// player2 with score2 on tags 2 and 4); the wire itself holds four independent fields.
        /// </summary>
        [ProtoMember(1)]
        public long player1 { get; set; }

        [ProtoMember(2)]
        public long player2 { get; set; }

        [ProtoMember(3)]
        public int score1 { get; set; }

        /// <summary>
        /// A score of 0 is the default and may be left off the wire, so it reads the same as an
        /// unsent score.
        /// </summary>
        [ProtoMember(4)]
        public int score2 { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalModifyScoreResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public TopSportsFinalInfo info { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalPlayersRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsFinalPlayersResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only and starts empty; decoding adds one entry per tag-1 occurrence, so an empty
        /// roster arrives as an empty list, never null.
        /// </summary>
        [ProtoMember(1)]
        public List<TopSportsFinalPlayer> players { get; } = new List<TopSportsFinalPlayer>();
    }

    [ProtoContract]
    public partial class C2STopSportsFinalReadyRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// False is the default, so ready=false may put no bytes on the wire and decodes the same
        /// as an empty request.
        /// </summary>
        [ProtoMember(1)]
        public bool ready { get; set; }
    }

    [ProtoContract]
    public partial class C2STopSportsFinalReadyResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// No fields; success is signalled only by the answer arriving.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsFinalStartRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2STopSportsFinalStartResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// No fields, like the other empty responses here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
