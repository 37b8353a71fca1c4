namespace JalreRia
{
    /// <summary>The chat channels of the main screen's chat bar (as the chat server numbers them).</summary>
    public enum eChatChannel
    {
        eCET_None = 0,
        eCET_World = 1,
        eCET_Faction = 2,   // the guild's
    }

    /// <summary>The chat channels a chat screen opens on (GameModel.eServerChannel's numbers).</summary>
    public enum ChatChannel
    {
        CHAT_CHANNEL_NONE = (int)GameModel.eServerChannel.eServerChannelDefault,
        CHAT_CHANNEL_WORLD = (int)GameModel.eServerChannel.World,
        CHAT_CHANNEL_GUILD = (int)GameModel.eServerChannel.Guild,
    }

    /// <summary>The daily challenges whose visits ChallengeModuleData keeps (m_visited_challenge).</summary>
    public enum ChallengeModuleType
    {
        DAILY_REFRESH_TYPE_1 = 1,   // the time-limited challenge
        DAILY_REFRESH_TYPE_2 = 2,   // the trial tower
        DAILY_REFRESH_TYPE_3 = 3,   // the world boss
    }

    /// <summary>The kinds of mission (Task table's m_nTaskType).</summary>
    public enum TaskType
    {
        NONE = 0,
        MAIN_TASK = 1,
        BRANCH_TASK = 2,
    }

    /// <summary>What a mission's condition asks the player to do (a task condition's type).</summary>
    public enum TaskAction
    {
        NONE = 0,
        INTERACTIVE_NPC = 5,    // go and talk to an NPC (condition field 2: the NPC id)
    }
}
