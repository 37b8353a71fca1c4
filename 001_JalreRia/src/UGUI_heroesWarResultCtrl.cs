/*
 * Two window controllers for the heroes war. The first only forwards its lifecycle calls to
 * UGUIController. The second sends two server requests from the team-edit window: one changes a
 * city's buddies and the other makes the troop fight. Each request raises the connect count before
 * it is sent. The matching callback lowers the count, then either shows the error code in the tips
 * window or, on success, hides the team window and broadcasts the new fight score.
 */
using System;
using DG.Tweening;

using UnityEngine;
using UnityEngine.UI;

using GameData;
using GameModel;
using protocol;
using ProtoBuf;
using diag = System.Diagnostics;


namespace JalreRia
{
	// 征战再起
	public class UGUI_heroesWarResultCtrl :UGUIController
	{
		/// <summary>
		/// Looks the controller up through the UI manager's layer on every access; nothing is
		/// cached.
		/// </summary>
		public static UGUI_heroesWarResultCtrl Instance
		{
			get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarResultCtrl>(); }
		}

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
	}

	// 队伍编辑窗口
	public class UGUI_heroesWarTeamDeploymentCtrl : UGUIController
	{
		public static UGUI_heroesWarTeamDeploymentCtrl Instance
		{
			get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarTeamDeploymentCtrl>(); }
		}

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

		// 编辑队伍请求协议
		private int _cityID = 0;
		/// <summary>
		/// Callback for the change-buddy request. It reads _cityID, which holds the city set by the
		/// most recent call to either request method.
		/// </summary>
		private void OnC2SHeroesWarChangeBuddyResponse(IExtensible requestStub,
		IExtensible responseStub, IExtensible errorStub)
		{
			// Lowering the connect count first keeps it paired with AddConnectCount on every exit
			// path, errors included.
			SubtractConnectCount();
			if (errorStub != null)
			{
				// Only the error code is passed on; the tips controller receives it as its show
				// argument.
				var error = (Error)errorStub;
				Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW,
					"UGUI_Prompt_TipsCtrl", error.code);
				return;
			}
			if (responseStub == null)
			{
				LSLog.LogError(" C2SHeroesWarChangeBuddyResponse == null");
				return;
			}
			C2SHeroesWarChangeBuddyResponse rsp = null;
			try
			{
				// The cast and the model update sit inside the try, so a response of the wrong
				// type is logged and the window stays open with no score broadcast.
				rsp = (C2SHeroesWarChangeBuddyResponse)responseStub;
				// 改编队伍成功
				ModelLayer.Instance.heroesWarModel.UpdateCityHeroInfo(_cityID, rsp.fight_score);
			}
			catch (Exception e)
			{
				LSLog.LogError(e.Message);
				return;
			}
			// Reached only on success: the window closes, then listeners get the new fight score.
			Global.Messenger.Broadcast<string>(DgMsgID.UI_HIDE, "UGUI_heroesWarTeamDeploymentCtrl");
			Global.Messenger.Broadcast<int>(DgMsgID.UPDATE_HEALTHY_SCORE, rsp.fight_score);
		}

		public void ReqC2SHeroesWarChangeBuddyRequest(int cityid, int[] buddies)
		{
			AddConnectCount(false);
			// 佣兵阵法 发送请求
			var request = new C2SHeroesWarChangeBuddyRequest();
			// Stored before the send so the change-buddy callback can apply the returned fight
			// score to this city.
			_cityID = cityid;
			request.city_id = cityid;
			// Buddy ids are copied in array order; an empty array sends a request with no buddies.
			for (int i = 0; i < buddies.Length; i++)
			{
				request.buddies.Add(buddies[i]);
			}
			RpcNet.stubHeroesWar.HeroesWarChangeBuddy(RpcNet.Instance.SetCallBack(OnC2SHeroesWarChangeBuddyResponse), request);
		}


		/// <summary>
		/// Follows the change-buddy callback, but without the model update; on success it only
		/// closes the window and broadcasts the score.
		/// </summary>
		private void OnC2SHeroesWarTroopFightResponse(IExtensible requestStub,
IExtensible responseStub, IExtensible errorStub)
		{
			SubtractConnectCount();
			if (errorStub != null)
			{
				var error = (Error)errorStub;
				Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW,
					"UGUI_Prompt_TipsCtrl", error.code);
				return;
			}
			if (responseStub == null)
			{
				LSLog.LogError(" C2SHeroesWarChangeBuddyResponse == null");
				return;
			}
			protocol.C2SHeroesWarTroopFightResponse rsp = null;
			try
			{
				rsp = (protocol.C2SHeroesWarTroopFightResponse)responseStub;
			}
			catch (Exception e)
			{
				LSLog.LogError(e.Message);
				return;
			}
			Global.Messenger.Broadcast<string>(DgMsgID.UI_HIDE, "UGUI_heroesWarTeamDeploymentCtrl");
			Global.Messenger.Broadcast<int>(DgMsgID.UPDATE_HEALTHY_SCORE, rsp.fight_score);
		}

		public void ReqC2SHeroesWarTroopFightRequest(int cityid, int[] buddies)
		{
			// Raised before the send; OnC2SHeroesWarTroopFightResponse lowers it again when the
			// reply arrives.
			AddConnectCount(false);
			// 佣兵阵法 发送请求
			var request = new C2SHeroesWarTroopFightRequest();
			_cityID = cityid;
			request.city_id = cityid;
			for (int i = 0; i < buddies.Length; i++)
			{
				request.buddies.Add(buddies[i]);
			}
			RpcNet.stubHeroesWar.HeroesWarTroopFight(RpcNet.Instance.SetCallBack(OnC2SHeroesWarTroopFightResponse), request);
		}
	}
}
