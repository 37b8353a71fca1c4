// Protocol contracts: PeriodMission service.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SDailyTaskHubRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SDailyTaskHubResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int period_mission { get; set; }

        [ProtoMember(2)]
        public int achievement_mission { get; set; }

        [ProtoMember(3)]
        public int daily_thew { get; set; }

        [ProtoMember(4)]
        public int guild_mission { get; set; }

        [ProtoContract]
        public partial class DailyThew : IExtensible
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoContract]
            public partial class Item : IExtensible
            {
                private IExtension __pbn__extensionData;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                [ProtoMember(1)]
                public int status { get; set; }

                [ProtoMember(2)]
                public int id { get; set; }

                [ProtoMember(3)]
                public string prize { get; set; } = "";

                [ProtoMember(4)]
                public int start_time { get; set; }

                [ProtoMember(5)]
                public int end_time { get; set; }
            }

        }

    }

    [ProtoContract]
    public partial class C2SGetPeriodMissionListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SGetPeriodMissionListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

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
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(4)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }

    [ProtoContract]
    public partial class C2SSubmitPeriodMissionRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SSubmitPeriodMissionResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int activationInfo { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public PrizeShowItemInfo prize_show_item { get; set; }

        [ProtoMember(4)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }
}
