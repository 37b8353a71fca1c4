// Protocol contracts: the open times of the challenge copies (reply of GetAllActOpenTime).
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    public partial class C2SGetAllActOpenTimeResponse
    {
        /// <summary>The challenge copies with an open time, by config id.</summary>
        [ProtoMember(1)]
        public List<ActCopyOpenTime> act_open_times { get; } = new List<ActCopyOpenTime>();
    }

    /// <summary>When a challenge copy is open (time stamps in seconds; 0 end: no end).</summary>
    [ProtoContract]
    public partial class ActCopyOpenTime : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1)]
        public int id { get; set; }

        [ProtoMember(2)]
        public long begin_time { get; set; }

        [ProtoMember(3)]
        public long end_time { get; set; }
    }
}
