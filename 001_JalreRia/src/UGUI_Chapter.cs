/*
 * Drives the chapter-select screen: it lays out chapter entries, shows the current team's models
 * and moves a location marker to the chosen chapter. Create finds the child objects, builds eight
 * chapter items and hooks the tween-finish callbacks. Show picks the group to show (falling back
 * to the server's saved group when none is stored), works out its page, fills the items, centres
 * the scroll view one frame later and spawns the hero models. SetLocation moves the marker, either
 * at once or through a position tween followed by a scale-in. Hide restores the models' lighting,
 * releases them and reports the last group to the server.
 */
using GameData;
using GameModel;
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_Chapter : UE_ugui_chapters_detail
	{
		private Transform parentItem;

		private GameObject location;

		/// <summary>
		/// Scroll view that is told which page to centre by passing IsCenter an object whose name
		/// is the page index.
		/// </summary>
		private ScrollViewExtras m_sRect;

		private RectTransform m_rectTransform;

		private float m_lastPosition;

		/// <summary>
		/// Page index of the scroll view; each page holds four groups, so it is the group's list
		/// position divided by 4.
		/// </summary>
		private int m_currentIndex = 0;

		/// <summary>
		/// Group the marker was last placed on. Zero means none yet, so Show falls back to the
		/// server's saved group. Hide sends this value to the server.
		/// </summary>
		private int lastPvmGroupID;

		private int currGroupID;

		/// <summary>
		/// Eight items built in Create, four per page; item i shows copyList[i] in ShowChpaters.
		/// </summary>
		public List<UGUIChapterItem> uGUIChapters = new List<UGUIChapterItem>();

		private UETweenScale uTweenScale;

		private UETweenPosition uTweenPos;

		private UEEventDelegate onPosCall;

		private UEEventDelegate onScalCall;

		private bool isOver = false;

		/// <summary>
		/// Set only when the position tween finishes. It lets OnTweenScaleFinish tell the final
		/// scale-in apart from the scale-out that SetLocation starts.
		/// </summary>
		private bool isFirst = false;

		private GameObject eff_icon;

		/// <summary>
		/// Models spawned by ShowModel. SetLocation and OnTweenScaleFinish switch their states, and
		/// Hide resets them.
		/// </summary>
		private List<CityEntity> cityEntities = new List<CityEntity>();

		/// <summary>
		/// Original light vectors of up to three spawned models, saved in ShowModel and restored in
		/// Hide.
		/// </summary>
		private List<Vector4>[] vArrayList = new List<Vector4>[3];

		private UEImage m_roleImge;

		/// <summary>
		/// Three mount points, found in Create as sort/p1 to sort/p3; model k is placed on point k.
		/// </summary>
		private Transform[] pts = new Transform[3];

		/// <summary>
		/// Renderer whose first material gets its UV scroll speed from SetNewSpeed: 0.02 when idle
		/// and 0.1 while a chapter is being selected.
		/// </summary>
		private MeshRenderer m_lu;

		private GameObject[] hightlightArray = new GameObject[2];

		/// <summary>
		/// lastTime, lastOffset and curSpeed carry the scroll offset built up so far, so a speed
		/// change continues from where the scroll already is.
		/// </summary>
		private float lastTime;

		private Vector2 lastOffset;

		private Vector2 curSpeed;

		/// <summary>
		/// Hides every highlight and then shows only the one at index. An index other than 0 or 1
		/// leaves both hidden.
		/// </summary>
		private void OnSelectChange(int index)
		{
			if (hightlightArray == null)
			{
				return;
			}
			for (int i = 0; i < hightlightArray.Length; i++)
			{
				hightlightArray[i].Visible(visible: false);
				if (i == index)
				{
					hightlightArray[i].Visible(visible: true);
				}
			}
		}

		/// <summary>
		/// Runs when the marker reaches its target. It starts the scale-in from 0 to 1 and
		/// re-parents the marker and effect under the target item at local zero. Setting isFirst
		/// lets the next scale-finish callback act.
		/// </summary>
		private void OnTeenPosFinish()
		{
			uTweenScale.from = Vector3.zero;
			uTweenScale.to = Vector3.one;
			uTweenScale.ResetToBeginning();
			uTweenScale.PlayForward();
			location.transform.parent = parentItem;
			location.transform.localPosition = Vector3.zero;
			eff_icon.transform.parent = parentItem;
			eff_icon.transform.localPosition = Vector3.zero;
			isFirst = true;
		}

		/// <summary>
		/// Scale finishes that happen before the position tween ends (the scale-out started in
		/// SetLocation) do nothing. After the scale-in, models go back to Idle, the scroll slows to
		/// 0.02 and the mount points face 180 degrees.
		/// </summary>
		private void OnTweenScaleFinish()
		{
			if (isFirst)
			{
				isOver = true;
				for (int i = 0; i < cityEntities.Count; i++)
				{
					cityEntities[i].Behavior.StateMain.GotoSubState(CEntityState.Idle);
				}
				if (m_lu != null && m_lu.materials != null)
				{
					SetNewSpeed(m_lu.materials[0], new Vector2(0.02f, 0f));
				}
				for (int j = 0; j < pts.Length; j++)
				{
					pts[j].localRotation = Quaternion.Euler(0f, 180f, 0f);
				}
				eff_icon.Visible(visible: false);
				eff_icon.Visible(visible: true);
			}
		}

		/// <summary>
		/// Looks up the template's entry, then its card item, and sets the role image from the
		/// atlas for that item type. If either lookup fails, the image is left as it was.
		/// </summary>
		private void ShowIcon(int iTemplateID)
		{
			BuddyJH buddyJhByTplID = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplateID);
			if (buddyJhByTplID == null)
			{
				return;
			}
			Tableload.StrucCTblItem item = DataLayer.Instance.roleData.GetItem(buddyJhByTplID.nCardId);
			if (item != null)
			{
				string atlasNameByType = UEItemIcon.GetAtlasNameByType(item.m_nType);
				SetSprite(m_roleImge, atlasNameByType, item.m_strIcon, false);
			}
		}

		/// <summary>
		/// Adds the distance covered at the old speed since lastTime to lastOffset, then passes the
		/// new speed and time×speed−lastOffset to the material. Example: starting from zero offset,
		/// lastTime 10 and speed (0.02,0), a call at time 15 with (0.1,0) makes lastOffset (0.1,0)
		/// and the vector (1.5−0.1,0) = (1.4,0).
		/// </summary>
		private void SetNewSpeed(Material mat, Vector2 newSpeed)
		{
			if (!(mat == null))
			{
				float num = Time.time - lastTime;
				lastTime = Time.time;
				lastOffset += num * curSpeed;
				curSpeed = newSpeed;
				Vector2 vector = Time.time * curSpeed;
				vector -= lastOffset;
				mat.SetVector(ShaderIDs._MainSpeedUV, curSpeed);
				mat.SetVector(ShaderIDs._LastOffset, vector);
			}
		}

		/// <summary>
		/// Collects the non-zero template ids from the current formation. The first of them picks
		/// the role icon. Each id is spawned as a show entity, and the first three go onto the
		/// mount points. k counts ids, not spawned entities, so an id that yields no entity leaves
		/// its point hidden.
		/// </summary>
		private void ShowModel()
		{
			cityEntities.Clear();
			List<int> list = new List<int>();
			List<LiteEntity> liteEntities = ModelLayer.Instance.heroLayOut.GetLiteEntities(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
			int iTemplateID = 0;
			for (int i = 0; i < liteEntities.Count; i++)
			{
				if (liteEntities[i].iTemplateID != 0)
				{
					list.Add(liteEntities[i].iTemplateID);
				}
				if (liteEntities[i].iTemplateID != 0 && iTemplateID == 0)
				{
					iTemplateID = liteEntities[i].iTemplateID;
				}
			}
			ShowIcon(iTemplateID);
			cityEntities = new List<CityEntity>();
			// All points are hidden first, so only the slots filled below become visible.
			for (int j = 0; j < pts.Length; j++)
			{
				pts[j].gameObject.Visible(visible: false);
			}
			for (int k = 0; k < list.Count; k++)
			{
				CityEntity showEntity = WorldManager.Instance().uiEntityManager.GetShowEntity(list[k], isMonster: false);
				if (showEntity != null)
				{
					cityEntities.Add(showEntity);
					if (k < vArrayList.Length)
					{
						vArrayList[k] = showEntity.Transform.GetMaterialLightVectors();
					}
					Vector4 vector = new Vector4(120f, -240f, 0f, 0f);
					showEntity.Transform.SetMaterialLightVector(vector);
					if (k < pts.Length)
					{
						pts[k].gameObject.Visible(visible: true);
						showEntity.SetEntityParent(pts[k]);
						showEntity.SetDiaplayFlag();
						showEntity.Transform.SetScale(LSVector.One);
					}
					showEntity.Behavior.StateMain.GotoSubState(CEntityState.Idle);
				}
			}
			if (m_lu != null && m_lu.materials != null)
			{
				SetNewSpeed(m_lu.materials[0], new Vector2(0.02f, 0f));
			}
			for (int l = 0; l < pts.Length; l++)
			{
				pts[l].localRotation = Quaternion.Euler(0f, 180f, 0f);
			}
		}

		/// <summary>
		/// Returns the page holding the group. For example, a group at list index 5 gives 5/4 = 1.
		/// An unknown group gives page 0.
		/// </summary>
		private int GetIndexByGroupID(int groupID)
		{
			int result = 0;
			List<TblGroupData> copyList = DataLayer.Instance.pvmData.GetCopyList();
			for (int i = 0; i < copyList.Count; i++)
			{
				if (copyList[i].groupId == groupID)
				{
					result = i / 4;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Fills each item with its group data, or null past the end of the list. An item is open
		/// only if the normal group list exists, the latest reached normal group id is at least
		/// this group id, and the player's level meets GetLevelLimit(1).
		/// </summary>
		private void ShowChpaters()
		{
			List<TblGroupData> copyList = DataLayer.Instance.pvmData.GetCopyList();
			List<GroupItemData> normalGroupList = ModelLayer.Instance.pvmModel.GetNormalGroupList();
			if (copyList != null)
			{
				for (int i = 0; i < uGUIChapters.Count; i++)
				{
					if (i < copyList.Count)
					{
						uGUIChapters[i].SetView(copyList[i]);
						int levelLimit = copyList[i].GetLevelLimit(1);
						int playerAttrInt = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PLAYER_LEVEL);
						uGUIChapters[i].SetOpen(normalGroupList != null && ModelLayer.Instance.pvmModel.GetNormalPvmLatestGroupID() >= copyList[i].groupId && levelLimit <= playerAttrInt);
					}
					else
					{
						uGUIChapters[i].SetView(null);
					}
				}
				RefreshRedPoint(copyList);
			}
		}

		/// <summary>
		/// Resets and refreshes the red-point node "MainStroy.{groupId}" for each group. Groups
		/// that have no such node are skipped.
		/// </summary>
		private void RefreshRedPoint(List<TblGroupData> list)
		{
			foreach (TblGroupData item in list)
			{
				if (RedPointManager.Instance().GetRedPointNode($"MainStroy.{item.groupId}") != null)
				{
					RedPointManager.Instance().GetRedPointNode($"MainStroy.{item.groupId.ToString()}").ResetData();
					RedPointManager.Instance().GetRedPointNode($"MainStroy.{item.groupId.ToString()}").Refresh();
				}
			}
		}

		/// <summary>
		/// Converts the difference between the target's and the centre's world positions into the
		/// centre's local space to get the marker's destination. With ani, the marker tweens there
		/// while scaling to zero, and OnTeenPosFinish re-parents it and scales it back in. Without
		/// ani, it is re-parented at once.
		/// </summary>
		public void SetLocation(GameObject parentobj, string chapterName, bool ani = false, int groupid = 0)
		{
			parentItem = parentobj.transform;
			Vector3 position = parentobj.transform.position;
			Vector3 position2 = cont_center.transform.position;
			Vector3 v = position - position2;
			Vector3 localPosition = cont_center.transform.InverseTransformPoint(v);
			if (ani)
			{
				uTweenPos.from = location.transform.localPosition;
				uTweenPos.to = localPosition;
				uTweenPos.ResetToBeginning();
				uTweenPos.PlayForward();
				uTweenScale.from = Vector3.one;
				uTweenScale.to = Vector3.zero;
				uTweenScale.ResetToBeginning();
				uTweenScale.PlayForward();
				uTweenPos.enabled = true;
				uTweenScale.enabled = true;
				isOver = false;
				isFirst = false;
				eff_icon.Visible(visible: false);
				eff_icon.Visible(visible: true);
			}
			else
			{
				location.transform.localPosition = localPosition;
				location.transform.parent = parentobj.transform;
				location.transform.localPosition = Vector3.zero;
				eff_icon.transform.parent = parentItem;
				eff_icon.transform.localPosition = Vector3.one;
			}
			txt_dingwei.text = chapterName;
			// Whichever branch ran, the models play Idle_Select and the scroll speeds up to 0.1.
			// OnTweenScaleFinish slows it again after an animated move.
			for (int i = 0; i < cityEntities.Count; i++)
			{
				cityEntities[i].Behavior.StateMain.GotoSubState(CEntityState.Idle_Select);
			}
			if (m_lu != null && m_lu.materials != null)
			{
				SetNewSpeed(m_lu.materials[0], new Vector2(0.1f, 0f));
			}
			for (int j = 0; j < pts.Length; j++)
			{
				pts[j].localRotation = Quaternion.Euler(0f, 180f, 0f);
			}
			currGroupID = groupid;
			lastPvmGroupID = groupid;
		}

		/// <summary>
		/// Finds children by fixed paths. Both tweens stay disabled until SetLocation enables them.
		/// Items are added page by page (Content/0 then Content/1, guanqia01 to guanqia04), which
		/// keeps list index i on page i/4 as GetIndexByGroupID expects.
		/// </summary>
		public override bool Create()
		{
			m_roleImge = img_Role01;
			m_lu = UIExtention.FindChild<MeshRenderer>(cont_bottomleft.transform, "lu_01/lu_01");
			m_rectTransform = UIExtention.FindChild<RectTransform>(cont_center.transform, "Scroll View/Viewport/Content");
			m_sRect = UIExtention.FindChild<ScrollViewExtras>(cont_center.transform, "Scroll View");
			location = UIExtention.FindChildGO(cont_center.transform, "dingwei_touxiang");
			eff_icon = UIExtention.FindChildGO(cont_center.transform, "eff_jiaose_touxiang_01");
			uTweenPos = location.GetComponent<UETweenPosition>();
			uTweenScale = location.GetComponent<UETweenScale>();
			uTweenScale.ResetToBeginning();
			uTweenPos.ResetToBeginning();
			uTweenScale.enabled = false;
			uTweenPos.enabled = false;
			onScalCall = new UEEventDelegate(OnTweenScaleFinish);
			onPosCall = new UEEventDelegate(OnTeenPosFinish);
			uTweenScale.onFinished.Add(onScalCall);
			uTweenPos.onFinished.Add(onPosCall);
			for (int i = 0; i < pts.Length; i++)
			{
				var (parent, s) = (cont_bottomleft.transform, $"sort/p{i + 1}");
				pts[i] = UIExtention.FindChildGO(parent, s).transform;
			}
			for (int j = 0; j < 2; j++)
			{
				for (int k = 0; k < 4; k++)
				{
					List<UGUIChapterItem> list = uGUIChapters;
					var (parent2, s2) = (cont_center.transform, $"Scroll View/Viewport/Content/{j}/guanqia0{k + 1}");
					list.Add(new UGUIChapterItem(UIExtention.FindChildGO(parent2, s2), this));
				}
			}
			m_sRect.OnSelectGridChanged = OnSelectChange;
			hightlightArray[0] = UIExtention.FindChildGO(cont_bottom.transform, "tiaozhuan01/pre_highlight");
			hightlightArray[1] = UIExtention.FindChildGO(cont_bottom.transform, "tiaozhuan02/next_highlight");
			return base.Create();
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		/// <summary>
		/// Waits one frame after Show, then centres the scroll view on m_currentIndex by handing
		/// IsCenter a temporary object named with that index, and destroys the object.
		/// </summary>
		private IEnumerator NextFrame()
		{
			yield return null;
			GameObject gameObject = new GameObject();
			gameObject.name = m_currentIndex.ToString();
			m_sRect.IsCenter(gameObject);
			m_sRect.StopCoroutine(NextFrame());
			UnityEngine.Object.DestroyImmediate(gameObject);
		}

		/// <summary>
		/// Order matters here: the group id is settled before the page index is computed, and the
		/// items are filled before they are located on lastPvmGroupID. The model texture layer is
		/// added to the UI camera so the spawned models render.
		/// </summary>
		public override void Show(object arg = null)
		{
			base.Show(arg);
			Global.Messenger.Broadcast(DgMsgID.UI_LEFT_SHOW_CHANGE, new object[1]
			{
				UIShowType.ChapterPage
			});
			UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.cullingMask |= (int)CameraLayer.ModelTextureLayer;
			if (lastPvmGroupID == 0)
			{
				lastPvmGroupID = ModelLayer.Instance.pvmModel.ServerGroupID;
			}
			currGroupID = lastPvmGroupID;
			ModelLayer.Instance.pvmModel.m_curGroupId = currGroupID;
			m_currentIndex = GetIndexByGroupID(currGroupID);
			ShowChpaters();
			m_sRect.StartCoroutine(NextFrame());
			foreach (UGUIChapterItem uGUIChapter in uGUIChapters)
			{
				uGUIChapter.SetLoaction(lastPvmGroupID, ani: false);
			}
			ShowModel();
		}

		/// <summary>
		/// Flips back the culling-mask bit that Show set. For the first three models it re-applies
		/// each saved light vector before resetting the model. Then it sends lastPvmGroupID to the
		/// server.
		/// </summary>
		public override void Hide()
		{
			Global.Messenger.Broadcast(DgMsgID.UI_LEFT_HIDE_CHANGE);
			UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.cullingMask ^= (int)CameraLayer.ModelTextureLayer;
			for (int i = 0; i < cityEntities.Count; i++)
			{
				if (i < vArrayList.Length)
				{
					for (int j = 0; j < vArrayList[i].Count; j++)
					{
						cityEntities[i].Transform.SetMaterialLightVector(vArrayList[i][j]);
					}
				}
				cityEntities[i].ResetEntityModel(eSceneType.Battle_ModelView);
			}
			UGUI_ChapterCtrl.Instance.ReqC2SGroupPosRequest(lastPvmGroupID);
			base.Hide();
		}

		public override void On_ClickBtn_jinru(GameObject btnGo)
		{
			Global.Messenger.Broadcast(DgMsgID.UI_VIEW_NAVIGATION, "UGUI_StagesCtrl");
		}

		public override void On_ClickBtn_back(GameObject btnGo)
		{
			Global.Messenger.Broadcast(DgMsgID.UI_VIEW_BACK, "UGUI_ChapterCtrl");
		}

		/// <summary>
		/// Re-centres the scroll view on the page of the last located group, using the same
		/// temporary-named-object approach as NextFrame.
		/// </summary>
		public override void On_ClickBtn_dianwei(GameObject btnGo)
		{
			m_currentIndex = GetIndexByGroupID(lastPvmGroupID);
			GameObject gameObject = new GameObject();
			gameObject.name = m_currentIndex.ToString();
			m_sRect.IsCenter(gameObject);
			UnityEngine.Object.DestroyImmediate(gameObject);
		}

		public override void On_ClickBtn_left(GameObject btnGo)
		{
		}

		public override void On_ClickBtn_right(GameObject btnGo)
		{
		}

		public override void On_ClickBtn_xiayiye01(GameObject btnGo)
		{
		}

		public override void On_ClickBtn_xiayiye02(GameObject btnGo)
		{
		}

		/// <summary>
		/// Renames the button to the page index, because IsCenter is given page numbers through
		/// object names.
		/// </summary>
		public override void On_ClickBtn_tiaozhuan01(GameObject btnGo)
		{
			btnGo.name = "0";
			m_currentIndex = 0;
			m_sRect.IsCenter(btnGo);
			hightlightArray[0].Visible(visible: true);
			hightlightArray[1].Visible(visible: false);
		}

		public override void On_ClickBtn_tiaozhuan02(GameObject btnGo)
		{
			btnGo.name = "1";
			m_currentIndex = 1;
			m_sRect.IsCenter(btnGo);
			hightlightArray[0].Visible(visible: false);
			hightlightArray[1].Visible(visible: true);
		}
	}
}
