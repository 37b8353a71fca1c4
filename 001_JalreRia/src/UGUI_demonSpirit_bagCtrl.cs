/*
 * Controller for the demon spirit bag view. From InitCtrl until Finalized removes the listener, it
 * refreshes the view whenever updateDemonSpirit is broadcast, and it sends item combine requests
 * to the BTL server.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_demonSpirit_bagCtrl : UGUIController
	{
		public override void InitCtrl()
		{
			Global.Messenger.AddListener(DgMsgID.updateDemonSpirit, refreshView);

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

		public void CombieDemonSpiritAll()
		{

		}

		public void CombieDemonSpirit(int itemId)
		{
			protocol.C2SItemCombieRequest request = new protocol.C2SItemCombieRequest();
            // Only the template id is sent; OnC2SItemCombieResponse handles the reply.
            request.template_id = itemId;
            RpcNet.stubItemS.CombieItem(RpcNet.Instance.SetCallBack(OnC2SItemCombieResponse, ServerType.BTL), request);
		}

		/// <summary>
		/// An error shows the tips panel with its code, and a null response is only logged. On
		/// success the view is refreshed and the controller hidden; an exception during that is
		/// logged and skips Hide.
		/// </summary>
		void OnC2SItemCombieResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null) //错误
			{
				protocol.Error error = (protocol.Error)errorStub;
				Global.Messenger.Broadcast<string, object>(DgMsgID.show_ui, "UGUI_Prompt_TipsCtrl", error.code);
			}
			else
			{
				if (responseStub == null) //没有错误也没数据
				{
					LSLog.LogError("C2SMasterInlayStoneResponse responseStub==null");
					return;
				}
				else
				{
					try
					{
						protocol.C2SItemCombieResponse response = (protocol.C2SItemCombieResponse)responseStub;

						//刷新视图
						refreshView();
					}
					catch (Exception ex)
					{
						LSLog.LogException(ex);
						return;
					}
					Hide();
				}
			}
		}

		void refreshView()
		{
			(viewer as UGUI_demonSpirit_bag).refreshView();
		}
		
		public override void Finalized()
		{
			Global.Messenger.RemoveListener(DgMsgID.updateDemonSpirit, refreshView);
			base.Finalized();
		}
	}
}
