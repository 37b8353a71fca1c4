// Protocol contracts: the five element trial's results and open days (C2SFiveTrialInfoResponse).
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class FiveTrialItem : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int trial_id { get; set; }

        /// <summary>Best share of the boss's health taken, 0..10000.</summary>
        [ProtoMember(2)]
        public int hp_per { get; set; }

        [ProtoMember(3)]
        public int max_hurt { get; set; }
    }

    [ProtoContract]
    public partial class FiveTrialOpen : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>The element (FiveElements value).</summary>
        [ProtoMember(1)]
        public int element { get; set; }

        /// <summary>1 Monday .. 7 Sunday.</summary>
        [ProtoMember(2)]
        public List<int> week_days { get; } = new List<int>();
    }
}
