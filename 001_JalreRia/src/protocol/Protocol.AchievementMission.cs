// Protocol contracts: AchievementMission service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGetAchievementMissionListRequest : IExtensible
    {
        /// <summary>
        /// Keeps fields read from the wire that this contract does not declare, created only when
        /// GetExtensionObject asks for them.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetAchievementMissionListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SSubmitAchievementMissionRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 is the wire identity of this field. Renumbering it breaks agreement with the
        /// server, while renaming does not.
        /// </summary>
        [ProtoMember(1)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SSubmitAchievementMissionResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Stays null when the answer carries no profile.
        /// </summary>
        [ProtoMember(1)]
        public PlayerProfile profile { get; set; }

        /// <summary>
        /// Getter-only lists are filled in place by protobuf-net, so an answer without items leaves
        /// them empty rather than null.
        /// </summary>
        [ProtoMember(2)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(3)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }
}
