// The activity screens' states and kinds, as the server's campaign answers number them.

/// <summary>A mission's state (MissionInfo.status).</summary>
public static class SC_Mission_Status
{
    /// <summary>under way</summary>
    public const int ING = 0;
    /// <summary>done, its reward waits</summary>
    public const int DONE = 1;
    /// <summary>reward claimed</summary>
    public const int REWARD = 2;
}

/// <summary>The states the common protocol gives a stage or a mission.</summary>
public static class ProtoCommon
{
    public const int STATUS_ING = 0;
    public const int STATUS_DONE = 1;
    /// <summary>finished and claimed</summary>
    public const int STATUS_END = 2;
}

/// <summary>A mission's state, as the daily task reward items read it.</summary>
public enum eMissionState
{
    mission_undone = 0,
    mission_done = 1,
    mission_rewarded = 2,
}

/// <summary>The kinds of activity units (campaign units) the server sends.</summary>
public static class ActivityModuleType
{
    public const int LOGIN_REWARD = 1;
    public const int ONLINE_REWARD = 2;
    public const int TASK = 3;
    public const int RANK = 4;
    public const int RANK_CHALLENGE = 5;
    public const int LUCK_TREASURE = 6;
    public const int GOLD_STORE = 7;
    /// <summary>8 to 10: the funds (level, power and copy progress)</summary>
    public const int FUND_LEVEL = 8;
    public const int FUND_POWER = 9;
    public const int FUND_COPY = 10;
    public const int DAILY_TASK_REWARD = 11;
    /// <summary>a recharge task list</summary>
    public const int RECHARGE = 12;
    /// <summary>a time-limited gift task list</summary>
    public const int LIMIT_GIFT = 13;
}

/// <summary>The activity kinds the task screen tells apart.</summary>
public static class ACTIVITY_TYPE
{
    public const int RECHARGE = ActivityModuleType.RECHARGE;
    public const int LIMIT_GIFT = ActivityModuleType.LIMIT_GIFT;
}

/// <summary>Red point templates of the activity screens.</summary>
public static class RED_POINT_TAG
{
    public const int GENERIC = 0;
}

/// <summary>Red point marks of the activity units.</summary>
public static class TagType
{
    /// <summary>a unit not seen yet</summary>
    public const int newMark = 1;
}

/// <summary>The state of a stage tab of the advance routine.</summary>
public enum Enum_Toggle_State
{
    Normal = 0,
    Locked = 1,
    Lock = Locked,
    Completed = 2,
    Finished = Completed,
    Open = 3,
}
