/*
 * Turns UseColor values into engine colours and, built once, into bracketed hex codes for label
 * text. Both paths go through VisualExtension.ToColor, which matches on the value's name.
 */
using UnityEngine;

namespace GameData
{
    /// <summary>The named colours that the interface tints with.</summary>
    public enum UseColor
    {
        white,
        black,
        green,
        yellow,
    }

    public static partial class UseColorExtension
    {
        /// <summary>
        /// Built on the first read of ColorArrayStr and returned as is from then on, so all callers
        /// share one array and a write into it shows for every later reader.
        /// </summary>
        private static string[] s_colorArrayStr;

        /// <summary>
        /// Static extension members, read as UseColor.ColorArrayStr.
        /// </summary>
        extension(UseColor)
        {
            /// <summary>The colour codes ("[rrggbb]") that label text takes, by UseColor value.</summary>
            public static string[] ColorArrayStr
            {
                get
                {
                    if (s_colorArrayStr == null)
                    {
                        UseColor[] colors = (UseColor[])System.Enum.GetValues(typeof(UseColor));
                        string[] codes = new string[colors.Length];
                        for (int i = 0; i < colors.Length; i++)
                        {
                            Color c = colors[i].ToColor();
                            // Indexed by the value's number, which needs the members numbered 0 to
                            // n-1. Each channel is rounded, so green (0,1,0) gives "[00ff00]".
                            codes[(int)colors[i]] = string.Format("[{0:x2}{1:x2}{2:x2}]",
                                (int)(c.r * 255f + 0.5f), (int)(c.g * 255f + 0.5f), (int)(c.b * 255f + 0.5f));
                        }
                        s_colorArrayStr = codes;
                    }
                    return s_colorArrayStr;
                }
            }
        }

        /// <summary>The named colour as the engine's colour.</summary>
        public static Color ToColor(this UseColor color)
        {
            return JalreRia.VisualExtension.ToColor(color);
        }
    }
}
