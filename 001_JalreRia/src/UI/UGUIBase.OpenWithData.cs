namespace JalreRia
{
    public partial class UGUIBase
    {
        /// <summary>Opens (by message) the screen of a controller with the data given, as one argument array.</summary>
        public void DgMsg_OpenUIWithData(Global.DgMsgID msgId, string ctrlName, params object[] data)
        {
            Global.Messenger.Broadcast<string, object>(msgId, ctrlName, data);
        }
    }

    /// <summary>Atlases the growth screens name by field.</summary>
    public static partial class UGUIAtlasName
    {
        public const string ugui_spell_atlas = "ugui_spell_atlas";
    }
}
