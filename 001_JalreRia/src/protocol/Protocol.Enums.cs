// Protocol contracts: Enums.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    /// <summary>
    /// Enums that protocol messages carry on the wire as their int values. AttrID and ITEM_TYPE
    /// take every value from the client's GameData.AttrID and Tableload.ITEM_TYPE, so renumbering
    /// those enums changes what is sent and read. The other enums give fixed numbers starting at 0,
    /// and a protobuf field of one of those types that is absent reads back as its 0 member.
    /// </summary>
    [ProtoContract]
    // The buddy attribute ids the server sends: the same ids as the client's GameData.AttrID.
    public enum AttrID
    {
        STAR = (int)GameData.AttrID.STAR,
        HERO_LEVEL = (int)GameData.AttrID.HERO_LEVEL,
        eDef_Buddy_OrangeStarMax = (int)GameData.AttrID.eDef_Buddy_OrangeStarMax,
        STAR_LEVEL = (int)GameData.AttrID.STAR_LEVEL,
        LEVEL = (int)GameData.AttrID.LEVEL,
        AI_BUDDY_LLFLAG_FIRST = (int)GameData.AttrID.AI_BUDDY_LLFLAG_FIRST,
        ai_aptitude_level = (int)GameData.AttrID.ai_aptitude_level,
        ai_breakthrough_level = (int)GameData.AttrID.ai_breakthrough_level,
        ENA_SELFHEIGHT = (int)GameData.AttrID.ENA_SELFHEIGHT,
        ENA_STARPOINT = (int)GameData.AttrID.ENA_STARPOINT,
        ATTR_tplID = (int)GameData.AttrID.ATTR_tplID,
        AT_LEVEL = (int)GameData.AttrID.AT_LEVEL,
        Level = (int)GameData.AttrID.Level,
    }

    [ProtoContract]
    public enum ITEM_TYPE
    {
        // the Item table's kinds (m_nType), as Tableload.ITEM_TYPE names them
        CARD_PIECE = (int)Tableload.ITEM_TYPE.CARD_PIECE,
        /// <summary>
        /// Each value is cast from Tableload.ITEM_TYPE when compiled, so the wire number follows
        /// that enum rather than a number written here.
        /// </summary>
        CARD = (int)Tableload.ITEM_TYPE.CARD,
        MOUNT = (int)Tableload.ITEM_TYPE.MOUNT,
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
        /// <summary>
        /// A rank kind is known on the wire only by its number, so TOWER through GUILD must keep 0
        /// to 3.
        /// </summary>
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
