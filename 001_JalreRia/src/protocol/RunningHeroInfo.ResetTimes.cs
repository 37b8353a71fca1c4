using ProtoBuf;

namespace protocol
{
    public partial class RunningHeroInfo
    {
        /// <summary>Resets of the expedition's copies used today.</summary>
        [ProtoMember(101)]
        public int reset_times { get; set; }
    }
}
