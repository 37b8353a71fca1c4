namespace GameModel
{
    /// <summary>
    /// The chat message types: those the server sends (Cht2CChatMessageNtf.type) and the tabs of
    /// the chat screen, which show them.
    /// </summary>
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
        JUN_TUAN = 10,

        // The tabs of the chat screen, by the server type they show.
        SYS = SYSTEM,
        WORLD = world,
        NEAR = LOCALHALLCHAT,
        TEAM = MATCHROOM,
    }

    /// <summary>The chat message type a request names (C2SChatMessageRequest.type).</summary>
    public enum EChatMessageType
    {
        World = MessageType.world,
        Guild = MessageType.GUILD,
    }

    /// <summary>The chat message sub type a request names (MsgSubType).</summary>
    public enum EChatMessageEx
    {
        NormalEx = 0,
        GuildApply = 1,
    }
}

namespace GameModel
{
    /// <summary>How a chat message shows (the type a request names): a team invitation shows as a help message.</summary>
    public enum eChatShowType
    {
        NormalType = MessageType.world,
        InviteType = MessageType.HELP,
    }
}
