namespace GameData
{
    /// <summary>
    /// Kinds of red point, by rank: a node shows the highest kind among its children, so the
    /// order matters (Invisible lowest, Importance highest). Table RedPoint's m_nRedPointType holds
    /// these values.
    /// </summary>
    public enum RedPointType
    {
        Invisible = 0,
        Visible = 1,
        CanGo = 2,
        Count = 3,
        TEXT = 4,
        NORMAL = 5,
        RedPointNew = 6,
        NEW_FUNCTION = 7,
        NEW_VERSION = 8,
        AWARD_EXTRACTION = 9,
        RedPoint_op_magicGift = 10,
        Importance = 11,
    }

    /// <summary>What a red point shows: its kind and, for Count, the number.</summary>
    public struct RedPointData
    {
        public RedPointType curRedPointType;
        public int redPointCount;

        /// <summary>No red point.</summary>
        public static RedPointData Clear
        {
            get { return new RedPointData { curRedPointType = RedPointType.Invisible, redPointCount = 0 }; }
        }
    }
}
