/*
 * Sends a sweep request for a copy and shows its result: ReqSweeping builds a
 * C2SCopyWipeoutRequest and calls WipeOut on the copy service stub, registering OnResSweeping as
 * the callback for the GAME server. OnResSweeping broadcasts the returned copy, elite team and
 * player data, then hands the end reason, real count and prizes to the panel.
 */
using protocol;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_QuickPass_mainCtrl : UGUIController
	{
		public override void InitCtrl()
		{
			base.InitCtrl();
		}
		public override void Show(object arg = null)
		{
			base.Show(arg);
		}
		public void RefreshView(C2SCopyWipeoutResponse.EndReason endReason, int realTimes, List<PrizeInfo> prizes)
		{
			// Relies on viewer being a UGUI_QuickPass_mainPanel.
			var panel = viewer as UGUI_QuickPass_mainPanel;
			panel.RefreshView(endReason, realTimes, prizes);
		}

		public void ReqSweeping(int cid, int copyLevel, int temId, int itemWipeCount, int times)
		{
			// A copy level of -1 is sent as 0.
			if(copyLevel == -1)
			{
				copyLevel = 0;
			}
			var request = new C2SCopyWipeoutRequest {
				copyid = cid,
				copylevel = copyLevel,
				item_template_id = temId,
				wipeout_count = times,
				item_count = itemWipeCount > times ? times : itemWipeCount,
            };
            var _stub = RpcNet.stubCopyS as C2SCopyService;
            _stub.WipeOut((IRpcController)RpcNet.Instance.SetCallBack(this.OnResSweeping, ServerType.GAME), request, null);
		}
		
		void OnResSweeping(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
		{
			if(errorStub != null)
			{
				var err = errorStub as Error;
				Global.Messenger.Broadcast<string, object>(DgMsgID.DG_SHOW_SERVER_ERR_MSG, "UGUI_Prompt_TipsCtrl", err.code);
				LSLog.LogError(err.code.ToString() + " OnResSweeping " + err.info);
				return;
			}
			if (responseStub == null)
			{
				LSLog.LogError("C2SCopyWipeoutResponse responseStub==null");
				return;
			}
			var response = responseStub as C2SCopyWipeoutResponse;
			Global.Messenger.Broadcast(DgMsgID.DG_COPY_DATA_UPDATE, response.copyinfo);
			Global.Messenger.Broadcast(DgMsgID.DG_ELITE_TEAM_INFO_UPDATE, response.elite_team);
			// Player data is broadcast only when the response carries a profile.
			if(response.profile != null)
			{
				Global.Messenger.Broadcast(DgMsgID.DG_PLAYER_DATA_UPDATE_INFO, response.profile);
			}
			RefreshView(response.end_reason, response.real_wipe_count, response.prize_show);
		}
		public override void Update()
		{
			base.Update();
		}
		public override void Finalized()
		{
			base.Finalized();
		}

	}
}
