/*
 * Controller for the buddy selection view. Each of its three requests (focus position, random
 * pick, buddy choice) goes out through RpcNet.stubBS with a matching callback. Every callback
 * first shows the error code as a prompt on failure, then logs and stops on a null response.
 * Otherwise it casts the response and passes its value to the UGUI_Sport_select viewer. Exceptions
 * from the cast or the view call are logged rather than rethrown.
 */
using System;
using GameModel;
using GameData;
using protocol;
using Global;
using net.Controller;
using ProtoBuf;


namespace JalreRia
{
	public class UGUI_Sport_selectCtrl: UGUIController {

		/// <summary>
		/// Sends the focus position. The view is updated only when the server reply reaches
		/// OnResSelectFoucs.
		/// </summary>
		public void RequestSelectFoucs(int foucs_pos)
		{
			C2GBuddySelectFocusPosRequest request = new C2GBuddySelectFocusPosRequest();
			request.focus_pos = foucs_pos;
			RpcNet.stubBS.BuddySelectFocusPos(RpcNet.Instance.SetCallBack(OnResSelectFoucs), request);
		}

		private void OnResSelectFoucs(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				var error = errorStub as Error;
				Messenger.Broadcast(DgMsgID.ShowPrompt, "UGUI_Prompt_TipsCtrl", error.code);
				return;
			}
			if (responseStub == null)
			{
				LSLog.LogError("C2SSectionRewardResponse responseStub==null");
				return;
			}
			G2CBuddySelectFocusPosResponse response = null;
			try
			{
				response = (G2CBuddySelectFocusPosResponse)responseStub;
				PlayerType pl = PlayerType.Player1;

				// The local side comes from the sports model: Red updates Player1's focus, and any
				// other position updates Player2's.
				if (mTSportsData.pos == RoomPos.Red)
				{
					pl = PlayerType.Player1;
				}
				else
				{
					pl = PlayerType.Player2;
				}
				if (pl == PlayerType.Player1)
				{
					(viewer as UGUI_Sport_select).FoucsHero_P1(response.focus_pos);
				}
				else
				{
					(viewer as UGUI_Sport_select).FoucsHero_P2(response.focus_pos);
				}
			}
			catch (System.Exception e)
			{
				LSLog.LogError(e.Message);
			}
		}

		public void RequestRandomSelect()
		{
			C2GBuddySelectRandomRequest request = new C2GBuddySelectRandomRequest();
			RpcNet.stubBS.BuddySelectRandom(RpcNet.Instance.SetCallBack(OnResRandomSelectBuddy), request);
		}

		private void OnResRandomSelectBuddy(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				var error = errorStub as Error;
				Messenger.Broadcast(DgMsgID.ShowPrompt, "UGUI_Prompt_TipsCtrl", error.code);

				LSLog.LogErrorEmphasis("  OnResRandomSelectBuddy error.code :" + error.code.ToString());
				return;
			}
			if (responseStub == null)
			{
				LSLog.LogError("C2SSectionRewardResponse responseStub==null");
				return;
			}
			G2CBuddySelectRandomResponse response = null;
			try
			{
				// The server's template id is handed to the view as the random choice.
				response = (G2CBuddySelectRandomResponse)responseStub;
				
				(viewer as UGUI_Sport_select).SetRandowId(response.template_id);
				
			}
			catch (System.Exception e)
			{
				LSLog.LogError(e.Message);
			}
		}

		/// <summary>
		/// Sends the chosen template id. The view changes only in OnResSelectBuddy, using the id
		/// the server returns.
		/// </summary>
		public void RequestSelectBuddy(int templateId)
		{
			C2GBuddySelectRequest request = new C2GBuddySelectRequest();
			request.template_id = templateId;
			RpcNet.stubBS.BuddySelect(RpcNet.Instance.SetCallBack(OnResSelectBuddy), request);
		}

		private void OnResSelectBuddy(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				var error = errorStub as Error;
				Messenger.Broadcast(DgMsgID.ShowPrompt, "UGUI_Prompt_TipsCtrl", error.code);
				LSLog.LogErrorEmphasis("  OnResSelectBuddy error.code :" + error.code.ToString());
				return;
			}
			if (responseStub == null)
			{
				LSLog.LogError("OnResSelectBuddy responseStub==null");
				return;
			}
			G2CBuddySelectResponse response = null;
			try
			{
				response = (G2CBuddySelectResponse)responseStub;
				
				(viewer as UGUI_Sport_select).selectBuddyBack(response.template_id);
			}
			catch (System.Exception e)
			{
				LSLog.LogError(e.Message);
			}
		}

		private TSportsModel mTSportsData { get { return ModelLayer.Instance.tsportsModel; } }

	}
}
