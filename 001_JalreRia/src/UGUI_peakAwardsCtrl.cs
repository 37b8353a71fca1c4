/*
 * Requests a three-star reward with the group id fixed at 108 and applies the response. The prize
 * list and conversion items go to a task-done tip, then the elite team and player profile are
 * broadcast, the peak spirit red point is updated and the awards view redraws if it is shown.
 */
using GameData;
using GameModel;
using net;
using protocol;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_peakAwardsCtrl : UGUIController
	{
		public static UGUI_peakAwardsCtrl Instance => UIManager.Instance().GetLayer().GetUICtrl<UGUI_peakAwardsCtrl>();

		public override void InitCtrl()
		{
			base.InitCtrl();
		}

		public override void Finalized()
		{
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

		/// <summary>
		/// The error and response blocks are independent, so both run when both stubs are set. The
		/// tip is queued only when prize_show_item is non-null, and its convert-item slot may be
		/// null. The team, profile, red-point and view updates run for any non-null response.
		/// </summary>
		private void OnC2SCopyThreeStarRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				Error err = (Error)errorStub;
				string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UI_LIST_ADD, "UGUI_Prompt_TipsCtrl", errorString);
			}
			if (responseStub != null)
			{
				C2SCopyThreeStarRewardResponse cObj = responseStub as C2SCopyThreeStarRewardResponse;
				List<PrizeShowItem> prize_show_item = cObj.prize_show_item;
				if (prize_show_item != null)
				{
					List<ConvertItem> convertItems = null;
					if (cObj.prize_convert_item != null)
					{
						convertItems = cObj.prize_convert_item;
					}
					Global.Messenger.Broadcast<string, object>(DgMsgID.UI_LIST_ADD, "UITaskDoneTipCtrl", new object[2]
					{
						prize_show_item,
						convertItems
					});
				}
				Global.Messenger.Broadcast(DgMsgID.ELITE_TEAMINFO, cObj.elite_team);
				Global.Messenger.Broadcast(DgMsgID.PLAYER_PROFILE, cObj.profile);
				UGUI_peakSpiritCtrl.Instance.UpdateRedPoint();
				if (viewer != null && viewer.IsShow)
				{
					(viewer as UGUI_peakAwardsView).UpdateUI();
				}
			}
		}

		/// <summary>
		/// level defaults to 0 when the caller gives none.
		/// </summary>
		public void ReqC2SCopyThreeStarRewardRequest(int copyid, int level = 0)
		{
			C2SCopyThreeStarRewardRequest c2SCopyThreeStarRewardRequest = new C2SCopyThreeStarRewardRequest();
			c2SCopyThreeStarRewardRequest.groupid = 108;
			c2SCopyThreeStarRewardRequest.copyid = copyid;
			c2SCopyThreeStarRewardRequest.copylevel = level;
			RpcNet.stubCopyS.ThreeStarReward(RpcNet.Instance.SetCallBack(OnC2SCopyThreeStarRewardResponse, ServerType.TGS), c2SCopyThreeStarRewardRequest, null);
		}
	}
	public class PeakAwardsData
	{
		public int groupid;
		public int copyid;
		public List<GameData.ItemData> list = new List<GameData.ItemData>();
		public int status;
	}
}
