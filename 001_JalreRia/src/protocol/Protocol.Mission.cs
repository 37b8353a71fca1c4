// Protocol contracts: Mission service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SSubmitCommonMissionRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A mission_id left at 0 looks the same on the wire as an unset one.
        /// </summary>
        [ProtoMember(1)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SSubmitCommonMissionResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both reward lists have no setter and are never null. An empty list only means the reply
        /// carried no entries of that kind.
        /// </summary>
        [ProtoMember(1)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();

        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        /// <summary>
        /// Null when the reply carries no profile.
        /// </summary>
        [ProtoMember(3)]
        public PlayerProfile profile { get; set; }
    }
}
