// Protocol contracts: the lists of the daily screen's achievement and stamina replies.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    public partial class C2SGetAchievementMissionListResponse
    {
        /// <summary>The achievements, by category (1 to 4).</summary>
        [ProtoMember(1)]
        public List<AchievementMissionGroup> groups { get; } = new List<AchievementMissionGroup>();
    }

    /// <summary>The achievements of one category (status 0 in progress, 1 claimable, 2 claimed).</summary>
    [ProtoContract]
    public partial class AchievementMissionGroup : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int type { get; set; }

        [ProtoMember(2)]
        public List<MissionInfo> missions { get; } = new List<MissionInfo>();
    }

    public partial class C2SDailyThewActivityInfoResponse
    {
        /// <summary>The stamina handouts of the day.</summary>
        [ProtoMember(1)]
        public C2SDailyTaskHubResponse.DailyThew daily_thew { get; set; }
    }
}
