// Protocol contracts: BS service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2GBuddySelectFocusPosRequest : IExtensible
    {
        /// <summary>
        /// This is the same unknown-field store as every contract here: fields this class does not
        /// declare are kept so that a decode and re-encode does not lose them.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// G2CBuddySelectFocusPosResponse also puts focus_pos under field 1, but the two are
        /// separate types and nothing here makes the response value equal to the request value.
        /// </summary>
        [ProtoMember(1)]
        public int focus_pos { get; set; }
    }

    [ProtoContract]
    public partial class C2GBuddySelectRandomRequest : IExtensible
    {
        /// <summary>
        /// Has no fields, so the request carries nothing beyond its own type and encodes to zero
        /// bytes.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2GBuddySelectRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A plain int, so a template_id of 0 cannot be told apart from one that was not sent.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2GLoadingProgressRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// progress and user_id are independent fields, and the contract puts no range on progress.
        /// </summary>
        [ProtoMember(1)]
        public int progress { get; set; }

        [ProtoMember(2)]
        public long user_id { get; set; }
    }

    [ProtoContract]
    public partial class C2GLoadingProgressResponse : IExtensible
    {
        /// <summary>
        /// Has no fields, so the encoded response is empty; any data a peer adds lands only in the
        /// extension store.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class G2CBuddySelectFocusPosResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int focus_pos { get; set; }
    }

    [ProtoContract]
    public partial class G2CBuddySelectRandomResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both this response and G2CBuddySelectResponse carry template_id as field 1, so bytes of
        /// one decode without error as the other.
        /// </summary>
        [ProtoMember(1)]
        public int template_id { get; set; }
    }

    [ProtoContract]
    public partial class G2CBuddySelectResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int template_id { get; set; }
    }
}
