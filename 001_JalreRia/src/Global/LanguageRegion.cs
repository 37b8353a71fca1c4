using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The language the player chose, kept in PlayerPrefs by its index into RegionCode.arrLan; the
    /// notice files are read from the folder of its code.
    /// </summary>
    public static partial class LanguageRegion
    {
        private const string KEY = "LanguageRegion";

        /// <summary>keeps the language (an index into RegionCode.arrLan)</summary>
        public static void SetCurrentLanguage(int nLan)
        {
            if (nLan < 0 || nLan >= RegionCode.arrLan.Length)
                return;
            PlayerPrefs.SetInt(KEY, nLan);
        }

        /// <summary>the code of the kept language, else of RegionCode.nLan</summary>
        public static string GetCurrentLanguage()
        {
            int nLan = PlayerPrefs.GetInt(KEY, RegionCode.nLan);
            if (nLan < 0 || nLan >= RegionCode.arrLan.Length)
                nLan = RegionCode.nLan;
            return RegionCode.arrLan[nLan];
        }
    }
}
