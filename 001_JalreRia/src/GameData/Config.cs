namespace GameData
{
    /// <summary>The login settings of this run: the sign-in kind, whether the player is a guest, the language.</summary>
    public static partial class Config
    {
        /// <summary>Whether sign-in goes through the platform SDK's own login.</summary>
        public static bool m_bUseIxvovelLogin;
        /// <summary>1 when the account is a guest account (kept in PlayerPrefs "bGuest").</summary>
        public static int bGuest;
        /// <summary>The language in use, lower case (e.g. "en").</summary>
        public static string LanguageLower = "en";
    }
}
