/*
 * Fetches a replay list of the chosen type from the watch server and stores it in the lobby room
 * model. ConnectWatchServer records the type, then asks RpcNet to connect and run
 * SendC2WGetReplayListRequest, which opens a spinner and sends the request. The response handler
 * closes the spinner, then reports an error or saves the list and redraws the panel. The reply is
 * filed under the type held when it arrives, so a later call made before then changes that type.
 */
using UnityEngine;
using Global;
using GameData;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// 回放列表的ViewCtrl
    /// </summary>
    public class UIBattleVideoCtrl : UGUIController
    {
        /// <summary>
        /// Looked up through the UI manager's current layer on every access, not cached.
        /// </summary>
        public static UIBattleVideoCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UIBattleVideoCtrl>();
            }
        }

        //回放列表类型（精彩回放、实时回放）
        private EVideoListType m_eVideoType = EVideoListType.REPLAY_LIST_WONDERFUL;

        public void ConnectWatchServer(EVideoListType eType)
        {
            m_eVideoType = eType;
            RpcNet.Instance.ConnectWatchCenter(SendC2WGetReplayListRequest);
        }

        /// <summary>
        /// 战斗回放列表
        /// </summary>
        public void SendC2WGetReplayListRequest()
        {
            UICircleCtrl.OpenCircle();//转圈圈 
            C2WGetReplayListRequest request = new C2WGetReplayListRequest();
            request.replay_list_type = (int)m_eVideoType;
            request.client_version = WorldManager.Instance().GetGameVersion();
            RpcNet.stubWatchCenterS.GetReplyList(RpcNet.Instance.SetCallBack(OnC2WGetReplayListResponse), request);
        }

        private void OnC2WGetReplayListResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            UICircleCtrl.CloseCircle();//关闭转圈圈
            // An error stub wins even if a response is also present.
            if (errorStub != null)
            {
                Error errorModel = errorStub as Error;
                Messenger.Broadcast<string, object>(DgMsgID.QueueMessage, "UGUI_Prompt_TipsCtrl", errorModel.code);
                LSLog.LogError("C2WGetReplayListResponse ErrorCode : " + errorModel.code.ToString());
            }
            else if (responseStub == null)
            {
                LSLog.LogError("C2WGetReplayListResponse responseStub == null");
            }
            else
            {
                C2WGetReplayListResponse response = responseStub as C2WGetReplayListResponse;
                GameModel.ModelLayer.Instance.lobbyRoomModel.UpdateReplayWatchList(m_eVideoType, response.replay_list);//更新数据
                // If no replay panel is open, the list is still saved but nothing is redrawn.
                if(viewer != null && viewer is UIBattleVideoPanel)
                {
                    (viewer as UIBattleVideoPanel).ShowReplayList();
                }
            }
        }
    }
}
