using ProtoBuf;

namespace protocol
{
    public partial class FightSoulScheme
    {
        /// <summary>Place of the scheme in the player's scheme list.</summary>
        [ProtoMember(101)]
        public int index { get; set; }
    }
}
