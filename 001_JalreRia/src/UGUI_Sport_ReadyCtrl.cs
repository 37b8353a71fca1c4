/*
 * Runs the ready room before a top sports final starts. InitCtrl subscribes to three server
 * notifications, and Finalized removes the same three. Each request method builds a protobuf
 * request and sends it through RpcNet.stubTopSportsFinalS with a response callback. Every callback
 * checks the error stub first, then checks for a null response, and only after that applies the
 * result. Notifications and most successful responses store the server's info in the shared
 * tsports model through refreshTopSportsFinalInfo, then call the matching UGUI_Sport_Ready view
 * method. Leaving the room closes this module by broadcasting DgMsgID_UIModuleClose with the class
 * name.
 */
using UnityEngine;
using DG.Tweening;

namespace JalreRia
{
    /// <summary>
    /// The controller keeps no fields of its own. All of its room state is read and written through
    /// mTSportsData, and all of its display changes go through the cast viewer.
    /// </summary>
    public class UGUI_Sport_ReadyCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
            // Each AddListener here has a matching RemoveListener in Finalized with the same
            // message id, type argument and handler method. If one side is changed without the
            // other, the pair no longer lines up.
            Global.Messenger.AddListener<protocol.S2CTopSportsFinalInfoNtf>(DgMsgID.DgMsgID_TopSportsFinalInfoNtf, OnRefreshTopSportsFinalInfo);
            Global.Messenger.AddListener<protocol.S2CTopSportsFinalKickNtf>(DgMsgID.DgMsgID_TopSportsFinalKickNtf, OnRefreshTopSportsFinalKick);
            Global.Messenger.AddListener<protocol.S2CTopSportsFinalStartNtf>(DgMsgID.DgMsgID_TopSportsFinalStartNtf, OnRefreshTopSportsFinalStart);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
            // These removals mirror InitCtrl one for one.
            Global.Messenger.RemoveListener<protocol.S2CTopSportsFinalInfoNtf>(DgMsgID.DgMsgID_TopSportsFinalInfoNtf, OnRefreshTopSportsFinalInfo);
            Global.Messenger.RemoveListener<protocol.S2CTopSportsFinalKickNtf>(DgMsgID.DgMsgID_TopSportsFinalKickNtf, OnRefreshTopSportsFinalKick);
            Global.Messenger.RemoveListener<protocol.S2CTopSportsFinalStartNtf>(DgMsgID.DgMsgID_TopSportsFinalStartNtf, OnRefreshTopSportsFinalStart);
        }

        #region 收到ntf协议
        public void OnRefreshTopSportsFinalInfo(protocol.S2CTopSportsFinalInfoNtf ntf)
        {
            // Info notifications that arrive while the viewer is missing or hidden are dropped
            // entirely, model update included. The model keeps its older info until a later
            // notification or response refreshes it.
            if (null == viewer || !viewer.IsShow)
            {
                return;
            }
            // The server's info is stored in the shared model before the view is asked to redraw.
            mTSportsData.refreshTopSportsFinalInfo(ntf.info);
            (viewer as JalreRia.UGUI_Sport_Ready).RefreshFinalInfo();
        }

        /// <summary>
        /// Unlike the info handler, this one does not check the viewer. The kick dialog opens
        /// whenever the notification arrives.
        /// </summary>
        public void OnRefreshTopSportsFinalKick(protocol.S2CTopSportsFinalKickNtf ntf)
        {
            string showStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_tip_1", ref showStr);
            // The Yes and No callbacks are identical. Whichever button the player presses, this
            // module is closed.
            Callback YesCallBack = () =>
            {
                Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UIModuleClose, nameof(UGUI_Sport_ReadyCtrl));
            };
            Callback NoCallBack = () =>
            {
                Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UIModuleClose, nameof(UGUI_Sport_ReadyCtrl));
            };
            // The dialog receives an object array holding the dialog type, followed by the data
            // object that carries the text and both callbacks.
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.BrokenDialog, new GameModel.TipsDialogUIData(showStr, YesCallBack, NoCallBack) });
        }

        public void OnRefreshTopSportsFinalStart(protocol.S2CTopSportsFinalStartNtf ntf)
        {
            // Only a null viewer is rejected here. A start notification still reaches BattleStart
            // while the viewer is hidden.
            if (null == viewer)
            {
                return;
            }
            (viewer as JalreRia.UGUI_Sport_Ready).BattleStart(ntf);
        }
        #endregion

        #region 发协议

        /// <summary>
        /// On success this request only shows a tip. It changes nothing in the model or the view.
        /// </summary>
        public void requestTopSportsFinalInvite(long userId)
        {
            protocol.C2STopSportsFinalInviteRequest request = new protocol.C2STopSportsFinalInviteRequest();
            request.player_id = userId;
            RpcNet.stubTopSportsFinalS
                .TopSportsFinalInvite(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalInviteResponse), request, null);
        }
        private void OnC2STopSportsFinalInviteResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {    
            // Every response handler below follows the same order. An error stub opens a prompt
            // with its error code and returns. A null response is logged and returns. Only then is
            // the typed response used.
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }
            protocol.C2STopSportsFinalInviteResponse response = responseStub as protocol.C2STopSportsFinalInviteResponse;
            // Only the tip lookup and prompt are wrapped. An exception there is logged by its
            // message and not rethrown.
            try
            {
                string tipStr = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_invite_tip_1", ref tipStr);
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", tipStr);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// The enter request carries no fields.
        /// </summary>
        public void requestTopSportsFinalEnter()
        {
            protocol.C2STopSportsFinalEnterRequest request = new protocol.C2STopSportsFinalEnterRequest();
            RpcNet.stubTopSportsFinalS
                .TopSportsFinalEnter(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalEnterResponse), request, null);
        }
        private void OnC2STopSportsFinalEnterResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }

            protocol.C2STopSportsFinalEnterResponse response = null;
            response = responseStub as protocol.C2STopSportsFinalEnterResponse;

            // The model refresh must come first, so that PlayerEnter runs after the entry info is
            // stored.
            mTSportsData.refreshTopSportsFinalInfo(response.info);
            (viewer as JalreRia.UGUI_Sport_Ready).PlayerEnter();
        }

        /// <summary>
        /// On success this closes the ready module itself. The model is left untouched.
        /// </summary>
        public void requestTopSportsFinalLeave()
        {
            protocol.C2STopSportsFinalLeaveRequest request = new protocol.C2STopSportsFinalLeaveRequest();
            RpcNet.stubTopSportsFinalS
                .TopSportsFinalLeave(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalLeaveResponse), request, null);
        }
        private void OnC2STopSportsFinalLeaveResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {

            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }
            protocol.C2STopSportsFinalLeaveResponse response = responseStub as protocol.C2STopSportsFinalLeaveResponse;
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UIModuleClose, nameof(UGUI_Sport_ReadyCtrl));
        }

        /// <summary>
        /// The flag is sent exactly as given. The response handler calls PlayerReady without that
        /// flag and without refreshing the model.
        /// </summary>
        public void requestTopSportsFinalReady(bool bReady)
        {
            protocol.C2STopSportsFinalReadyRequest request = new protocol.C2STopSportsFinalReadyRequest();
            request.ready = bReady;
            RpcNet.stubTopSportsFinalS
                .TopSportsFinalReady(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalReadyResponse), request, null);
        }
        private void OnC2STopSportsFinalReadyResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {

            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }
            protocol.C2STopSportsFinalReadyResponse response = responseStub as protocol.C2STopSportsFinalReadyResponse;
            (viewer as JalreRia.UGUI_Sport_Ready).PlayerReady();

        }

        /// <summary>
        /// Kicks the given player id. On success the handler refreshes the model, updates the view,
        /// then shows the removal tip.
        /// </summary>
        public void requestTopSportsFinalKick(long userId)
        {
            protocol.C2STopSportsFinalKickRequest request = new protocol.C2STopSportsFinalKickRequest();
            request.player_id = userId;
            RpcNet.stubTopSportsFinalS
                .TopSportsFinalKick(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalKickResponse), request, null);
        }
        private void OnC2STopSportsFinalKickResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {

            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }
            protocol.C2STopSportsFinalKickResponse response = null;
            response = responseStub as protocol.C2STopSportsFinalKickResponse;

            mTSportsData.refreshTopSportsFinalInfo(response.info);
            (viewer as JalreRia.UGUI_Sport_Ready).KickPlayer();
            string tipStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_remove_tip", ref tipStr);
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", tipStr);
        }

        /// <summary>
        /// The exchange-camp request carries no fields.
        /// </summary>
        public void requestTopSportsFinalExchangeCamp()
        {
            protocol.C2STopSportsExchangeCampReqeust request = new protocol.C2STopSportsExchangeCampReqeust();
            RpcNet.stubTopSportsFinalS
                .TopSportsExchangeCamp(RpcNet.Instance.SetCallBack(OnC2STopSportsExchangeCampResponse), request, null);
        }
        private void OnC2STopSportsExchangeCampResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }
            protocol.C2STopSportsExchangeCampResponse response = null;
            response = responseStub as protocol.C2STopSportsExchangeCampResponse;
            // In this handler the tip opens before the model refresh and view update. The kick and
            // score handlers use the reverse order.
            string tipStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_exchange_tip", ref tipStr);
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", tipStr);
            mTSportsData.refreshTopSportsFinalInfo(response.info);
            (viewer as JalreRia.UGUI_Sport_Ready).ExchangeCamp();
        }

        /// <summary>
        /// Each id is paired with the score after it. For example, (1001, 3, 1002, 1) sends
        /// player1=1001 with score1=3 and player2=1002 with score2=1.
        /// </summary>
        public void requestTopSportsFinalChangeScore(long playerId1, int num1,long playerId2,int num2)
        {
            protocol.C2STopSportsFinalModifyScoreRequest request = new protocol.C2STopSportsFinalModifyScoreRequest();
            request.player1 = playerId1;
            request.player2 = playerId2;
            request.score1 = num1;
            request.score2 = num2;
            RpcNet.stubTopSportsFinalS
                .TopSportsFinalModifyScore(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalChangeScoreResponse), request, null);
        }
        private void OnC2STopSportsFinalChangeScoreResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }
            protocol.C2STopSportsFinalModifyScoreResponse response = null;
            response = responseStub as protocol.C2STopSportsFinalModifyScoreResponse;

            mTSportsData.refreshTopSportsFinalInfo(response.info);
            (viewer as JalreRia.UGUI_Sport_Ready).changeScoreSuccess();
            string tipStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_correct_tip", ref tipStr);
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", tipStr);
        }

        /// <summary>
        /// On success the response handler does nothing beyond its checks. In this class,
        /// BattleStart is reached only through the start notification handler.
        /// </summary>
        public void requestTopSportsFinalStart()
        {
            protocol.C2STopSportsFinalStartRequest request = new protocol.C2STopSportsFinalStartRequest();
            RpcNet.stubTopSportsFinalS
                .TopSportsFinalStart(RpcNet.Instance.SetCallBack(OnC2STopSportsFinalStartResponse), request, null);
        }
        private void OnC2STopSportsFinalStartResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {

            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UIModuleOpen, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2STopSportsAllInfoResponse responseStub==null");
                return;
            }
            protocol.C2STopSportsFinalStartResponse response = responseStub as protocol.C2STopSportsFinalStartResponse;

        }
        #endregion

        /// <summary>
        /// Re-reads ModelLayer.Instance.tsportsModel on every access instead of caching it, so all
        /// handlers write into whatever model instance is current.
        /// </summary>
        private global::GameModel.TSportsModel mTSportsData
        {
            get
            {
                return global::GameModel.ModelLayer.Instance.tsportsModel;
            }
        }
    }
}
