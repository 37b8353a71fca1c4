namespace GameData
{
    /// <summary>The server's boolean in int fields (a task's status, a task's main flag).</summary>
    public static class LSCommonBoolDefine
    {
        public const int LS_False = 0;
        public const int LS_True = 1;
    }

    /// <summary>Condition types of a task's finish condition that the task views tell apart.</summary>
    public enum MissionCondType
    {
        /// <summary>Share to chat: done at once, no condition of the factory follows it.</summary>
        MissionCondType_ChatShare = 5,
    }

    /// <summary>Which task tip is closed (MAIN_TASK_CLOSE_TASK_TIP).</summary>
    public enum TaskTipType
    {
        TASK_TASK_TIP_NONE = 0,
        TASK_TASK_TIP_TASK = 1,
    }
}
