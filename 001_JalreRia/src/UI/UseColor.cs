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
        /// <summary>The named colour as the engine's colour.</summary>
        public static Color ToColor(this UseColor color)
        {
            return JalreRia.VisualExtension.ToColor(color);
        }
    }
}
