using Global;

namespace JalreRia
{
    /// <summary>Screen events that the boss war screens name, each the DgMsgID whose listeners handle it.</summary>
    public static class UGUIEvent
    {
        /// <summary>Shows a screen with an argument (the prompt tip with its text).</summary>
        public const DgMsgID Prompt_Tips_Ctrl_StatusChanged = DgMsgID.SHOW_UI;
        /// <summary>Plays the sound of the named screen.</summary>
        public const DgMsgID PlaySoundEvent = DgMsgID.MUSIC_PLAY;
    }

    /// <summary>Message ids by group, each the DgMsgID whose listeners handle it.</summary>
    public static class MessageID
    {
        public static class General
        {
            /// <summary>Carries a changed profile to the player model.</summary>
            public const DgMsgID UpdatePlayerProfile = DgMsgID.UpdatePlayerProfile;
        }

        public static class DG
        {
            /// <summary>The saved team (matrix) changed.</summary>
            public const DgMsgID LiShiHuiGuiUpdateTeam = DgMsgID.UPDATE_MATRIX;
        }
    }
}
