/*
 * Sends the VIP pay request for the pay store and refreshes the store view when the server
 * answers. UGUI_PayStoreItem reaches VIPPay through the view's m_ctrl. On an error the handler
 * shows the server error text as a tip and stops, and it returns quietly when the response is
 * null.
 */
using net;
using UnityEngine;

using protocol;
using ProtoBuf;
using GameModel;

namespace JalreRia
{
	public class UGUI_PayStore_mainCtrl : UGUIController
	{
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

		private void RefreshView()
		{
			if (viewer != null)
			{
				(viewer as UGUI_PayStore_main).refreshView();
			}
		}

		private void OnVipPayResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				var error = (Error)errorStub;
				string strError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast("UGUI_Prompt_TipsCtrl", strError);
				return;
			}
			if (responseStub == null)
			{
				return;
			}
			// The response body is not read. Success only refreshes the viewer, cast to
			// UGUI_PayStore_main.
			var response = (C2SVipPayResponse)responseStub;
			(viewer as UGUI_PayStore_main).refreshView();
		}
		public void VIPPay(int directId, int payId)
		{

			var request = new C2SVipPayRequest();
			// Pay-store items pass 0 as directId.
			request.direct_id = directId;
			request.pay_id = payId;
			RpcNet.stubVIPS.VipPay(RpcNet.Instance.SetCallBack(OnVipPayResponse), request);
		}

		public override void Finalized()
		{
			base.Finalized();
		}

		public VIPData vipData
		{
			get { return ModelLayer.Instance.vipData; }
		} 
	}
}
