// Protocol contracts: Async service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class AsyncInfo : IExtensible
    {
        /// <summary>
        /// Holds any fields read from the wire that this class has no member for, so a message that
        /// is decoded and encoded again still carries them. It stays null until protobuf-net asks
        /// for it.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// protobuf-net calls this explicit interface member. When createIfMissing is true the
        /// Extensible helper creates the store on first use through the ref field; when it is false
        /// it only returns what already exists.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Values on the wire are identified by field number, not by property name. Renumbering a
        /// member breaks decoding by any peer built against the current numbers, and the numbers
        /// must stay unique across every part of this partial class.
        /// </summary>
        [ProtoMember(1)]
        public int async_rank { get; set; }

        /// <summary>
        /// An int left at zero reads back as 0 whether it was sent as 0 or never sent, so zero and
        /// "absent" look the same to the reader.
        /// </summary>
        [ProtoMember(2)]
        public int buy_times { get; set; }

        [ProtoMember(3)]
        public int max_buy_times { get; set; }

        [ProtoMember(4)]
        public int async_times { get; set; }

        [ProtoMember(5)]
        public int refresh_times { get; set; }
    }

    [ProtoContract]
    public partial class AsyncPlayer : IExtensible
    {
        /// <summary>
        /// AsyncPlayer declares no fields, so it encodes to an empty payload. Anything a peer sends
        /// for it survives only in the extension store.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class Buddy : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SAsyncBuyTimesRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SAsyncBuyTimesResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Message-typed members like this one stay null when the field is missing from the
        /// payload, so callers must check them before use.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Here async_info is field 2, while C2SAsyncInfoResponse uses field 1 for it. Field
        /// numbers belong to each message type, so the same value is reached by a different number
        /// depending on the envelope.
        /// </summary>
        [ProtoMember(2)]
        public AsyncInfo async_info { get; set; }
    }

    [ProtoContract]
    public partial class C2SAsyncInfoRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SAsyncInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public AsyncInfo async_info { get; set; }

        [ProtoMember(2)]
        public MatrixInfo matrix { get; set; }
    }

    [ProtoContract]
    public partial class C2SAsyncReportRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SAsyncReportResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This property has no setter and starts as an empty list, so it is never null. Decoding
        /// appends into this instance, an empty list writes nothing and reads back empty, and
        /// entries keep their order, duplicates included.
        /// </summary>
        [ProtoMember(1)]
        public List<AsyncReport> async_report { get; } = new List<AsyncReport>();
    }

    [ProtoContract]
    public partial class C2SRefreshAsyncPlayerRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// false is the default, so sending false and leaving the field out decode to the same
        /// value.
        /// </summary>
        [ProtoMember(1)]
        public bool force { get; set; }
    }

    [ProtoContract]
    public partial class C2SRefreshAsyncPlayerResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<AsyncPlayer> async_player_list { get; } = new List<AsyncPlayer>();

        [ProtoMember(2)]
        public AsyncInfo async_info { get; set; }
    }

    [ProtoContract]
    public partial class MatrixInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int id { get; set; }

        /// <summary>
        /// The type is MasterInfo.Buddy, not the field-less Buddy message declared in this
        /// namespace. The three matrix slots share that one type and differ only by field number
        /// (2, 3, 4), and any of them may be null.
        /// </summary>
        [ProtoMember(2)]
        public MasterInfo.Buddy matrix_main { get; set; }

        [ProtoMember(3)]
        public MasterInfo.Buddy matrix_left { get; set; }

        [ProtoMember(4)]
        public MasterInfo.Buddy matrix_right { get; set; }

        [ProtoMember(5)]
        public int fight_score { get; set; }

        [ProtoMember(6)]
        public int fight { get; set; }
    }

    [ProtoContract]
    public partial class PlayerProfile : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public long user_id { get; set; }

        /// <summary>
        /// Items keep the order they were sent in, and nothing here stops two items from sharing
        /// the same ID.
        /// </summary>
        [ProtoMember(2)]
        public List<ProfileItem> profile_items { get; } = new List<ProfileItem>();
    }

    [ProtoContract]
    public partial class ProfileItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int ID { get; set; }

        /// <summary>
        /// Every item has both int_value and str_value, and nothing in the contract marks which one
        /// applies. An unset int_value reads 0 and an unset str_value reads empty.
        /// </summary>
        [ProtoMember(2)]
        public long int_value { get; set; }

        /// <summary>
        /// Starts as an empty string, so a decoded item without this field does not hold null
        /// unless code sets it to null.
        /// </summary>
        [ProtoMember(3)]
        public string str_value { get; set; } = "";
    }
}
