using UnityEngine;

namespace JalreRia
{
    /// <summary>Small helpers the screens share.</summary>
    public static partial class GameUtil
    {
        /// <summary>Puts the text on the system clipboard (player id, uin ...).</summary>
        public static void CopyTextToClip(string text)
        {
            GUIUtility.systemCopyBuffer = text ?? string.Empty;
        }
    }
}
