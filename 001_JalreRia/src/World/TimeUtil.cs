using System;

namespace GameData
{
    /// <summary>
    /// How TimeUtil.formatLongTime lays out a span of seconds. The eTF_ values are flags.
    /// </summary>
    [Flags]
    public enum eTimeFormat
    {
        eLongTime = 0,          // hh:mm:ss
        MinuteSecond = 1 << 0,  // mm:ss
        eTF_NoZero = 1 << 1,    // leading units that are zero are left out
        eTF_EMillSecond = 1 << 2, // the value is in milliseconds; the fraction is shown
    }

    /// <summary>
    /// Time stamps (seconds since 1970, UTC) of the client and of the server, and their text forms.
    /// The server time is the client clock moved by the difference the login response gave.
    /// </summary>
    public static partial class TimeUtil
    {
        private static readonly DateTime ms_epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>server time stamp minus client time stamp, set at login</summary>
        public static long ServerDeltaTimeStamp = 0;

        /// <summary>time stamp of the server's opening, set at login</summary>
        public static long OpenServerTimeStamp = 0;

        /// <summary>client clock, seconds since 1970</summary>
        public static long ClientTimeStamp
        {
            get { return (long)(DateTime.UtcNow - ms_epoch).TotalSeconds; }
        }

        /// <summary>server clock, seconds since 1970</summary>
        public static long TimeStamp
        {
            get { return ClientTimeStamp + ServerDeltaTimeStamp; }
        }

        /// <summary>server clock as local time</summary>
        public static DateTime ServerNow
        {
            get { return ConvertIntDateTime(TimeStamp); }
        }

        /// <summary>client clock in milliseconds</summary>
        public static long GetMillTimeStamp()
        {
            return (long)(DateTime.UtcNow - ms_epoch).TotalMilliseconds;
        }

        /// <summary>a time stamp (seconds) as local time</summary>
        public static DateTime ConvertIntDateTime(long timeStamp)
        {
            return ms_epoch.AddSeconds(timeStamp).ToLocalTime();
        }

        /// <summary>
        /// Lays out a span: hh:mm:ss, or mm:ss with MinuteSecond; eTF_NoZero drops a zero hour;
        /// eTF_EMillSecond takes milliseconds and adds the hundredths.
        /// </summary>
        public static string formatLongTime(int time, eTimeFormat format)
        {
            if (time < 0)
                time = 0;
            int millis = 0;
            if ((format & eTimeFormat.eTF_EMillSecond) != 0)
            {
                millis = time % 1000;
                time /= 1000;
            }
            int hour = time / 3600;
            int min = time % 3600 / 60;
            int sec = time % 60;
            string text;
            if ((format & eTimeFormat.MinuteSecond) != 0)
                text = string.Format("{0:D2}:{1:D2}", hour * 60 + min, sec);
            else if ((format & eTimeFormat.eTF_NoZero) != 0 && hour == 0)
                text = string.Format("{0:D2}:{1:D2}", min, sec);
            else
                text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, sec);
            if ((format & eTimeFormat.eTF_EMillSecond) != 0)
                text += string.Format(".{0:D2}", millis / 10);
            return text;
        }

        /// <summary>a countdown: "d hh:mm:ss" when a day or more is left, else hh:mm:ss</summary>
        public static string formatLongToTextTime(int time)
        {
            if (time < 0)
                time = 0;
            int day = time / 86400;
            string hms = formatLongTime(time % 86400, eTimeFormat.eLongTime);
            return day > 0 ? string.Format("{0}d {1}", day, hms) : hms;
        }

        /// <summary>a span as hh:mm:ss</summary>
        public static string formatLongToTimeStr(int time)
        {
            return formatLongTime(time, eTimeFormat.eLongTime);
        }

        /// <summary>a span in its largest whole unit: days, hours, minutes or seconds</summary>
        public static string formatLongToSting(int time)
        {
            if (time < 0)
                time = 0;
            if (time >= 86400)
                return string.Format("{0}d", time / 86400);
            if (time >= 3600)
                return string.Format("{0}h", time / 3600);
            if (time >= 60)
                return string.Format("{0}m", time / 60);
            return string.Format("{0}s", time);
        }

        /// <summary>a span in minutes and seconds, as mm:ss</summary>
        public static string formatLongToChineseTimeMin(int time)
        {
            return formatLongTime(time, eTimeFormat.MinuteSecond);
        }
    }
}
