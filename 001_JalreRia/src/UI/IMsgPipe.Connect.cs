// In the global namespace, as IMsgPipe is.
/// <summary>
/// The requests in flight that a screen waits for: while any is counted, the waiting circle
/// may show; the count is one for all screens (the circle is one).
/// </summary>
public partial class IMsgPipe
{
    private static int ms_nConnectCount;

    public static int ConnectCount
    {
        get { return ms_nConnectCount; }
    }

    /// <summary>a request went out; bShowCircle: the waiting circle shows</summary>
    protected void AddConnectCount(bool bShowCircle = true)
    {
        ms_nConnectCount++;
        if (bShowCircle)
            JalreRia.UICircleCtrl.OpenCircle();
    }

    /// <summary>an answer came; the circle closes when nothing is waited for any more</summary>
    protected void SubtractConnectCount()
    {
        if (ms_nConnectCount > 0)
            ms_nConnectCount--;
        if (ms_nConnectCount == 0)
            JalreRia.UICircleCtrl.CloseCircle();
    }
}
