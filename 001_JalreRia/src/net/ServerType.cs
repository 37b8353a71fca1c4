namespace net.Controller
{
    /// <summary>
    /// The server a request goes to. The client keeps one connection a server type; requests
    /// of a type without its own connection go over the main (game) connection.
    /// </summary>
    public enum ServerType
    {
        Default = 0,
        NONE = Default,
        NORMAL = Default,
        PST_SLBS,
        Game,
        GAME = Game,
        GameServer = Game,
        Logic = Game,
        Lobby = Game,
        Main = Game,
        MainSvr = Game,
        Master = Game,
        MASTER = Game,
        PlayerBase = Game,
        Data = Game,
        ST_TO_DB = Game,
        BACK = Game,
        Business = Game,
        Login = PST_SLBS,
        LoginServer = PST_SLBS,
        SocialServer = PST_SLBS,
        Gate,
        GateServer = Gate,
        BTL,
        PVM = BTL,
        TGS = BTL,
        WatchCenter,
        // the center (matchmaking) is the social server's link
        Center = PST_SLBS,
        ST_CENTER = Center,
    }
}
