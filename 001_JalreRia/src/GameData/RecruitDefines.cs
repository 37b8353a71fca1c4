namespace GameData
{
    /// <summary>The item types (Item table m_nType) a recruit gives a hero by, as the recruit's show screen and the reward items read them (26, 17).</summary>
    public enum itemConvertType
    {
        /// <summary>A hero card: the hero itself.</summary>
        Buddy = 26,
        /// <summary>Hero fragments.</summary>
        BuddyScrap = 17,
    }

    /// <summary>The item types of the recruit card items (the same values as itemConvertType).</summary>
    public enum tagItemType
    {
        eIT_hero = (int)itemConvertType.Buddy,
        eIT_suipian = (int)itemConvertType.BuddyScrap,
    }

    /// <summary>The values the data look-ups start from.</summary>
    public static class DataDef
    {
        public static class DefaultReturn
        {
            /// <summary>No id: no table row has it.</summary>
            public const int DEFAULT_INT = 0;
        }
    }

    /// <summary>The messages of the main logic the item views send.</summary>
    public static class DGMainLogicMsgDef
    {
        /// <summary>Opens a tips screen (its controller name) with its data.</summary>
        public const DgMsgID MLMSG_OpenItemTips = DgMsgID.Open;
    }
}
