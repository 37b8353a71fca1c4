namespace GameData
{
    /// <summary>
    /// Hero grades, lowest first (1 green, 2 blue, 3 purple, 4 orange, 5 red); BuddyJh's m_nGrade
    /// holds these values. The other names are the same grades as the files spell them.
    /// </summary>
    public enum EntityGrade
    {
        NONE = 0,
        GREEN = 1,
        BLUE = 2,
        PURPLE = 3,
        ORANGE = 4,
        RED = 5,

        COMMON = GREEN, Green = GREEN, eEG_GREEN = GREEN, ENTITY_GREEN = GREEN, EntityGrade_Green = GREEN,
        GradeType1 = GREEN,
        Blue = BLUE, entityGradeBlue = BLUE, B = BLUE, EG_BQuality = BLUE, EntityGrade_B = BLUE, Silver = BLUE,
        RARE = BLUE, EntityGrade_R = BLUE, EntityGrade_BRare = BLUE, GradeType2 = BLUE,
        Perple = PURPLE, entityGradePurple = PURPLE, EntityGrade_Purple = PURPLE, eEG_PURPLE = PURPLE, A = PURPLE,
        PHCX_A = PURPLE, EG_AQuality = PURPLE, EntityGrade_A = PURPLE, EPIC = PURPLE, EntityGrade_SR = PURPLE,
        GradeType3 = PURPLE,
        Gold = ORANGE, eEG_GOLD = ORANGE, ENTITY_ORANGE = ORANGE, EntityGrade_Orange = ORANGE, entityGradeOrange = ORANGE,
        S = ORANGE, PHCX_S = ORANGE, EG_SQuality = ORANGE, EntityGrade_S = ORANGE, EntityGrade_SSR = ORANGE,
        Red = RED, EntityGrade_SSSRare = RED, EntityGrade_AvatarRare = PURPLE,
    }
}
