// Protocol contracts: Period service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SPeriodMissionActivationRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int period_type { get; set; }

        [ProtoMember(2)]
        public List<int> box_ids { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SPeriodMissionActivationRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int activationInfo { get; set; }

        [ProtoMember(2)]
        public int profile { get; set; }

        [ProtoMember(3)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(4)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }
}
