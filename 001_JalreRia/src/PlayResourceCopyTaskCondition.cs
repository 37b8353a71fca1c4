/*
 * Derives from PlayFreedomMatchTaskCondition, overrides dealFinishCondition with an empty body,
 * and keeps a private handler that opens the arcade mode UI.
 */
namespace JalreRia
{
	public class PlayResourceCopyTaskCondition:PlayFreedomMatchTaskCondition
        {

        /// <summary>
        /// 跳转之后的逻辑处理
        /// </summary>
        private void OnEndEventOpenLevel()
        {
            Global.Messenger.Broadcast(DgMsgID.eUI_OpenArcadeModeUI);
        }

        public override void dealFinishCondition(bool needReport=false)
        {
        }
    }
}
