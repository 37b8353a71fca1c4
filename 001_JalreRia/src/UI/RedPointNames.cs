namespace JalreRia
{
    // The parts of a red point's path ("System.Program.Function"), written by their names.

    /// <summary>the system a red point belongs to</summary>
    public enum RedPointSystemType
    {
        PlayerShow,
    }

    /// <summary>the page of the player show system</summary>
    public enum PlayerShowRedPointProgram
    {
        Setting,
    }

    /// <summary>the function of the player show settings page</summary>
    public enum PlayerShowRedPointFunction
    {
        HeadFrame,
        Designation,
    }
}
