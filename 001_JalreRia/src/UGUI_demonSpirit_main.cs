/*
 * Runs the main demon spirit panel as a row of four tab buttons, each opening its own sub-UI. Show
 * builds the tab entries in a fixed order and binds each child of the scroll content to a reusable
 * button item. GetTagCondition supplies each button's red-point condition. Show then selects a
 * starting tab through setChooseBtnSelected. That method closes the sub-UI recorded in lastType
 * and opens the chosen one by broadcasting controller names. Hide reads the same lastType to close
 * whatever sub-UI is still open.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_demonSpirit_main : UE_demonSpirit_main
	{
		/// <summary>
		/// Names the sub-UI that is currently open. Until the first successful selection it holds
		/// the enum's default value.
		/// </summary>
		private DemonSpiritType lastType;

		/// <summary>
		/// The three conditions are created lazily on first use and kept, so repeated Show calls
		/// reuse the same instances.
		/// </summary>
		private DemonSpiritAssemblyCondition assemblyCondition;

		private DemonSpiritLevelupCondition levelCondition;

		private DemonSpiritStarupCondition starCondition;

		private GameModel.BagData bagModelData => GameModel.ModelLayer.Instance.bagModelData;

		private GameModel.PlayerModel player => GameModel.ModelLayer.Instance.playerModel;

		/// <summary>
		/// Wrappers are reused by index across Show calls. The list grows to the content's child
		/// count and never shrinks.
		/// </summary>
		private List<UGUI_demonSpirit_chooseBtnItem> itemlist = new List<UGUI_demonSpirit_chooseBtnItem>();

		public override bool Create()
		{
			return OnCreate();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			// This broadcast runs before the argument check, so it is sent even when no tab type
			// is passed.
			Global.Messenger.Broadcast(DgMsgID.msgId_ShowBagTipsUI, new object[] { (GameData.UIShowType)108 });
			object[] array = arg as object[];
			// Tabs are built only when the argument is a non-empty object[] whose first element is
			// a boxed DemonSpiritType. UGUI_demonSpirit_mainCtrl passes one in this shape.
			if (array != null && array.Length > 0)
			{
				DemonSpiritType demonSpiritType = (DemonSpiritType)array[0];
				cont_youyeqianScrollView.itemCount = 4;
				// The list order fixes the tab order: detail, levelUp, star, resourch. Entry i is
				// paired with content child i.
				List<DemonSpiritTypeInfo> list = new List<DemonSpiritTypeInfo>();
				DemonSpiritTypeInfo demonSpiritTypeInfo = new DemonSpiritTypeInfo();
				demonSpiritTypeInfo.demonSpiritType = DemonSpiritType.DemonSpiritType_detail;
				demonSpiritTypeInfo.DemonSpiritKeyName = "KEY_3";
				list.Add(demonSpiritTypeInfo);
				DemonSpiritTypeInfo demonSpiritTypeInfo2 = new DemonSpiritTypeInfo();
				demonSpiritTypeInfo2.demonSpiritType = DemonSpiritType.DemonSpiritType_levelUp;
				demonSpiritTypeInfo2.DemonSpiritKeyName = "KEY_239";
				list.Add(demonSpiritTypeInfo2);
				DemonSpiritTypeInfo demonSpiritTypeInfo3 = new DemonSpiritTypeInfo();
				demonSpiritTypeInfo3.demonSpiritType = DemonSpiritType.DemonSpiritType_star;
				demonSpiritTypeInfo3.DemonSpiritKeyName = "KEY_354";
				list.Add(demonSpiritTypeInfo3);
				DemonSpiritTypeInfo demonSpiritTypeInfo4 = new DemonSpiritTypeInfo();
				demonSpiritTypeInfo4.demonSpiritType = DemonSpiritType.DemonSpiritType_resourch;
				demonSpiritTypeInfo4.DemonSpiritKeyName = "KEY_1380";
				list.Add(demonSpiritTypeInfo4);
				Transform content = cont_youyeqianScrollView.scrollRect.content;
				for (int i = 0; i < content.childCount; i++)
				{
					Transform child = content.GetChild(i);
					UGUI_demonSpirit_chooseBtnItem uGUI_demonSpirit_chooseBtnItem;
					// An existing wrapper at index i is reused, otherwise a new one is added.
					// Create runs in both cases, so the wrapper is rebound to the current child.
					if (itemlist.Count > i)
					{
						uGUI_demonSpirit_chooseBtnItem = itemlist[i];
					}
					else
					{
						uGUI_demonSpirit_chooseBtnItem = new UGUI_demonSpirit_chooseBtnItem();
						itemlist.Add(uGUI_demonSpirit_chooseBtnItem);
					}
					uGUI_demonSpirit_chooseBtnItem.Create(child.gameObject);
					DemonSpiritTypeInfo demonSpiritTypeInfo5 = list[i];
					string key = "";
					// For the resourch tab this returns a null condition and an empty key.
					RedPointCondition tagCondition = GetTagCondition(demonSpiritTypeInfo5.demonSpiritType, out key);
					uGUI_demonSpirit_chooseBtnItem.InitView(demonSpiritTypeInfo5, key, tagCondition, this, setChooseBtnSelected);
				}
				// A type of none falls back to the first entry, the detail tab.
				if (demonSpiritType == DemonSpiritType.DemonSpiritType_none)
				{
					demonSpiritType = list[0].demonSpiritType;
				}
				setChooseBtnSelected(demonSpiritType);
			}
		}

		/// <summary>
		/// Only detail, levelUp and star have a red-point condition, with keys "Assembly",
		/// "LevelUp" and "StarUp". Any other type gets null and an empty key.
		/// </summary>
		private RedPointCondition GetTagCondition(DemonSpiritType type, out string key)
		{
			key = "";
			RedPointCondition redPointCondition = null;
			switch (type)
			{
			case DemonSpiritType.DemonSpiritType_detail:
				if (assemblyCondition == null)
				{
					assemblyCondition = new DemonSpiritAssemblyCondition(33);
				}
				key = "Assembly";
				redPointCondition = assemblyCondition;
				break;
			case DemonSpiritType.DemonSpiritType_levelUp:
				if (levelCondition == null)
				{
					levelCondition = new DemonSpiritLevelupCondition(34);
				}
				key = "LevelUp";
				redPointCondition = levelCondition;
				break;
			case DemonSpiritType.DemonSpiritType_star:
				if (starCondition == null)
				{
					starCondition = new DemonSpiritStarupCondition(35);
				}
				key = "StarUp";
				redPointCondition = starCondition;
				break;
			}
			return redPointCondition;
		}

		private void setChooseBtnSelected(DemonSpiritType type)
		{
			// With an empty demon spirit dictionary, only the detail tab can open. For example,
			// picking star shows the empty tip and returns, leaving the highlight, the open sub-UI
			// and lastType unchanged.
			if (type != DemonSpiritType.DemonSpiritType_detail && bagModelData.GetDemonSpiritDic().Count == 0)
			{
				string languageTextValue = "";
				GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_empty_tip", ref languageTextValue);
				Global.Messenger.Broadcast(DgMsgID.msgId_ShowTips, "UGUI_Prompt_TipsCtrl", (object)languageTextValue);
				return;
			}
			foreach (UGUI_demonSpirit_chooseBtnItem item in itemlist)
			{
				item.SetItemShow(type);
			}
			// The previous sub-UI is closed before the new one opens. Picking the tab that is
			// already selected closes and reopens the same sub-UI.
			switch (lastType)
			{
			case DemonSpiritType.DemonSpiritType_detail:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_detailCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_levelUp:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_levelUpCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_star:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_starCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_resourch:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_resourchCtrl");
				break;
			}
			switch (type)
			{
			case DemonSpiritType.DemonSpiritType_detail:
				Global.Messenger.Broadcast(DgMsgID.msgId_OpenUI_SceneUI, "UGUI_demonSpirit_detailCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_levelUp:
				Global.Messenger.Broadcast(DgMsgID.msgId_OpenUI_SceneUI, "UGUI_demonSpirit_levelUpCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_star:
				Global.Messenger.Broadcast(DgMsgID.msgId_OpenUI_SceneUI, "UGUI_demonSpirit_starCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_resourch:
				Global.Messenger.Broadcast(DgMsgID.msgId_OpenUI_SceneUI, "UGUI_demonSpirit_resourchCtrl");
				break;
			}
			// Recorded only after a successful switch, so Hide and the next switch close the right
			// controller.
			lastType = type;
		}

		public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}

		public override void Hide()
		{
			// The open sub-UI is closed by name before base.Hide, because hiding this panel does
			// not close it on its own.
			Global.Messenger.Broadcast(DgMsgID.msgId_HideSpeedStateUI);
			switch (lastType)
			{
			case DemonSpiritType.DemonSpiritType_detail:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_detailCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_levelUp:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_levelUpCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_star:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_starCtrl");
				break;
			case DemonSpiritType.DemonSpiritType_resourch:
				Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI_SceneUI, "UGUI_demonSpirit_resourchCtrl");
				break;
			}
			base.Hide();
		}

		public override void OnDestroy()
		{
			base.Destroy();
		}

		protected override void OnUpdate()
		{
			base.OnUpdate();
		}

		public override void On_ClickBtn_back(GameObject btnGo)
		{
			base.On_ClickBtn_back(btnGo);
			// The back button also closes the main controller by name after the base handling.
			Global.Messenger.Broadcast(DgMsgID.msgId_CloseUI, "UGUI_demonSpirit_mainCtrl");
		}
	}
}
