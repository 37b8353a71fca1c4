/*
 * Controls the chapter screen's server traffic. A new-chapter event triggers a full copy-info
 * request. The response publishes the copy data, stores the unlock-animation list and the server's
 * saved group position in the pvm model, and only then navigates to the chapter view, whose Show
 * can fall back to that position. Two more requests send the unlock-animation group and the
 * current group position without waiting for a reply.
 */
using GameData;
using GameModel;
using net;
using protocol;
using System;
using ProtoBuf;

namespace JalreRia
{
	public class UGUI_ChapterCtrl : UGUIController
	{
		/// <summary>
		/// Looked up from the UI layer on every access, not cached.
		/// </summary>
		public static UGUI_ChapterCtrl Instance => UIManager.Instance().GetLayer().GetUICtrl<UGUI_ChapterCtrl>();

		public override void InitCtrl()
		{
			base.InitCtrl();
			Global.Messenger.AddListener(DgMsgID.NEW_CHAPTER_EVENT, OnNewChapterEvent);
		}

		public override void Finalized()
		{
			Global.Messenger.RemoveListener(DgMsgID.NEW_CHAPTER_EVENT, OnNewChapterEvent);
			base.Finalized();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		public override void Hide()
		{
			base.Hide();
		}

		private void OnNewChapterEvent()
		{
			ReqC2SCopyAllInfoRequest();
		}

		public void ReqC2SCopyAllInfoRequest()
		{
			C2SCopyAllInfoRequest c2SCopyAllInfoRequest = new C2SCopyAllInfoRequest();
			RpcNet.stubCopyS.CopyAllInfo(RpcNet.Instance.SetCallBack(OnC2SCopyAllInfoResponse, ServerType.TGS), c2SCopyAllInfoRequest, null);
		}

		/// <summary>
		/// An error stub becomes a prompt tip. A missing response is logged. ServerGroupID is
		/// stored before navigation so that UGUI_Chapter.Show can use it. If anything in the try
		/// throws, the message is logged and navigation does not happen.
		/// </summary>
		private void OnC2SCopyAllInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				Error err = (Error)errorStub;
				string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UI_LIST_ADD, "UGUI_Prompt_TipsCtrl", errorString);
			}
			else
			{
				if (responseStub == null)
				{
					LSLog.LogError("C2SCopyAllInfoResponse responseStub==null");
					return;
				}
				C2SCopyAllInfoResponse c2SCopyAllInfoResponse = null;
				try
				{
					c2SCopyAllInfoResponse = (C2SCopyAllInfoResponse)responseStub;
					Global.Messenger.Broadcast(DgMsgID.COPY_S2C_ALLDAT, c2SCopyAllInfoResponse.copyallinfo);
					ModelLayer.Instance.pvmModel.SetUnlockList(c2SCopyAllInfoResponse.unlock_animation_groups);
					ModelLayer.Instance.pvmModel.ServerGroupID = c2SCopyAllInfoResponse.group_pos;
					Global.Messenger.Broadcast(DgMsgID.UI_VIEW_NAVIGATION, nameof(UGUI_ChapterCtrl));
				}
				catch (Exception ex)
				{
					LSLog.LogError(ex.Message);
				}
			}
		}

		/// <summary>
		/// Marks the group in the local model before sending. The request has no response callback.
		/// </summary>
		public void ReqC2SGroupUnlockAnimationRequest(int group)
		{
			C2SGroupUnlockAnimationRequest c2SGroupUnlockAnimationRequest = new C2SGroupUnlockAnimationRequest();
			c2SGroupUnlockAnimationRequest.groupid = group;
			ModelLayer.Instance.pvmModel.SetUnlockAnimationList(group);
			RpcNet.stubCopyS.GroupUnlockAnimation(RpcNet.Instance.SetCallBack(null, ServerType.TGS), c2SGroupUnlockAnimationRequest, null);
		}

		/// <summary>
		/// Called from UGUI_Chapter.Hide with the last located group. It has no response callback.
		/// </summary>
		public void ReqC2SGroupPosRequest(int groupid)
		{
			C2SGroupPosRequest c2SGroupPosRequest = new C2SGroupPosRequest();
			c2SGroupPosRequest.groupid = groupid;
			RpcNet.stubCopyS.GroupPos(RpcNet.Instance.SetCallBack(null, ServerType.TGS), c2SGroupPosRequest, null);
		}
	}
}
