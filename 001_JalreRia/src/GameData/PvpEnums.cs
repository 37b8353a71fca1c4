namespace GameData
{
    /// <summary>Rank boards that the pvp screens ask for (the value is the rank reward group).</summary>
    public enum EnumRankType
    {
        BossWarTime = GameModel.EnRankType.BOSS_WAR,
    }

    /// <summary>Challenges whose daily fights can be bought (C2SChallengeBuyTimesRequest.challenge_type).</summary>
    public enum EnumChallenageType
    {
        BossWar = 8,
    }

    /// <summary>What a lobby match is made for (the match id's kind digit).</summary>
    public enum SAimingType
    {
        SAimingType_Fight = 1,
    }

    /// <summary>Lobby room kinds as the quick join request sends them.</summary>
    public enum RoomType : uint
    {
        RoomType_WestJourney = GameModel.LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY,
    }

    /// <summary>Kinds of scene (the Town table's m_nTownType).</summary>
    public enum SceneDefine
    {
        SCENE_FIELD = 0,
        SCENE_CITY = 1,
    }

    /// <summary>Messages the world map names by its own ids, each the DgMsgID whose listeners handle it.</summary>
    public enum MsgID
    {
        /// <summary>The named screen leaves (the map's return button).</summary>
        UIChangeShow = (int)DgMsgID.CloseUI,
    }
}
