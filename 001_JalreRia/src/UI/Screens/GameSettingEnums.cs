namespace JalreRia
{
    /// <summary>the picture quality a settings request asks for</summary>
    public enum eSetLevel
    {
        Low = 0,
        Middle,
        High,
    }

    /// <summary>the language region of the voices a settings request asks for</summary>
    public enum eAudioRegion
    {
        None = 0,
        Chinese,
        English,
        Japanese,
        Korean,
    }
}
