// Protocol contracts: Enums.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public enum AttrID
    {
        STAR = 0,
        HERO_LEVEL = 1,
        eDef_Buddy_OrangeStarMax = 2,
        STAR_LEVEL = 3,
        LEVEL = 4,
        AI_BUDDY_LLFLAG_FIRST = 5,
        ai_aptitude_level = 6,
        ai_breakthrough_level = 7,
        ENA_SELFHEIGHT = 8,
        ENA_STARPOINT = 9,
        ATTR_tplID = 10,
        AT_LEVEL = 11,
        Level = 12,
    }

    [ProtoContract]
    public enum ITEM_TYPE
    {
        CARD_PIECE = 0,
        CARD = 1,
        MOUNT = 2,
    }

    [ProtoContract]
    public enum NumericProperty
    {
        ProfileMasterTitle = 0,
        ProfileMasterImage = 1,
        ProfileMasterFrame = 2,
        ProfileMasterHeadicon = 3,
    }

    [ProtoContract]
    public enum RankType
    {
        TOWER = 0,
        STORY_COPY = 1,
        FIVEELE = 2,
        GUILD = 3,
    }

    [ProtoContract]
    public enum StrPropertyID
    {
        ProfileMasterNick = 0,
        ProfileGuildTitle = 1,
    }

    [ProtoContract]
    public enum SystemIDDefine
    {
        SYS_TEAM = 0,
        SYS_TIMEREWARD = 1,
    }
}
