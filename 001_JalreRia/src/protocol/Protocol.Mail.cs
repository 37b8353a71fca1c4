// Protocol contracts: Mail service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SDeleteMailRequest : IExtensible
    {
        /// <summary>
        /// Keeps unknown tags so that a re-encoded message carries them. The store is created
        /// lazily, through the explicit IExtensible method below.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A repeated int64, so one request can name several mails at once. Nothing in the contract
        /// stops an empty list or a duplicate id.
        /// </summary>
        [ProtoMember(1)]
        public List<long> mail_id { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SDeleteMailResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The reply carries its own id list, so a client can update its state from the ids that
        /// come back instead of from what it sent.
        /// </summary>
        [ProtoMember(1)]
        public List<long> mail_id { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SGetMailRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A claim names its mails the same way a delete does: an ordered, never-null list that is
        /// filled entry by entry during decoding.
        /// </summary>
        [ProtoMember(1)]
        public List<long> mail_id { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SGetMailRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The two result lists sit under separate tags and decode independently, so either one may
        /// be empty while the other holds entries.
        /// </summary>
        [ProtoMember(1)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(2)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        /// <summary>
        /// mail_id is tag 3 here but tag 1 in the other mail messages. Tags are scoped to each
        /// message, so the two do not clash.
        /// </summary>
        [ProtoMember(3)]
        public List<long> mail_id { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SMailListRequest : IExtensible
    {
        /// <summary>
        /// The message declares no members, so it is told apart only by its type. An instance with
        /// no unknown fields encodes to zero bytes.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SMailListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Never null. A player with no mail gets an empty list rather than a missing one.
        /// </summary>
        [ProtoMember(1)]
        public List<MailInfo> maillist { get; } = new List<MailInfo>();
    }

    [ProtoContract]
    public partial class C2SReadMailRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public List<long> mail_id { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class C2SReadMailResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// The reply declares no fields, so it carries nothing back except whatever unknown fields
        /// arrive in its extension store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class MailInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An int64 id, the same type as the ids in the request lists, so a value taken from here
        /// can be put straight into those lists.
        /// </summary>
        [ProtoMember(1)]
        public long mail_id { get; set; }

        [ProtoMember(2)]
        public string title { get; set; } = "";

        [ProtoMember(3)]
        public string content { get; set; } = "";

        [ProtoMember(4)]
        public string sender { get; set; } = "";

        [ProtoMember(5)]
        public long send_time { get; set; }

        /// <summary>
        /// Both time fields are signed 64-bit values with no unit set by the contract. A value of 0
        /// is not written and reads back as 0.
        /// </summary>
        [ProtoMember(6)]
        public long expire_time { get; set; }

        /// <summary>
        /// Each bool defaults to false, and false is not written, so a mail that was never flagged
        /// and one flagged false decode the same.
        /// </summary>
        [ProtoMember(7)]
        public bool is_read { get; set; }

        [ProtoMember(8)]
        public bool is_prize_got { get; set; }

        /// <summary>
        /// The mail's attachments. The list is empty rather than null for a mail that has none.
        /// </summary>
        [ProtoMember(9)]
        public List<PrizeShowItem> prize_items { get; } = new List<PrizeShowItem>();

        /// <summary>
        /// Tag 10 follows the list, but only the number matters on the wire, not where the property
        /// is declared. A new field needs a tag that this message does not already use.
        /// </summary>
        [ProtoMember(10)]
        public int type { get; set; }
    }
}
