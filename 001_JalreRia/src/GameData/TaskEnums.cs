namespace GameData
{
    /// <summary>Kinds of map (the Map table's m_nType).</summary>
    public enum DungeonType
    {
        DUNGEON_NONE = 0,
        DUNGEON_MAINSTORY = 1,
        DUNGEON_RESOURCE = 2,
    }

    /// <summary>Which copies a jump enters: the main story or the resource copies.</summary>
    public enum EnterCopy_Type
    {
        MAIN_COPY = 0,
        PVE_RESCOPY = 1,
    }

    /// <summary>Condition types of the task tables' finish condition (its first field) that the client acts on.</summary>
    public enum TaskCompleteConditionType
    {
        TASK_COND_KILL_MONSTER = 1,
        TASK_COND_PASS_STAGE = 2,
        TASK_COND_TALK_TO_NPC = 10,
        TASK_COND_COMPLETE_TASK = 11,
    }
}
