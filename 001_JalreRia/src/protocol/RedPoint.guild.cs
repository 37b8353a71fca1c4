using ProtoBuf;

namespace protocol
{
    public partial class RedPoint
    {
        /// <summary>The red point's key (GameData.MainRedPoint for the guild ones).</summary>
        [ProtoMember(1)]
        public int type { get; set; }
    }
}
