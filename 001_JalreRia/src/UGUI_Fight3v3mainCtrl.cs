/*
 * Drives the offline PK main screen by sending the async RPCs and routing their results to
 * UGUI_Fight3v3mainPanel. InitCtrl subscribes to the async-info, matrix and offline-update
 * messages, and Finalized removes the same three, so the two must stay paired. Each response
 * handler shows a prompt for an error stub, logs a null response, and otherwise broadcasts the
 * data it received. The MSG_ASYNC_INFO and MSG_ASYNC_MATRIX broadcasts come back into RefreshView
 * and RefreshMatrixView here, which push the data into the panel. Panel calls go through viewer
 * and are skipped when there is no view.
 */
using System.Collections.Generic;
using GameData;
using protocol;
using JalreRia;

namespace JalreRia
{
	public class UGUI_Fight3v3mainCtrl:UGUIController
	{
		public override void InitCtrl()
		{
			base.InitCtrl();
			// These handlers also receive the broadcasts sent by this controller's own response
			// callbacks, so a server reply reaches the panel through the message path as well.
			Global.Messenger.AddListener<AsyncInfo>(DgMsgID.MSG_ASYNC_INFO, RefreshView);
			Global.Messenger.AddListener<MatrixInfo>(DgMsgID.MSG_ASYNC_MATRIX, RefreshMatrixView);
			Global.Messenger.AddListener(DgMsgID.MSG_OffPK_Update,UpDateOfflinePkList);//离线PVP比武更新
		}

		/// <summary>
		/// Forwards async info to the panel's SetPkInfo, which updates the rank, counters and
		/// reward lists.
		/// </summary>
		public void RefreshView(AsyncInfo info)
		{
			if (viewer != null)
			{
				(viewer as UGUI_Fight3v3mainPanel).SetPkInfo(info);
			}
		}
		
		public void RefreshMatrixView(MatrixInfo info)
		{
			if (viewer != null)
			{
				(viewer as UGUI_Fight3v3mainPanel).SetTeamInfo(info);
			}
		}
				
		public override void Show(object arg = null)
		{
			base.Show(arg);
			// Both requests go out every time the screen opens: one for rank, counters and team,
			// and one for the opponent list without a forced refresh.
			ReqAsyncInfoData();
			ReqRefreshAsyncPlayerRequest();
		}
		//保存的离线比武信息被删除、离线比武信息更新的时候，点返回按钮进入到离线比武界面，保存的离线比武信息依旧为玩家选择的。这样会出现和更新后的离线对手信息不一致的问题。所以 进界面就请求服务器，从而刷新离线比武界面。
		
		private void UpDateOfflinePkList()
		{
			// An offline PK update message triggers an unforced reload of the opponent list.
			ReqRefreshAsyncPlayerRequest();
		}
		
		/**
        *  查询选手Offline
        */
        private void ReqAsyncInfoData()
        {
            // Balanced by SubtractConnectCount at the top of OnResGetAsyncInfo, which runs before
            // any early return.
            AddConnectCount();
            C2SAsyncInfoRequest data = new C2SAsyncInfoRequest();
            RpcNet.stubAsyncS.GetAsyncInfo(RpcNet.Instance.SetCallBack(OnResGetAsyncInfo), data);
        }

        private void OnResGetAsyncInfo(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                // The raw error code is handed to the tips prompt for display.
                Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_PROMPT, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SPKAllInfoResponse responseStub==null");
                return;
            }

            C2SAsyncInfoResponse response = (C2SAsyncInfoResponse)responseStub;
            // These two broadcasts reach RefreshView and RefreshMatrixView, so SetPkInfo and
            // SetTeamInfo run once through the messages and again through UpdateAsyncInfo below.
            Global.Messenger.Broadcast<AsyncInfo>(DgMsgID.MSG_ASYNC_INFO, response.async_info);
            Global.Messenger.Broadcast<MatrixInfo>(DgMsgID.MSG_ASYNC_MATRIX, response.matrix);
            if (viewer != null)
            {
                (viewer as UGUI_Fight3v3mainPanel).UpdateAsyncInfo(response);
            }
        }
        
        /**
         * 比武纪录
         */
        public void GetRecordList()
        {
	        C2SAsyncReportRequest data = new C2SAsyncReportRequest();
	        // This request uses neither the connect counter nor the busy circle.
	        RpcNet.stubAsyncS.GetAsyncReport( RpcNet.Instance.SetCallBack(OnResAsyncReport), data);
        }
        
