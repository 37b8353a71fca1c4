/*
 * Drives a plot dialog through messenger events: open requests are passed to the UI system, close
 * requests close the shown panel, and near or away requests move the city camera. Moving near
 * focuses a depth-of-field blur on the current dialog NPC, pauses side scrolling, saves the
 * camera's local position and tweens the camera to the NPC plus its talk offset. Moving away
 * tweens back to the saved position. Each tween broadcasts a show message when it finishes, and
 * the away tween also resumes scrolling and clears the focus.
 */
using DG.Tweening;
using GameData;
using UnityEngine;

namespace JalreRia
{
	public class UIPlotDialogCtrl : UGUIController
	{
		/// <summary>
		/// Set only when a near move starts, so an away request with no near move before it skips
		/// the return tween but still turns off the blur.
		/// </summary>
		private bool isNear = false;

		private Camera citycamera;
		private Camera_Sidescroll camerascroll;
		private CameraCustomDOF customDOF;
		/// <summary>
		/// Camera local position saved before the near move; the away tween returns to it.
		/// </summary>
		private Vector3 lastCameraPos;
		private CityGame cityGame;


		public override void InitCtrl()
		{
			base.InitCtrl();
			Global.Messenger.AddListener<PlotDialogParam>(DgMsgID.UI_PLOT_DIALOG_OPEN, OpenDialog);
			Global.Messenger.AddListener(DgMsgID.UI_PLOT_DIALOG_CLOSE, CloseDialog);
			Global.Messenger.AddListener<bool>(DgMsgID.UI_PLOT_DIALOG_NEAR, StartCamera);
		}

		public override void Finalized()
		{
			base.Finalized();
			Global.Messenger.RemoveListener<PlotDialogParam>(DgMsgID.UI_PLOT_DIALOG_OPEN, OpenDialog);
			Global.Messenger.RemoveListener(DgMsgID.UI_PLOT_DIALOG_CLOSE, CloseDialog);
			Global.Messenger.RemoveListener<bool>(DgMsgID.UI_PLOT_DIALOG_NEAR, StartCamera);

		}

		private void OpenDialog(PlotDialogParam param)
		{
			// Passes the param to the generic UI opener under this controller's name.
			Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN_BY_CTRL, "UIPlotDialogCtrl", param);
		}
		private void CloseDialog()
		{
			if (viewer != null && viewer.IsShow && viewer is UIPlotDialogPanel)
			{
				(viewer as UIPlotDialogPanel).ClosePanel(false);
			}
		}

		public override void Update()
		{
			base.Update();
		}

		public void StartCamera(bool near)
		{
			if (WorldManager.Instance().m_CityGame == null) return;
			cityGame = WorldManager.Instance().m_CityGame;
			citycamera = (CameraManager.Instance as CCameraManager).GetCurCamera();
			camerascroll = GetCameraSideScroll();
			customDOF = GetCameraCustomDOF();
			// A zero NPC id means there is no dialog target, so a near request then only refreshes
			// the cached camera components.
			if (near && cityGame.nCurDialogNpcID != 0)
			{
				isNear = true;
				CityEntity target = cityGame.city.entityManager.GetNpcCityEntityByUid(cityGame.nCurDialogNpcID);
				customDOF.enabled = true;
				customDOF.FocusOn = target.Transform.MainObj.transform;
				camerascroll.SetCameraPause(true);
				lastCameraPos = citycamera.transform.localPosition;

				CitySceneNpcInfo npcinfo = GameData.DataLayer.Instance.citySceneData.GetNpcInfo(cityGame.nCurDialogNpcID);
				// An NPC with no scene info gets no offset, so the camera lands on the NPC's own
				// position.
				Vector3 moveVector = npcinfo == null ? Vector3.zero : LSDataHelper.LSVector2U3DVector(npcinfo.talkOffsetPos).ToVector3();
				Vector3 npcNewPos = LSDataHelper.LSVector2U3DVector(target.Transform.Pos).ToVector3();

				// The tween takes 0.7 seconds; for example, an NPC at (10,0,5) with offset
				// (0,2,-6) moves the camera to (10,2,-1).
				citycamera.transform.DOLocalMove(npcNewPos + moveVector, 0.7f, false).OnComplete(EndNear);
				Global.Messenger.Broadcast(DgMsgID.SCENE_CHARACTER_HIDE);
			}
			if (near == false)
			{
				if (isNear)
				{
					isNear = false;
					Global.Messenger.Broadcast(DgMsgID.SCENE_CHARACTER_HIDE);
					citycamera.transform.DOLocalMove(lastCameraPos, 0.7f, false).OnComplete(EndAway);
				}
				customDOF.enabled = false;
			}
		}


		private Camera_Sidescroll GetCameraSideScroll()
		{
			if (camerascroll == null && citycamera != null)
				return citycamera.GetComponent<Camera_Sidescroll>();
			else
				return camerascroll;
		}

		private CameraCustomDOF GetCameraCustomDOF()
		{
			if (customDOF == null)
			{
				// Reuses an existing blur component or adds one, and applies the fixed blur
				// settings only on this first setup.
				customDOF = citycamera.GetComponent<CameraCustomDOF>();
				if (null == customDOF)
				{
					customDOF = citycamera.gameObject.AddComponent<CameraCustomDOF>();
				}
				customDOF.FocusDistance = 0.0488f;
				customDOF.FocusRange = 0.75f;
				customDOF.BlurSpread = 0.6f;
				customDOF.BlurIterations = 1;
				customDOF.BlurDownSample = 2;
			}
			return customDOF;
		}

		private void EndNear()
		{
			Global.Messenger.Broadcast(DgMsgID.UI_PLOT_DIALOG_SHOW);
		}

		private void EndAway()
		{
			Global.Messenger.Broadcast(DgMsgID.UI_PLOT_DIALOG_SHOW);
			// Scrolling stays paused until the return tween has finished.
			camerascroll.SetCameraPause(false);
			if (customDOF)
			{
				customDOF.FocusOn = null;
			}

		}

	}
}
