namespace GameData
{
    /// <summary>
    /// First ids of the UI scenes that come one a kind: the element trial's scene of element e is
    /// eleTrial + e (the trial screen shows its boss in scene 8 + e).
    /// </summary>
    public enum EUISceneIndex
    {
        eleTrial = 8,
    }
}
