using System;

/// <summary>
/// Tags that a log line can carry, naming the part of the game that wrote it.
/// </summary>
public enum LSLogTag
{
    None = 0,
    Default,
    Zero,
    Common,
    Constant,
    Developer,
    Error,
    LogDebug,
    LogicLogin,
    Bag,
    UGUIUI,
    UGUI_StoreMall,
    LT_Lq,
    ZhuoZhong,
    eLST_Test,
}

/// <summary>
/// The game's log: writes through the engine's Debug log, a tagged line starting with its tag.
/// </summary>
public static partial class LSLog
{
    private static string Tagged(LSLogTag tag, object message)
    {
        return string.Format("[{0}] {1}", tag, message);
    }

    public static void Log(object message)
    {
        UnityEngine.Debug.Log(message);
    }

    public static void Log(LSLogTag tag, object message)
    {
        UnityEngine.Debug.Log(Tagged(tag, message));
    }

    public static void LogFormat(string format, params object[] args)
    {
        UnityEngine.Debug.Log(string.Format(format, args));
    }

    public static void LogFormat(LSLogTag tag, string format, params object[] args)
    {
        UnityEngine.Debug.Log(Tagged(tag, string.Format(format, args)));
    }

    public static void LogWarning(object message)
    {
        UnityEngine.Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }

    public static void LogErrorFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogError(string.Format(format, args));
    }

    /// <summary>An error that must stand out among the others.</summary>
    public static void LogErrorEmphasis(object message)
    {
        UnityEngine.Debug.LogError("!!! " + message + " !!!");
    }

    public static void LogException(Exception exception)
    {
        UnityEngine.Debug.LogException(exception);
    }
}
