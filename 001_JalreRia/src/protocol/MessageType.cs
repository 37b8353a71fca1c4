// The chat channels, as the chat messages and the chat model name them.
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public enum MessageType
    {
        LOCALHALLCHAT = 0,
        SYSTEM = 1,
        HELP = 2,
        world = 3,
        house = 4,
        lobby = 5,
        GUILD = 6,
        SEEKPLAYER = 7,
        MATCHROOM = 8,
        WHISPER = 9,
    }
}
