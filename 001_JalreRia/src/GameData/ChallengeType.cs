namespace GameData
{
    /// <summary>
    /// Kinds of battle a copy is fought as (a battle's challenge_type, and the Copy table's
    /// m_nTypeID for the special copies).
    /// </summary>
    public enum ChallengeType
    {
        ECT_NONE = 0,
        ECT_COPY = 1,
        ECT_DRAGON_SCOPE_DUPLICATE = 2,
        ECT_SPECIALIZE_COPY = 3,
        ChallengeType_boss_ward = 17,
    }
}
