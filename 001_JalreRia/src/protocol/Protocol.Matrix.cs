// Protocol contracts: Matrix service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SMatrixGetRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Keeps fields this class does not declare so they survive a decode and re-encode. It
        /// stays null until protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The wire identifies a field by its number, not by the property name. Renaming the
        /// property is therefore harmless, but changing the number breaks peers built against the
        /// old one. An absent int reads back as 0.
        /// </summary>
        [ProtoMember(1)]
        public int type { get; set; }
    }

    [ProtoContract]
    public partial class C2SMatrixGetResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list has no setter and is created by the initialiser, so it is never null. The
        /// deserializer adds each decoded entry to it, and an empty list means none were sent.
        /// </summary>
        [ProtoMember(1)]
        public List<MatrixInfo> matrix_list { get; } = new List<MatrixInfo>();

        [ProtoMember(2)]
        public int copy_type_matrix { get; set; }

        [ProtoMember(3)]
        public int base_matrix_id { get; set; }

        /// <summary>
        /// This single MatrixInfo is a separate field from matrix_list. It stays null when the
        /// sender leaves it out, so readers must check it before use.
        /// </summary>
        [ProtoMember(4)]
        public MatrixInfo matrix { get; set; }
    }

    [ProtoContract]
    public partial class C2SMatrixSelectRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int entity_template_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SMatrixSelectResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public BuddyInfo buddy_info { get; set; }

        [ProtoMember(2)]
        public MatrixInfo matrix { get; set; }

        [ProtoMember(3)]
        public ProfileInfo profile { get; set; }
    }

    [ProtoContract]
    public partial class EnableMatrixRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A matrix_id of 0 cannot be told apart from a request that never set the field, because
        /// both decode to 0.
        /// </summary>
        [ProtoMember(1)]
        public int matrix_id { get; set; }
    }

    [ProtoContract]
    public partial class EnableMatrixResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }
    }

    [ProtoContract]
    public partial class UpdateMatrixRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int matrix_id { get; set; }

        /// <summary>
        /// Ids keep the order they were added in, and the list does not remove duplicates. It is
        /// never null, so callers add to it rather than assign it.
        /// </summary>
        [ProtoMember(2)]
        public List<long> buddies { get; } = new List<long>();
    }

    [ProtoContract]
    public partial class UpdateMatrixResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Either member can be null on receipt when the sender omits it.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(2)]
        public MatrixInfo matrix { get; set; }
    }
}
