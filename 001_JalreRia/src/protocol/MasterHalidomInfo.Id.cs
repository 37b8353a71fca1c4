using ProtoBuf;

namespace protocol
{
    public partial class MasterHalidomInfo
    {
        /// <summary>The halidom's id (master halidom table), its key in the master model.</summary>
        [ProtoMember(101)]
        public int id { get; set; }
    }
}
