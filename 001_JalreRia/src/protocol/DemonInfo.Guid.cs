using ProtoBuf;

namespace protocol
{
    public partial class DemonInfo
    {
        /// <summary>Guid of the bag item that is this demon spirit.</summary>
        [ProtoMember(101)]
        public ulong guid { get; set; }
    }
}
