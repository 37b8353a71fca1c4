namespace JalreRia
{
    /// <summary>
    /// The magic gift (luck pack) button of the main screen: its packs come with the server's
    /// notices into the luck pack data; asking refreshes the button from that data.
    /// </summary>
    public static partial class MagicDataNet
    {
        public static void SendRequestInfo()
        {
            Messenger.Broadcast((int)DgMsgID.EGGUI_REFRESH_MAGICGIFT);
        }
    }
}
