// Protocol contracts: Sign service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SDaysInfoRequest : IExtensible
    {
        /// <summary>
        /// Same unknown-field store as on every contract here: null until protobuf-net needs it.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SDaysInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Carried as an int; 0 is the default, so a reader can't tell a sent 0 from a field that
        /// was left out.
        /// </summary>
        [ProtoMember(1)]
        public int if_act_not_open { get; set; }

        /// <summary>
        /// A nested message that stays null when the sender omits it, so readers must check it
        /// before using reward_times or today_rewarded.
        /// </summary>
        [ProtoMember(2)]
        public DaysInfo response { get; set; }
    }

    [ProtoContract]
    public partial class C2SDaysRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SDaysRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null when absent, like every message-typed property here; the two lists below are never
        /// null.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Both reward lists are get-only and start empty; merging into an existing instance
        /// appends to them rather than replacing them, so reusing an instance piles up entries.
        /// </summary>
        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        /// <summary>
        /// Same DaysInfo shape as in C2SDaysInfoResponse, so both answers report reward_times and
        /// today_rewarded the same way.
        /// </summary>
        [ProtoMember(3)]
        public DaysInfo response { get; set; }

        [ProtoMember(4)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SEvalutionInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SEvalutionInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A plain int on tag 1; 0 reads the same as a field that was never sent.
        /// </summary>
        [ProtoMember(1)]
        public int evalution { get; set; }
    }

    [ProtoContract]
    public partial class C2SThewRewardInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SThewRewardInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same as above: an int on tag 1 whose 0 can't be told from absence.
        /// </summary>
        [ProtoMember(1)]
        public int response { get; set; }
    }

    /// <summary>The seven-day login: how many days were claimed and whether today's was.</summary>
    [ProtoContract]
    public partial class DaysInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Zero and false are the defaults, so a DaysInfo with no claims and today unclaimed may
        /// encode to no bytes at all.
        /// </summary>
        [ProtoMember(1)]
        public int reward_times { get; set; }

        [ProtoMember(2)]
        public bool today_rewarded { get; set; }
    }
}
