/*
 * Sends the player's chosen buddy formation (a matrix) to the server and handles the reply.
 * SendUpdateMatrixRequest packs the matrix id and buddy ids into a request and registers
 * OnUpdateMatrixResponse as the callback on the normal server. An error reply becomes a prompt
 * tip. A successful reply broadcasts the updated profile, passes the matrix on and closes this
 * dialog.
 */
using GameData;
using net.Controller;
using ProtoBuf;
using protocol;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_Fight3v3_ChooseBuddyDialogCtrl : UGUIController
	{
		public override void InitCtrl()
		{
			base.InitCtrl();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		private void OnUpdateMatrixResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				Error error = (Error)errorStub;
				string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code, new object[0]);
				Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_PROMPT, "UGUI_Prompt_TipsCtrl", errorString);
			}
			else
			{
				if (responseStub == null)
				{
					// With neither an error nor a response, nothing is broadcast and the dialog
					// stays open.
					return;
				}
				UpdateMatrixResponse updateMatrixResponse = (UpdateMatrixResponse)responseStub;
				Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.UPDATE_PLAYER_PROFILE, updateMatrixResponse.profile);
				// Ids above 100 go to the elemental trial, offset by 100: id 103 becomes
				// FiveElements value 3. Lower ids are sent out as an async matrix message.
				if (updateMatrixResponse.matrix.id > 100)
				{
					UGUI_eleTrialCtrl.Instance.UpdateMatrix((FiveElements)(updateMatrixResponse.matrix.id - 100), updateMatrixResponse.matrix);
					Global.Messenger.Broadcast<string>(DgMsgID.CTRL_CLOSE, "UGUI_Fight3v3_ChooseBuddyDialogCtrl");
				}
				else
				{
					Global.Messenger.Broadcast<MatrixInfo>(DgMsgID.MSG_ASYNC_MATRIX, updateMatrixResponse.matrix);
					Global.Messenger.Broadcast<string>(DgMsgID.CTRL_CLOSE, "UGUI_Fight3v3_ChooseBuddyDialogCtrl");
				}
			}
		}

		public void SendUpdateMatrixRequest(int number, List<long> posIds)
		{
			UpdateMatrixRequest updateMatrixRequest = new UpdateMatrixRequest();
			updateMatrixRequest.matrix_id = number;
			// Buddy ids are added in list order, so the list's order is the order the server
			// receives.
			for (int i = 0; i < posIds.Count; i++)
			{
				updateMatrixRequest.buddies.Add(posIds[i]);
			}
			RpcNet.stubMatrixS.UpdateMatrix(RpcNet.Instance.SetCallBack(new MessageCBDelegate(OnUpdateMatrixResponse), ServerType.NORMAL), updateMatrixRequest, null);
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
