using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    public partial class MasterHalidomInfo
    {
        /// <summary>The stones in the holy item's holes (empty holes may be left out).</summary>
        [ProtoMember(102)]
        public List<MasterStoneInfo> stones { get; } = new List<MasterStoneInfo>();
    }
}
