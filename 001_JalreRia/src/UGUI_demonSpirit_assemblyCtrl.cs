/*
 * Asks the server to put a demon onto a buddy and applies the server's reply. ReplaceDemonSpirit
 * passes straight to AssemblyDemonSpirit, which sends the request and registers
 * OnC2SBuddyDemonPutOnResponse as its callback. On success the model is updated, a visible view is
 * refreshed, a change message is broadcast and this controller's UI is closed. Errors are only
 * logged.
 */
using ProtoBuf;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_demonSpirit_assemblyCtrl : UGUIController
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

		/// <summary>
		/// Replacing sends the same put-on request as a first assembly.
		/// </summary>
		public void ReplaceDemonSpirit(ulong demonGuid, long buddyGuid)
		{
			AssemblyDemonSpirit(demonGuid, buddyGuid);
		}

		/// <summary>
		/// An error stub takes precedence over any response, and a null response is only logged, so
		/// neither failure path touches the model or closes the UI.
		/// </summary>
		private void OnC2SBuddyDemonPutOnResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				protocol.Error error = (protocol.Error)errorStub;
				LSLog.LogError(error.code.ToString() + " C2SBuddyDemonPutOnResponse " + error.info);
			}
			else if (responseStub == null)
			{
				LSLog.LogError("C2SBuddyDemonPutOnResponse responseStub==null");
			}
			else
			{
				protocol.C2SBuddyDemonPutOnResponse c2SBuddyDemonPutOnResponse = (protocol.C2SBuddyDemonPutOnResponse)responseStub;
				// The model is written first, so the view refresh and both broadcasts below run
				// after the new assignment is stored.
				GameModel.ModelLayer.Instance.demonSpiritModel.SetDemonSpiritOn(c2SBuddyDemonPutOnResponse.buddy_demon);
				if (viewer != null && viewer.IsShow)
				{
					(viewer as UGUI_demonSpirit_assembly).RefreshView();
				}
				Global.Messenger.Broadcast(DgMsgID.DemonSpirit_AssemblyChangeCallback);
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_assemblyCtrl");
			}
		}

		public void AssemblyDemonSpirit(ulong demonGuid, long buddyGuid)
		{
			protocol.C2SBuddyDemonPutOnRequest c2SBuddyDemonPutOnRequest = new protocol.C2SBuddyDemonPutOnRequest();
			c2SBuddyDemonPutOnRequest.demon_guid = demonGuid;
			c2SBuddyDemonPutOnRequest.buddy_guid = buddyGuid;
			// SetCallBack binds the handler, so the result arrives later through
			// OnC2SBuddyDemonPutOnResponse rather than as a return value.
			RpcNet.stubBuddyS.DemonPutOn(RpcNet.Instance.SetCallBack(OnC2SBuddyDemonPutOnResponse), c2SBuddyDemonPutOnRequest);
		}

		public override void Finalized()
		{
			base.Finalized();
		}
	}
}
