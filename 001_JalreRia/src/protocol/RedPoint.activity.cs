// Protocol contracts: the red point a mall's entry carries.
using ProtoBuf;

namespace protocol
{
    public partial class RedPoint
    {
        /// <summary>0 none; above 0 the kind of mark shown</summary>
        [ProtoMember(3)]
        public int type { get; set; }
    }
}
