namespace JalreRia
{
    public partial class GameSetManager
    {
        /// <summary>whether the team mates' skill effects show in a fight (the battle settings' switch, kept in PlayerPrefs)</summary>
        public static bool showFriendEffect = UnityEngine.PlayerPrefs.GetInt("setFriendEffectShow", 1) == 1;
    }
}
