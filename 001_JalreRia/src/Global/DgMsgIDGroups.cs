namespace Global
{
    /// <summary>
    /// Groups of message ids that some screens name through DgMsgID (DgMsgID.CommonMsgID.X,
    /// DgMsgID.PlayerShowMsgId.X). Each id of a group is the DgMsgID whose listeners handle it.
    /// </summary>
    public static class DgMsgIDGroups
    {
        private static readonly CommonMsgIDGroup s_common = new CommonMsgIDGroup();
        private static readonly PlayerShowMsgIdGroup s_playerShow = new PlayerShowMsgIdGroup();

        extension(DgMsgID)
        {
            public static CommonMsgIDGroup CommonMsgID => s_common;
            public static PlayerShowMsgIdGroup PlayerShowMsgId => s_playerShow;
        }
    }

    /// <summary>Ids shared by all screens.</summary>
    public sealed class CommonMsgIDGroup
    {
        /// <summary>Shows a screen (key, argument): the tips and dialogs.</summary>
        public DgMsgID TipsCtrlMsgId => DgMsgID.SHOW_UI;
    }

    /// <summary>Ids of the player's show info (head, frame, designation).</summary>
    public sealed class PlayerShowMsgIdGroup
    {
        /// <summary>Carries the player's changed profile to the player model.</summary>
        public DgMsgID UpdatePlayerShowMsgId => DgMsgID.UpdatePlayerProfile;
        /// <summary>The own show info changed: the player info screen redraws it.</summary>
        public DgMsgID UpdateSelfPlayerShowInfo => DgMsgID.PLAYERSHOW_DIRTY;
    }
}