        private void OnResAsyncReport(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub,
	        ProtoBuf.IExtensible errorStub)
        {
	        if (errorStub != null)
	        {
		        Error error = (Error)errorStub;
		        Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_PROMPT, "UGUI_Prompt_TipsCtrl", error.code);
		        return;
	        }

	        if (responseStub == null)
	        {
		        LSLog.LogError("C2SAsyncReportResponse responseStub==null");
		        return;
	        }
	        
	        C2SAsyncReportResponse response = (C2SAsyncReportResponse)responseStub;

	        // The record dialog opens with the panel's current rank and the report list; without a
	        // view, nothing opens.
	        if (viewer != null)
	        {
		        Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN, "UGUI_Fight3v3_challengeRecordDialogCtrl",
			        new object[]{(viewer as UGUI_Fight3v3mainPanel).getRank(),response.async_report});
	        }
        }
        
         /**
         *  刷新选手Offline
         */
        
        public void ReqRefreshAsyncPlayerRequest(bool bforce = false)
        {
            // Closed by CloseCircle as the first step of OnResRefreshAsyncPlayer, before any error
            // return.
            UICircleCtrl.OpenCircle();
            C2SRefreshAsyncPlayerRequest data = new C2SRefreshAsyncPlayerRequest();
            // bforce is false when called from Show and from the update message, and true when
            // called from the panel's refresh button.
            data.force = bforce;
            RpcNet.stubAsyncS.RefreshAsyncPlayer(RpcNet.Instance.SetCallBack(OnResRefreshAsyncPlayer), data);
        }

        private void OnResRefreshAsyncPlayer(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {
            UICircleCtrl.CloseCircle();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_PROMPT, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SRefreshAsyncPlayerResponses responseStub==null");
                return;
            }

            C2SRefreshAsyncPlayerResponse response = (C2SRefreshAsyncPlayerResponse)responseStub;
            // UpdateAsyncPlayerList below reads the opponents from the offline PK module, not from
            // this response object.
            Global.Messenger.Broadcast<List<AsyncPlayer>>(DgMsgID.MSG_ASYNC_PLAYER_LIST, response.async_player_list);
            Global.Messenger.Broadcast<AsyncInfo>(DgMsgID.MSG_ASYNC_INFO, response.async_info);

            if (viewer != null)
            {
                (viewer as UGUI_Fight3v3mainPanel).UpdateAsyncPlayerList();
            }

            // The MSG_ASYNC_INFO broadcast above already reaches RefreshView; this direct call
            // applies the same info to the panel again.
            if (viewer != null)
            {
                (viewer as UGUI_Fight3v3mainPanel).SetPkInfo(response.async_info);
            }
        }
        
        /**
        *  购买挑战次数
        */

        public void OnBuyChallengeTimes()
        {
            // Paired with SubtractConnectCount at the start of OnResAsyncBuyTimes.
            AddConnectCount(true);
            C2SAsyncBuyTimesRequest data= new C2SAsyncBuyTimesRequest();
            RpcNet.stubAsyncS.AsyncBuyTimes(RpcNet.Instance.SetCallBack(OnResAsyncBuyTimes),data);
        }
        
        private void OnResAsyncBuyTimes(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {
	        SubtractConnectCount();
	        if (errorStub != null)
	        {
		        Error error = (Error)errorStub;
		        Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_PROMPT, "UGUI_Prompt_TipsCtrl", error.code);
		        return;
	        }

	        if (responseStub == null)
	        {
		        LSLog.LogError("C2SAsyncBuyTimesResponse responseStub==null");
		        return;
	        }

	        C2SAsyncBuyTimesResponse response = (C2SAsyncBuyTimesResponse)responseStub;
	        // There is no direct panel call here: the MSG_ASYNC_INFO broadcast reaches
	        // RefreshView, which updates the buy count and the remaining challenges.
	        Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.MSG_PLAYER_PROFILE, response.profile);
	        Global.Messenger.Broadcast<AsyncInfo>(DgMsgID.MSG_ASYNC_INFO, response.async_info);
        }

		 

		public override void Update()
		{
			base.Update();
		}

		public override void Finalized()
		{
			base.Finalized();
			// Removes the same three listeners that InitCtrl added, with the same delegates.
			Global.Messenger.RemoveListener<AsyncInfo>(DgMsgID.MSG_ASYNC_INFO, RefreshView);
			Global.Messenger.RemoveListener<MatrixInfo>(DgMsgID.MSG_ASYNC_MATRIX, RefreshMatrixView);
			Global.Messenger.RemoveListener(DgMsgID.MSG_OffPK_Update,UpDateOfflinePkList);//离线PVP比武更新
		}
	}
}
