using ProtoBuf;

namespace protocol
{
    // The full master fetch also carries the five element talismans and their study level.
    public partial class C2SMasterGetAllResponse
    {
        [ProtoMember(108)]
        public WuxinglusInfo wuxinglus_info { get; set; }
    }
}
