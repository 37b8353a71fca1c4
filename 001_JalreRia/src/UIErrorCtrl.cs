/*
 * Opens the "UGUI_Prompt_TipsCtrl" prompt with either a message or an error code as its argument.
 */
namespace JalreRia
{
    public class UIErrorCtrl
    {
        public static void Open(string msg)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_CONTROLLER, "UGUI_Prompt_TipsCtrl", msg);
        }

        public static void Open(int errorCode)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_CONTROLLER, "UGUI_Prompt_TipsCtrl", errorCode);
        }
    }
}
