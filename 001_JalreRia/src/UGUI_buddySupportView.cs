/*
 * Drives the buddy-support main screen: five support units laid over the 3D model points of UI
 * scene 14, the hero models themselves, and a summary of star-based bonus attributes for the S and
 * A grades. Show runs InitUIPosition before ShowSlot because InitUIPosition loads pPoints, which
 * ShowSlotModel indexes. ShowSlot then passes the hero model's current assistance list to the
 * units, to ShowSlotModel and to ShowAttr. The buttons broadcast messages that open the rules,
 * open the attribute preview or return to the main screen. One-key deploy sends the hero model's
 * support list through UGUI_buddySupportCtrl, and a red-point node on that button is refreshed on
 * each show and slot update.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Tableload;


namespace JalreRia
{
	/// <summary>
	/// 伙伴支援UI
	/// </summary>
	public class UGUI_buddySupportView : UE_ugui_buddySupport
	{
		public override void On_ClickBtn_xinxi(GameObject btnGo)
		{
			Messenger.Broadcast<string,object>(DgMsgID.eLocal_OpenFormWithParam, "UGUI_RegulationCtrl", RuleType.BUDDY_SUPPORT);
		}
			
		public override void On_ClickBtn_back(GameObject btnGo)
		{
			Messenger.Broadcast(DgMsgID.eSkip2Main);
			Messenger.Broadcast<string>(DgMsgID.eLocal_CloseForMgr, "UGUI_buddySupportCtrl");
		}

		public override void On_ClickBtn_xiaoguo(GameObject btnGo)
		{
			Messenger.Broadcast<string>(DgMsgID.eLocal_OpenForm, "UGUI_supportAttrPreCtrl");
		}

		public override void On_ClickBtn_yijianshangzhen(GameObject btnGo)
		{
			// The list from GetSupportHeroList is sent as is; this method does not redraw the
			// screen itself.
			var buddylist=GameModel.ModelLayer.Instance.heroModel.GetSupportHeroList();
			UGUI_buddySupportCtrl.Instance.ReqC2SBuddyAssistanceUpdateRequest(buddylist);
		}
		
		public override bool Create()
		{
			for (int i = 0; i < m_units.Length; i++)
			{
				// Units bind to the cont_main children whose names end in 01 to 05 (i+1 after a
				// literal 0). Transform.Find returns null for a missing name, and reading
				// gameObject from that null throws.
				m_units[i] = new UGUI_supportUnit(cont_main.transform.Find(string.Format("supportjiaosexinxi0{0}",i+1)).gameObject, this);
			}
			// The red point is registered once, when the view is created and before base.Create;
			// Show and ShowSlot only call Refresh on it.
			_redNode = RedPointManager.Instance().InsertRedPoint("BuddySupport", "OneKey", UIExtention.FindChildGO(btn_yijianshangzhen.transform, "hongdian", true), new RoleBuddiesSupportCondition(0, 0));
			return base.Create();
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			InitUIPosition();
			ShowSlot();
			_redNode.Refresh();
		}

		public override void Hide()
		{
			base.Hide();
		}
		
		private List<Transform> pPoints;
		private Camera pCamera;
		private Transform pCameraNode;
		private RedPointNode _redNode;
		
		/// <summary>
		/// ui界面的位置
		/// </summary>
		private void InitUIPosition()
		{	
			// The camera node and the model point list both come from UI scene 14, the same scene
			// that ShowSlotModel fills.
			pCameraNode = WorldManager.Instance().uiSceneManager.GetScene(14, EUISceneType.COMMON).GetpCameraNode();//pCameraNode
			pPoints = WorldManager.Instance().uiSceneManager.GetScene(14, EUISceneType.COMMON).GetModelpPointList();//pPoints
			
			Camera_Sidescroll scale = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
			
			// When no Camera_Sidescroll is found, pCamera keeps the value it had from an earlier
			// call.
			if (scale != null)
			{
				pCamera = scale.CurCamera;
			}
			
			// Each model point is projected to screen space with the scene camera and then into
			// cont_main's local space with the root canvas camera. The unit is placed 250 units
			// above that spot. The loop indexes m_units by point, so the scene can have at most
			// five points.
			for (int i = 0; i < pPoints.Count; i++)
			{
				Vector2 pos2 = pCamera.WorldToScreenPoint(pPoints[i].position);
				var childCamera = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera;
				
				Vector2 ulocalPos;
				RectTransformUtility.ScreenPointToLocalPointInRectangle(cont_main.GetComponent<RectTransform>(), pos2, childCamera, out ulocalPos);
				
				m_units[i].m_objUI.transform.localPosition = new Vector3(ulocalPos.x, ulocalPos.y + 250f);
			}
		}

		private UGUI_supportUnit[] m_units = new UGUI_supportUnit[5];
		
		public void ShowSlot()
		{
			var list = GameModel.ModelLayer.Instance.heroModel.GetAssist();
			
			if (list == null) return;
			
			// Units at or beyond list.Count keep their earlier content. The slot numbers passed to
			// the units are 1-based.
			for (int i = 0; i < m_units.Length; i++)
			{
				if (i < list.Count)
				{
					m_units[i].SetView(list[i],i+1);
				}
			}
			
			ShowSlotModel(list);
			
			ShowAttr(list);
            if (_redNode != null)
            {
	            _redNode.Refresh();
            }
		}
		
		private void ShowSlotModel(List<AssistanceInfo> list)
		{
			if (list == null) return;
			
			
			// UISceneShowParam.Get hands back an instance whose entity list is cleared here before
			// it is refilled.
			UISceneShowParam slotse = UISceneShowParam.Get();
			slotse.entityInfos.Clear();
			slotse.sceneId = 14;
			slotse.actType = UIEntityActType.UNIT_APPEAR;
			slotse.sceneType = EUISceneType.COMMON;
			
			for (int i = 0; i < list.Count; i++)
			{
				// The point index equals the list index. An id of 0 hides that point, and every
				// other entry shows it.
				if (list[i].id == 0)
				{
					pPoints[i].Visible(false);
					continue;
				}
				else
				{
					pPoints[i].Visible(true);
				}
				
				var hero = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid(list[i].id);
				
				// An entry whose guid no longer resolves to a hero shows its point but adds no
				// model. Models are placed by the entry's pos, not by the loop index.
				if (hero != null)
				{
					int slotid = hero.templateId;
					int slotstar = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(slotid, GameData.AttrID.STAR);
					
					var slot = new EntityInfo(slotid, slotstar);
					slot.SetIndex(list[i].pos);
					slotse.entityInfos.Add(slot);
				}
			}
			
			WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(slotse);
		}

		/// <summary>
		/// Sums the shown stars per grade over the assigned heroes, then looks up the assistance
		/// row for each sum. Example: S heroes with 3 and 4 stars give sstar 7 and row (S, 7); with
		/// one A hero at 2 stars the header reads 9/30.
		/// </summary>
		private void ShowAttr(List<AssistanceInfo> list)
		{
			if (list == null) return;
			
			var slist = new List<AttrItem>();
			var alist = new List<AttrItem>();
			int sstar = 0;
			bool isnulls = false;
			int astar = 0;
			bool isnulla = false;
			
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].id != 0)
				{
					HeroAttr hero = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid(list[i].id);

					if (hero != null)
					{
						BuddyJH buddyJh = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(hero.templateId);
						
						if(buddyJh!= null)
						{
							if (buddyJh.grade == EntityGrade.PHCX_S)
							{
								int star = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(hero.templateId, (int) protocol.AttrID.STAR);
				               
								int nStar = GameData.DataLayer.Instance.roleData.GetCurIndexStar(star, 1);
								sstar = sstar + nStar;
							}else if (buddyJh.grade == EntityGrade.PHCX_A)
							{
								int star = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(hero.templateId, (int) protocol.AttrID.STAR);
				               
								int nStar = GameData.DataLayer.Instance.roleData.GetCurIndexStar(star, 1);
				               
								astar = astar + nStar;
							}
						}
					}
				}
			}
			
			txt_xingji_h48_t2.text = string.Format("{0}/{1}", astar + sstar, 30);
			txt_Sshuliang_h34_t1.text = sstar.ToString();
			
			if (sstar == 0)
			{
				isnulls = true;
			}
			
			cont_SContent.Visible(true);
			
			StrucCTblBuddyAssistance sassist = null;
			// A sum of 0 falls back to the star-1 row only for its attribute ids. Every value is
			// then set to 0, so the panel lists the bonuses at zero instead of staying empty.
			if (isnulls)
			{
				sassist = GameData.DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.PHCX_S, 1);
			}
			else
			{
				sassist = GameData.DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.PHCX_S, sstar);
			}

			// This expects GetBuddyAssistance to have found a row. m_strAttr holds '|'-separated
			// 'id;value' pairs; for example, '1;50|2;30' gives two items. A segment without ';'
			// still adds an AttrItem with default id and value.
			string[] sia = sassist.m_strAttr.Split('|');

			for (int i = 0; i < sia.Length; i++)
			{
				AttrItem item = new AttrItem();
				string[] data = sia[i].Split(';');

				if (data.Length > 1)
				{
					item.id = int.Parse(data[0]);
					if (isnulls)
					{
						item.value = 0;
					}
					else
					{
						item.value = int.Parse(data[1]);	
					}
				}

				slist.Add(item);
			}

			txt_Ashuliang_h34_t1.text = astar.ToString();
			
			if (astar == 0)
			{
				isnulla = true;
			}

			cont_AContent.Visible(true);
			
			StrucCTblBuddyAssistance aassist = null;
			if (isnulla)
			{
				aassist = GameData.DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.PHCX_A, 1);
			}
			else
			{
				aassist = GameData.DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.PHCX_A, astar);
			}
			
			string[] aia = aassist.m_strAttr.Split('|');
			
			for (int i = 0; i < aia.Length; i++)
			{
				AttrItem item = new AttrItem();

				string[] data = aia[i].Split(';');

				if (data.Length > 1)
				{
					item.id = int.Parse(data[0]);
					if (isnulla)
					{
						item.value = 0;
					}
					else
					{
						item.value = int.Parse(data[1]);
					}
				}

				alist.Add(item);
			}
			
			{
				// c is read once, so the container grows by cloning cont_supportAttrUnit until
				// there is one child per item; for example, 2 children and 5 items clone 3.
				// Children are never removed.
				int c = cont_SContent.transform.childCount;
				for (int i = 0; i < slist.Count - c; i++)
				{
					var u = GameObject.Instantiate(cont_supportAttrUnit.gameObject);

					u.transform.parent = cont_SContent.transform;
					u.transform.localPosition = Vector3.zero;
					u.transform.localScale = Vector3.one;
				}
			}
			
			for (int i = 0; i < cont_SContent.transform.childCount; i++)
			{
				// A fresh wrapper is built around each child on every call. Only children that
				// have a matching item get SetView; the rest keep their old text.
				var unit = new UGUI_supportAttrItem(cont_SContent.transform.GetChild(i).gameObject, this);
				if (i < slist.Count)
				{
					unit.SetView(slist[i]);
				}
			}

			{
				// The A-grade container grows the same way, from the same template object.
				int c = cont_AContent.transform.childCount;
				for (int i = 0; i < alist.Count - c; i++)
				{
					var u = GameObject.Instantiate(cont_supportAttrUnit.gameObject);

					u.transform.parent = cont_AContent.transform;
					u.transform.localPosition = Vector3.zero;
					u.transform.localScale = Vector3.one;
				}
			}
			
			for (int i = 0; i < cont_AContent.transform.childCount; i++)
			{
				var unit = new UGUI_supportAttrItem(cont_AContent.transform.GetChild(i).gameObject, this);
				if (i < alist.Count)
				{
					unit.SetView(alist[i]);
				}
			}
		}
	}
}
