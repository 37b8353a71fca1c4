namespace JalreRia
{
    /// <summary>
    /// The places of the main screen's buttons (MainButton table's pos): the rows the main screen
    /// lays out, and the two pop-up menus (the "more" button's and the play button's).
    /// </summary>
    public enum MainButtonArea
    {
        None = 0,
        PlayerInfo = 1,
        Function2 = 4,
        Function = 5,
        BaseSystem2 = 6,
        BaseSystem = 7,
        MBT_MoreBtn = 8,
        Develop = 9,
        Play = 10,
    }

    /// <summary>How a button shows while its system is locked (MainButtonInfo.lockState).</summary>
    public enum MainButtonUnlockState
    {
        Show = 0,   // always shown
        Hide = 1,   // hidden until open
        Gray = 2,   // greyed until open
    }
}
