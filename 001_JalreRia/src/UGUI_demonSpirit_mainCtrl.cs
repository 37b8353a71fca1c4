/*
 * Opens the main demon spirit UI, first fetching buddy put-on info from the server when the model
 * lacks it. RequestDemonSpiritRelation stores the entry type, then either sends the info request
 * or opens at once. The response handler refreshes the model and opens the UI with the stored
 * type. The open message carries the type cast to DemonSpiritType in an object[], the shape
 * UGUI_demonSpirit_main.Show reads.
 */
using ProtoBuf;
using System;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_demonSpirit_mainCtrl : UGUIController
	{
		/// <summary>
		/// Carries the entry type across the server round trip. A second call before the reply
		/// overwrites it, so the reply opens with the latest value.
		/// </summary>
		private int curEnterType = 1;

		public static UGUI_demonSpirit_mainCtrl Instance => UIManager.Instance().GetLayer().GetUICtrl<UGUI_demonSpirit_mainCtrl>();

		public override void InitCtrl()
		{
			base.InitCtrl();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		public override void Update()
		{
			base.Update();
		}

		public void RequestDemonSpiritRelation(int enterType)
		{
			curEnterType = enterType;
			// The server is asked only when the model reports that it has no relation info.
			// Otherwise the UI opens immediately.
			if (!GameModel.ModelLayer.Instance.demonSpiritModel.BGetRelationInfo())
			{
				protocol.C2SBuddyPutOnInfoRequest c2SBuddyPutOnInfoRequest = new protocol.C2SBuddyPutOnInfoRequest();
				RpcNet.stubBuddyS.BuddyPutOnInfo(RpcNet.Instance.SetCallBack(OnC2SBuddyPutOnInfoResponse), c2SBuddyPutOnInfoRequest);
			}
			else
			{
				openDemonSpirit(enterType);
			}
		}

		private void OnC2SBuddyPutOnInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				protocol.Error error = (protocol.Error)errorStub;
				// On error only a tip with the error code is shown, and the UI is not opened.
				Global.Messenger.Broadcast(DgMsgID.msgId_ShowTips, "UGUI_Prompt_TipsCtrl", (object)error.code);
			}
			else
			{
				if (responseStub == null)
				{
					return;
				}
				try
				{
					protocol.C2SBuddyPutOnInfoResponse c2SBuddyPutOnInfoResponse = (protocol.C2SBuddyPutOnInfoResponse)responseStub;
					// The model is refreshed before the UI opens. Any exception from the cast, the
					// refresh or the open is logged and not rethrown.
					GameModel.ModelLayer.Instance.demonSpiritModel.RefreshDemonBuddyIndex(c2SBuddyPutOnInfoResponse.buddy_demon);
					openDemonSpirit(curEnterType);
				}
				catch (Exception exception)
				{
					LSLog.LogException(exception);
				}
			}
		}

		private void openDemonSpirit(int enterType)
		{
			Global.Messenger.Broadcast(DgMsgID.msgId_OpenUI, "UGUI_demonSpirit_mainCtrl", (object)new object[] { (DemonSpiritType)enterType });
		}

		public override void Finalized()
		{
			base.Finalized();
		}
	}
}
