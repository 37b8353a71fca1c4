// Protocol contracts: the campaigns of an activity group (Campaign service).
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SCampaignListRequest : IExtensible
    {
        /// <summary>
        /// Fields with tags not declared in this class are kept here, so a message that is read and
        /// then written again still carries them.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>the activity group (ActivityGroupType)</summary>
        [ProtoMember(1)]
        public int group_id { get; set; }
    }

    [ProtoContract]
    public partial class C2SCampaignListResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Get-only and created empty, so it is never null. Deserialization appends each campaign
        /// it reads to this list. A reply with no campaigns leaves zero items.
        /// </summary>
        [ProtoMember(1)]
        public List<CampaignScheduleInfo> campaigns { get; } = new List<CampaignScheduleInfo>();
    }

    /// <summary>A campaign: its time and its units.</summary>
    [ProtoContract]
    public partial class CampaignScheduleInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int id { get; set; }

        [ProtoMember(2)]
        public int type { get; set; }

        /// <summary>
        /// Starts as "", so an omitted name reads as empty text, not null.
        /// </summary>
        [ProtoMember(3)]
        public string name { get; set; } = "";

        [ProtoMember(4)]
        public int sort { get; set; }

        /// <summary>
        /// An omitted start_time or end_time reads as 0. A sent zero and a missing value look the
        /// same to the reader.
        /// </summary>
        [ProtoMember(5)]
        public long start_time { get; set; }

        [ProtoMember(6)]
        public long end_time { get; set; }

        /// <summary>
        /// Each campaign holds its own unit list, so the reply nests two levels: campaigns, then
        /// the units under each one.
        /// </summary>
        [ProtoMember(7)]
        public List<CampaignUnitInfo> units { get; } = new List<CampaignUnitInfo>();
    }

    /// <summary>A unit of a campaign, and whether it has something to claim.</summary>
    [ProtoContract]
    public partial class CampaignUnitInfo : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int id { get; set; }

        [ProtoMember(2)]
        public int type { get; set; }

        [ProtoMember(3)]
        public string name { get; set; } = "";

        [ProtoMember(4)]
        public long start_time { get; set; }

        [ProtoMember(5)]
        public long end_time { get; set; }

        /// <summary>
        /// Free-form text with no format set by this contract. It is "" when omitted.
        /// </summary>
        [ProtoMember(6)]
        public string str_info { get; set; } = "";

        /// <summary>
        /// Reads false when omitted from the message.
        /// </summary>
        [ProtoMember(7)]
        public bool red_point { get; set; }
    }

    public partial class C2SCampaignService
    {
        /// <summary>
        /// Returns nothing itself. It hands Call the name "CampaignList", the request and
        /// typeof(C2SCampaignListResponse), together with the caller's controller and userState,
        /// which is null when the caller leaves it out.
        /// </summary>
        public void CampaignList(IRpcController controller, C2SCampaignListRequest request, object userState = null)
        {
            Call("CampaignList", controller, request, typeof(C2SCampaignListResponse), userState);
        }
    }
}
