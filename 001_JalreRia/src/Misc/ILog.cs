/// <summary>The logging the older screens call: an exception goes to the error log.</summary>
public static partial class ILog
{
    public static void LogException(System.Exception ex)
    {
        LSLog.LogError(ex.ToString());
    }
}
