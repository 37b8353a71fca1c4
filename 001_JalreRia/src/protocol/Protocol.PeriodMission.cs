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

        /// <summary>
        /// Embeds two whole response messages as sub-messages. Each one is null if the sender omits
        /// it, so a hub reply can lack either part.
        /// </summary>
        [ProtoMember(1)]
        public C2SGetPeriodMissionListResponse period_mission { get; set; }

        [ProtoMember(2)]
        public C2SGetAchievementMissionListResponse achievement_mission { get; set; }

        /// <summary>
        /// DailyThew is declared inside this response class, so code outside must refer to it as
        /// C2SDailyThewHubResponse.DailyThew. It is null when the field is absent.
        /// </summary>
        [ProtoMember(3)]
        public DailyThew daily_thew { get; set; }

        /// <summary>
        /// Guild missions reuse MissionInfo in a list that has no setter and is never null.
        /// </summary>
        [ProtoMember(4)]
        public List<MissionInfo> guild_mission { get; } = new List<MissionInfo>();

        [ProtoContract]
        public partial class DailyThew : IExtensible
        {
            /// <summary>
            /// The nested type has its own extension store, separate from the outer message's, so
            /// unknown fields round-trip at each level.
            /// </summary>
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [ProtoContract]
            public partial class Item : IExtensible
            {
                /// <summary>
                /// Item is nested one level deeper and is reached as DailyThew.Item.
                /// </summary>
                private IExtension __pbn__extensionData;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                /// <summary>
                /// An omitted status decodes as 0, the same as a status explicitly set to 0.
                /// </summary>
                [ProtoMember(1)]
                public int status { get; set; }

                [ProtoMember(2)]
                public int id { get; set; }

                /// <summary>
                /// The prize is carried as a string and defaults to "", so it is never null after
                /// construction.
                /// </summary>
                [ProtoMember(3)]
                public string prize { get; set; } = "";

                /// <summary>
                /// start_time and end_time are 32-bit ints; each reads as 0 when absent.
                /// </summary>
                [ProtoMember(4)]
                public int start_time { get; set; }

                [ProtoMember(5)]
                public int end_time { get; set; }
            }

            /// <summary>The stamina handouts of the day (status 1: taken).</summary>
            [ProtoMember(1)]
            public List<Item> items { get; } = new List<Item>();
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

        /// <summary>The daily missions (status 0 in progress, 1 claimable, 2 claimed).</summary>
        [ProtoMember(1)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();

        /// <summary>
        /// Null when the reply omits activation data.
        /// </summary>
        [ProtoMember(2)]
        public ActivationInfo activationInfo { get; set; }
    }

    /// <summary>The activation points of the day and of the week, and the boxes claimed.</summary>
    [ProtoContract]
    public partial class ActivationInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Day and week points are separate ints, each 0 when unset.
        /// </summary>
        [ProtoMember(1)]
        public int day_activation { get; set; }

        [ProtoMember(2)]
        public int week_activation { get; set; }

        /// <summary>
        /// The two box lists have no setters and are never null. An empty list means no boxes of
        /// that period were listed.
        /// </summary>
        [ProtoMember(3)]
        public List<int> daily_boxes { get; } = new List<int>();

        [ProtoMember(4)]
        public List<int> week_boxes { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SPeriodMissionActivationRewardRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// period_type tells which period the listed box_ids belong to. A period_type of 0 is also
        /// what an unset field decodes to.
        /// </summary>
        [ProtoMember(1)]
        public int period_type { get; set; }

        /// <summary>
        /// The box ids are sent in the order they were added, and duplicates are not removed here.
        /// </summary>
        [ProtoMember(2)]
        public List<int> box_ids { get; } = new List<int>();
    }

    [ProtoContract]
    public partial class C2SPeriodMissionActivationRewardResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Every member of this reply may be absent. The two objects are then null and the two
        /// lists stay empty.
        /// </summary>
        [ProtoMember(1)]
        public ActivationInfo activationInfo { get; set; }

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

        /// <summary>
        /// A mission_id of 0 is indistinguishable on the wire from one never set.
        /// </summary>
        [ProtoMember(1)]
        public int mission_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SSubmitPeriodMissionResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This reply has the same four fields under the same tag numbers as
        /// C2SPeriodMissionActivationRewardResponse. Changing the numbers in one class does not
        /// change them in the other.
        /// </summary>
        [ProtoMember(1)]
        public ActivationInfo activationInfo { get; set; }

        [ProtoMember(2)]
        public PlayerProfile profile { get; set; }

        [ProtoMember(3)]
        public List<PrizeShowItem> prize_show_item { get; } = new List<PrizeShowItem>();

        [ProtoMember(4)]
        public List<ConvertItem> prize_convert_item { get; } = new List<ConvertItem>();
    }
}
