// Stand-in for UnityEngine.Debug: messages go to the player's log file; errors and exceptions also to standard error.
using System;
using System.IO;

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Debug
    {
        static TextWriter s_Log;
        static readonly object s_Lock = new object();

        /// <summary>When true, errors and exceptions are echoed to standard error (the player's default).</summary>
        public static bool echoErrors = true;

        static void Write(LogType type, object message, Object context)
        {
            string text = (message == null ? "Null" : message.ToString());
            lock (s_Lock)
            {
                try
                {
                    if (s_Log == null)
                    {
                        string dir = Application.persistentDataPath;
                        Directory.CreateDirectory(dir);
                        s_Log = new StreamWriter(Path.Combine(dir, "player.log"), false) { AutoFlush = true };
                    }
                    s_Log.WriteLine("[" + type + "] " + text);
                }
                catch (IOException) { }
            }
            if (echoErrors && (type == LogType.Error || type == LogType.Exception || type == LogType.Assert))
                Console.Error.WriteLine("[" + type + "] " + text);
            // For exceptions the stack passed on is the one at this logging call, not the
            // exception's own trace as in Unity, and every other log type gets an empty trace.
            Application.RaiseLog(text, type == LogType.Exception ? Environment.StackTrace : "", type);
        }

        public static void Log(object message) { Write(LogType.Log, message, null); }
        public static void Log(object message, Object context) { Write(LogType.Log, message, context); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args), null); }
        public static void LogFormat(Object context, string format, params object[] args) { Write(LogType.Log, string.Format(format, args), context); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, context); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args), null); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { Write(LogType.Warning, string.Format(format, args), context); }
        public static void LogError(object message) { Write(LogType.Error, message, null); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message, context); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args), null); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { Write(LogType.Error, string.Format(format, args), context); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception, null); }
        public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception, context); }

        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed", null); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message, null); }
        public static void Assert(bool condition, string message) { if (!condition) Write(LogType.Assert, message, null); }

        public static void Break() { }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }

    public interface ILogHandler
    {
        void LogFormat(LogType logType, Object context, string format, params object[] args);
        void LogException(Exception exception, Object context);
    }

    public interface ILogger : ILogHandler
    {
        bool logEnabled { get; set; }
        LogType filterLogType { get; set; }
        ILogHandler logHandler { get; set; }
        void Log(object message);
    }

    public class Logger : ILogger
    {
        internal static readonly Logger Instance = new Logger();
        public bool logEnabled { get; set; } = true;
        public LogType filterLogType { get; set; } = LogType.Log;
        public ILogHandler logHandler { get; set; }
        public void Log(object message) { if (logEnabled) Debug.Log(message); }
        public void LogFormat(LogType logType, Object context, string format, params object[] args)
        {
            if (!logEnabled) return;
            // The logHandler and filterLogType properties are never consulted here, and Assert and
            // Exception types are logged as plain messages, while Unity's Logger filters by type
            // and forwards each message to its handler.
            if (logType == LogType.Error) Debug.LogErrorFormat(format, args);
            else if (logType == LogType.Warning) Debug.LogWarningFormat(format, args);
            else Debug.LogFormat(format, args);
        }
        /// <summary>
        /// The context and logHandler are ignored here, and the exception always goes straight to
        /// Debug.LogException.
        /// </summary>
        public void LogException(Exception exception, Object context) { if (logEnabled) Debug.LogException(exception); }
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
        public UnityException(string message, Exception inner) : base(message, inner) { }
    }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException() { }
        public MissingReferenceException(string message) : base(message) { }
    }
}
