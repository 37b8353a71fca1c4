/*
 * Builds the main screen's activity strip, VIP strip and advert button from main-button config
 * entries and keeps them up to date. Show stores the view and callback, then runs RefreshActivity,
 * RefreshVip and RefreshAdver. Each refresh filters its configured buttons by campaign counts,
 * open systems or battle-pass data, then binds the survivors to scroll-view children. Button
 * wrappers are cached per button type in two dictionaries, so later refreshes reuse them.
 * RefreshRedPoint repeats the filtering with the stored callback, updates every cached button's
 * red point and moves the collapse button to the left edge of the visible items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{



    public class UE_ugui_main_ActivityInfo : UE_ugui_main_ActivityInfo_base
	{
		
		/// <summary>
		/// Set by Show before any refresh, because every bound button receives this view in its
		/// Show call.
		/// </summary>
		private UGUIBase mainView;
		/// <summary>
		/// The click callback from the last Show; RefreshRedPoint reuses it, so Show must run
		/// first.
		/// </summary>
		private Action<GameData.MainViewButtonType> btnAction;
		/// <summary>
		/// Wrappers for activity-area buttons, keyed by button type; entries are never removed, so
		/// a type hidden by a later refresh keeps its wrapper and still gets red-point refreshes.
		/// </summary>
		private Dictionary<GameData.MainViewButtonType, UE_ugui_main_buttonInfo> dictItems = new Dictionary<GameData.MainViewButtonType, UE_ugui_main_buttonInfo>();
		/// <summary>
		/// Same cache for the VIP area, kept separate from dictItems.
		/// </summary>
		private Dictionary<GameData.MainViewButtonType, UE_ugui_main_buttonInfo> dictItems1 = new Dictionary<GameData.MainViewButtonType, UE_ugui_main_buttonInfo>();
		private MainViewButtonType tongxingzhengType;
		private UE_ugui_main_buttonInfo battlePassItem;

		/// <summary>
		/// Unit id taken from the second advert parameter; stays 0 when no second parameter is
		/// given.
		/// </summary>
		private int curTurnUnitId = 0;
		
		
		private BattlePassData battlePassData
		{
			get
			{
				return GameModel.ModelLayer.Instance.battlePassData;
			}
		}

		private SystemOpenModel SystemOpenModel
		{
			get
			{
				return GameModel.ModelLayer.Instance.systemOpenModel;
			}
		}
		
		private MainViewData mainButtonData
		{
			get
			{
				return DataLayer.Instance.mainButtonData;
			}
		}
		public override void SetObjUI(GameObject objUI)
		{
	
			base.SetObjUI(objUI);
		}
		
		/// <summary>
		/// Returns true if any listed system id is 0 or reported open, and true when the config
		/// returns no list at all; an empty list gives false.
		/// </summary>
		private bool openSystem(GameData.MainViewButtonType type)
		{
			bool result = false;
			List<GameData.ENSystemID> listId = this.mainButtonData.GetSysidByType(type);
			if (listId != null)
			{
				foreach (GameData.ENSystemID current in listId)
				{
					if (current == 0 || this.SystemOpenModel.IsSystemOpen(current))
					{
						result = true;
					}
				}
			}
			else
			{
				result = true;
			}
			return result;
		}
		
		
		/// <summary>
		/// Resets the item count to 0 first, so nothing from the previous pass stays counted while
		/// the position-3 list is filtered again.
		/// </summary>
		private void RefreshActivity(System.Action<GameData.MainViewButtonType> btnEvent)
		{
			this.scv_huodongqu_ScrollView.itemCount = 0;
			this.btnAction = btnEvent;
			List<GameData.MainButtonInfo> list = this.mainButtonData.GetButtonInfoByPos(3);
			List<GameData.MainButtonInfo> list2 = new List<GameData.MainButtonInfo>();
			foreach (GameData.MainButtonInfo current in list)
			{
				int num = 0;
				// Each type gets a count, and the button is kept only when the count is above
				// zero: operate and activity buttons need running campaigns of kind 3 and 2, the
				// CZ button needs an open system, and the TX button needs battle-pass info for the
				// current season id. Any other type is always kept.
				switch (current.type)
				{
				case GameData.MainViewButtonType.MVBT_Operate:
					num = GameModel.ModelLayer.Instance.activitiyModel.GetCampaignNum(3);
					break;
				case GameData.MainViewButtonType.MVBT_Activity:
					num = GameModel.ModelLayer.Instance.activitiyModel.GetCampaignNum(2);
					break;
				case GameData.MainViewButtonType.MVBT_CZ:
					num = (this.openSystem(current.type) ? 1 : 0);
					break;
				case GameData.MainViewButtonType.MVBT_TX:
					int seasonBattlePassId = battlePassData.GetSeasonBattlePassId();
					var passInfo = battlePassData.GetBattlePassInfo(seasonBattlePassId);
				if (passInfo == null)
					{
						num = 0;	
					}
					else
					{
						num = 1;
					}
						
					break;
				default:
					num = 1;
					break;
				}
				if (num > 0)
				{
					list2.Add(current);
				}
			}
			// With no buttons left, the whole area is hidden and nothing is bound.
			if (list2.Count == 0)
			{
				this.rt_huodongqu.gameObject.SetActive(false);
				return;
			}
			else
			{
				this.rt_huodongqu.gameObject.SetActive(true);
			}
			this.scv_huodongqu_ScrollView.itemCount = list2.Count;
			Transform content = this.scv_huodongqu_ScrollView.scrollRect.content;
			if (list2.Count > 0)
			{
				// Child i is bound to entry i, so the content must hold at least list2.Count
				// children once itemCount is set.
				for (int i = 0; i < list2.Count; i++)
				{
					Transform child = content.GetChild(i);
					UE_ugui_main_buttonInfo uE_ugui_main_buttonInfo;
					if (this.dictItems.ContainsKey(list2[i].type))
					{
						uE_ugui_main_buttonInfo = this.dictItems[list2[i].type];
					}
					else
					{
						uE_ugui_main_buttonInfo = new UE_ugui_main_buttonInfo();
						this.dictItems.Add(list2[i].type, uE_ugui_main_buttonInfo);
					}
					// Create is called on every refresh, including for cached wrappers, so a
					// reused wrapper is rebound to whichever child now holds its type.
					uE_ugui_main_buttonInfo.Create(child.gameObject);
					uE_ugui_main_buttonInfo.Show(list2[i], btnEvent, this.mainView);
				}
			}
			if (this.scv_huodongqu_ScrollView.itemCount == 0)
			{
				this.btn_openSV.gameObject.SetActive(false);
				this.btn_closeSV.gameObject.SetActive(false);
				this.scv_huodongqu_ScrollView.gameObject.SetActive(false);
			}
			else
			{
				// A refresh that finds buttons always leaves the strip expanded: the scroll view
				// and close button are shown and the open button is hidden.
				this.btn_openSV.gameObject.SetActive(false);
				this.btn_closeSV.gameObject.SetActive(true);
				this.scv_huodongqu_ScrollView.gameObject.SetActive(true);
			}
		}
		
		/// <summary>
		/// Shows the advert button with its icon from the "activity" sprite set when a valid advert
		/// exists, and hides it otherwise.
		/// </summary>
		private void RefreshAdver()
		{
			AdverItem adverItem = this.SystemOpenModel.GetVaildAdver();
			if (adverItem != null)
			{
                this.btn_adver.Visible(true, true);
                this.mainView.SetLanguageSprite(this.btn_adver.GetComponent<UnityEngine.UI.Image>(), "activity", adverItem.icon);

            }
			else
			{
				this.btn_adver.Visible(false, true);
			}
		}
		
		/// <summary>
		/// Only the wheel button depends on data here, a running campaign of kind 1; every other
		/// position-2 button is always kept.
		/// </summary>
		private void RefreshVip(System.Action<GameData.MainViewButtonType> btnEvent)
		{
			this.scv_vip_ScrollView.itemCount = 0;
			List<GameData.MainButtonInfo> list = this.mainButtonData.GetButtonInfoByPos(2);
			List<GameData.MainButtonInfo> list2 = new List<GameData.MainButtonInfo>();
			foreach (GameData.MainButtonInfo current in list)
			{
				int num = 0;
				if (current.type == MainViewButtonType.MVBT_Wheel)
				{
					num = GameModel.ModelLayer.Instance.activitiyModel.GetCampaignNum(1);
				}
				else
				{
					num = 1;
				}
				if (num > 0)
				{
					list2.Add(current);
				}
			}
			if (list2.Count == 0)
			{
				this.rt_vipArea.gameObject.SetActive(false);
			}
			else
			{
				this.rt_vipArea.gameObject.SetActive(true);
			}
			if (list2.Count == 0)
			{
				return;
			}
			this.scv_vip_ScrollView.itemCount = list2.Count;
			Transform content = this.scv_vip_ScrollView.scrollRect.content;
			// The loop runs over the content's children rather than over list2 and indexes list2
			// with the same i.
			for (int i = 0; i < content.childCount; i++)
			{
				Transform child = content.GetChild(i);
				UE_ugui_main_buttonInfo uE_ugui_main_buttonInfo;
				if (this.dictItems1.ContainsKey(list2[i].type))
				{
					uE_ugui_main_buttonInfo = this.dictItems1[list2[i].type];
				}
				else
				{
					uE_ugui_main_buttonInfo = new UE_ugui_main_buttonInfo();
					this.dictItems1.Add(list2[i].type, uE_ugui_main_buttonInfo);
				}
				uE_ugui_main_buttonInfo.Create(child.gameObject);
				uE_ugui_main_buttonInfo.Show(list2[i], btnEvent, this.mainView);
			}
		}
		
		/// <summary>
		/// mainView is assigned before the refreshes because they pass it to each button.
		/// </summary>
		public void Show(System.Action<GameData.MainViewButtonType> btnEvent, UGUIBase view)
		{
			this.mainView = view;
			this.RefreshActivity(btnEvent);
			this.RefreshVip(btnEvent);
			this.RefreshAdver();
		}
		
		/// <summary>
		/// Re-runs both area refreshes so visibility follows current campaign data, then updates
		/// red points on every cached wrapper.
		/// </summary>
		public void RefreshRedPoint()
		{
			this.RefreshActivity(this.btnAction);
			this.RefreshVip(this.btnAction);
			foreach (var current in this.dictItems1)
			{
				GameData.MainButtonInfo buttonInfo = current.Value.buttonInfo;
				current.Value.RefreshRedPoint();
			}
			foreach (var current in this.dictItems)
			{
				GameData.MainButtonInfo buttonInfo = current.Value.buttonInfo;
				current.Value.RefreshRedPoint();
			}
			Transform content = this.scv_huodongqu_ScrollView.scrollRect.content;
			// The collapse button is placed left of the open button by one cell plus spacing per
			// active item. For example, open x 500, cell width 80, spacing 10 and 3 active
			// children give 500 - 90 * 3 = 230, keeping the open button's y and z.
			float num = this.btn_openSV.GetComponent<RectTransform>().localPosition.x;
			int num2 = 0;
			for (int i = 0; i < this.scv_huodongqu_ScrollView.itemCount; i++)
			{
				if (content.GetChild(i).gameObject.activeSelf)
				{
					num2++;
				}
			}
			num -= (float)((content.GetComponent<GridLayoutGroup>().cellSize.x + content.GetComponent<GridLayoutGroup>().spacing.x) * num2);
			this.btn_closeSV.GetComponent<RectTransform>().localPosition = new Vector3(num, this.btn_openSV.GetComponent<RectTransform>().localPosition.y, this.btn_openSV.GetComponent<RectTransform>().localPosition.z);
			this.RefreshAdver();
		}
		
		public void OnUpdate()
		{
		}
		
		public override void Hide()
		{
			base.Hide();
		}
		
		public override void Destroy()
		{
			base.Destroy();
		}
		
		/// <summary>
		/// Expands the strip. Together with the close handler below, it keeps exactly one of the
		/// open and close buttons visible.
		/// </summary>
		public override void On_ClickBtn_openSV(GameObject go)
		{
			base.On_ClickBtn_openSV(go);
			this.scv_huodongqu_ScrollView.gameObject.SetActive(true);
			this.btn_openSV.gameObject.SetActive(false);
			this.btn_closeSV.gameObject.SetActive(true);
		}
		
		public override void On_ClickBtn_closeSV(GameObject go)
		{
			base.On_ClickBtn_closeSV(go);
			this.scv_huodongqu_ScrollView.gameObject.SetActive(false);
			this.btn_openSV.gameObject.SetActive(true);
			this.btn_closeSV.gameObject.SetActive(false);
		}
		
		
		public override void On_ClickBtn_adver(GameObject go)
		{
			base.On_ClickBtn_adver(go);
			// The advert is fetched again at click time rather than reused from RefreshAdver.
			AdverItem adver = this.SystemOpenModel.GetVaildAdver();
			if (adver != null)
			{
				//跳转类型
				if (adver.adverType == 1)
				{
					// The parameter is "group;unit", for example "5;102", which opens the activity
					// screen on group 5 with unit 102; int.Parse throws on non-numeric parts.
					string[] param = adver.turmParam.Split(';');
					if (param.Length != 0)
					{
						int turnId = int.Parse(param[0]);

						curTurnUnitId = param.Length > 1 ? int.Parse(param[1]) : 0;
						

						// Group 1 opens the foundation campaign and passes no unit id.
						if (turnId == 1)
						{
							Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN_WITH_PARAMS, "UGUI_AcitityMainCtrl", new object[] { ActivityGroupType.eAGT_FoundationCampaign });
						}
						else
						{
							Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN_WITH_PARAMS, "UGUI_AcitityMainCtrl", new object[] { (ActivityGroupType)turnId, curTurnUnitId });
						}
						
					}
				}
				//跳转功能
				else if (adver.adverType == 2)
				{
					// Every ';'-separated part is a system id, for example "3;7" becomes {3, 7},
					// and the whole array is handed to the jump manager.
					List<int> listSystem = new List<int>();
					var systemArr = adver.turmParam.Split(';');
					for (int i = 0; i < systemArr.Length; i++)
					{
						listSystem.Add(int.Parse(systemArr[i]));
					}
					JumpManager.Instance.JumpToSystem(listSystem.ToArray());
				}
			}
		}
	}
}
