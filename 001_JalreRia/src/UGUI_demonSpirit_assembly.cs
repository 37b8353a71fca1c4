/*
 * Drives a panel for fitting one demon spirit item onto one of the player's heroes. Show takes the
 * item from the second slot of an object[] argument and preselects the hero it is already fitted
 * to. RefreshView then rebuilds the sort dropdown, the hero list and the item's detail pane. The
 * hero list is filtered by the element tab and sorted by the dropdown type and direction, and its
 * selection (curTemplateId) decides which of three action buttons appear. Button clicks pass the
 * item guid and the chosen hero's guid to the owning UGUI_demonSpirit_assemblyCtrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameModel;
using TMPro;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_demonSpirit_assembly : UE_demonSpirit_assembly
	{
		/// <summary>
		/// Element filter tab: 0 lists every owned hero, and 1 to 5 keep only heroes whose template
		/// nFiveElements equals it. The weixuanzhong buttons set it.
		/// </summary>
		int curSelectedFiveElement = 0;

		/// <summary>
		/// Sort key chosen in the dropdown; its int value is also the dropdown index.
		/// </summary>
		demonSpiritAssemblyType curAssemblyType;

		/// <summary>
		/// The demon spirit item this panel shows. Show sets it, and RefreshDetail, OnClickItemIcon
		/// and the button handlers read it, so Show must have received an item before any refresh
		/// runs.
		/// </summary>
		protocol.Item curSelecteItem = null;

		UGUI_Attr_AddItem mainAttrViewItem = null;
		/// <summary>
		/// Row wrappers for the sub attribute and star lists, reused by row index across refreshes.
		/// </summary>
		List<UGUI_Attr_AddItem> subAttrList = new List<UGUI_Attr_AddItem>();
		List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();

		/// <summary>
		/// Row wrappers of the hero list; OnClickItemIcon calls SetSelected on each one.
		/// </summary>
		private List<UGUI_DS_buddyChooseItem> buddyList = new List<UGUI_DS_buddyChooseItem>();

		/// <summary>
		/// Template id of the selected hero, 0 for none; it survives refreshes while that hero
		/// stays in the filtered list.
		/// </summary>
		int curTemplateId = 0;

		/// <summary>
		/// true sorts highest first and false reverses that; it also flips the sort button
		/// vertically.
		/// </summary>
		bool bRightOrder = true;
		
		public override bool Create()
		{
			return OnCreate();
		}
		
		public override void Show(object arg = null)
		{
			base.Show(arg);

			object[] parms = arg as object[];

			// Only the second element is read; a shorter or non-array argument keeps the
			// previously selected item.
			if(parms != null && parms.Length > 1)
			{
				curSelecteItem = parms[1] as protocol.Item;

				// A nonzero result means the item is already fitted, so that hero starts as the
				// selection.
				ulong buddyId = GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(curSelecteItem.guid);
				if(buddyId != 0)
				{
					curTemplateId = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid((long)buddyId).templateId;
				}
			}

			RefreshView();
		}

		public void RefreshView()
		{
			List<TMP_Dropdown.OptionData> optionList = new List<TMP_Dropdown.OptionData>();
			List<string> strList = new List<string>();
			strList.Add("KEY_2030");
			strList.Add("KEY_2031");

			foreach(string iter in strList)
			{
				string sum = "";
				if(GameData.DataLayer.Instance.languageData.GetLanguageTextValue(iter, ref sum))
				{
					var optionData = new TMP_Dropdown.OptionData(sum);
					optionList.Add(optionData);
				}
			}

			// A blank option is appended after the localized ones; a label whose key lookup fails
			// is skipped, which moves later options up by one index.
			TMP_Dropdown.OptionData nullData = new TMP_Dropdown.OptionData("");
			optionList.Add(nullData );

			drop_Dropdown.dropdown.ClearOptions();
			drop_Dropdown.dropdown.options = optionList;
			// Set without notify so On_drop_Dropdown does not fire and rebuild the list a second
			// time.
			drop_Dropdown.dropdown.SetValueWithoutNotify((int)curAssemblyType);

			RefreshBuddyList();

			RefreshDetail();
		}

		void RefreshBuddyList()
		{
			int curSelectedFiveElement = this.curSelectedFiveElement;

			// The full hero entry table; below, it is narrowed to heroes the player owns and then
			// to the element tab.
			var buddyMap = GameData.DataLayer.Instance.entityTempData.GetBuddyJhList();

			//item是否有五行属性
			
			cont_highlight.gameObject.SetActive(curSelectedFiveElement == 0);
			// Exactly one highlight matches the tab; a value outside 0 to 5 would show none.
			cont_highlight_1.gameObject.SetActive(curSelectedFiveElement == 1);
			cont_highlight_2.gameObject.SetActive(curSelectedFiveElement == 2);
			cont_highlight_3.gameObject.SetActive(curSelectedFiveElement == 3);
			cont_highlight_4.gameObject.SetActive(curSelectedFiveElement == 4);
			cont_highlight_5.gameObject.SetActive(curSelectedFiveElement == 5);

			Dictionary<int, GameData.BuddyJH> newMap = new Dictionary<int, GameData.BuddyJH>();
			
			foreach(KeyValuePair<int, GameData.BuddyJH> iter in buddyMap)
			{
				if(!GameModel.ModelLayer.Instance.heroModel.IsOwnHero(iter.Value.templateid))
				{
					continue;
				}
				
				if(curSelectedFiveElement == 0)
				{
					newMap.Add(iter.Key, iter.Value);
				}
				else
				{
					// The template is cast to EntityTplData and its nFiveElements is compared with
					// the tab number.
					var heroTempData = GameData.DataLayer.Instance.entityTempData.GetheroTempData(iter.Value.templateid) as GameData.EntityTplData;
					
					if(heroTempData.nFiveElements == curSelectedFiveElement)
					{
						newMap.Add(iter.Key, iter.Value);
					}
				}
			}

			//排序
			if(newMap.Count > 0)
			{
				cont_right.gameObject.SetActive(true);
				
				// The returned dictionary's insertion order is the display order, and
				// RefreshBuddyList keeps it when filling rows.
				newMap = itemDicOrderByRankType(newMap, curAssemblyType, bRightOrder);

				GameData.BuddyJH curBuddy = null;
				
				// Keep the previous selection if it passed the filter, otherwise fall back to the
				// first row. For example, switching to tab 2 while a tab-1 hero is selected
				// selects the top tab-2 hero.
				if(curTemplateId != 0)
				{
					bool isContain = false;
					foreach(KeyValuePair<int, GameData.BuddyJH> iter in newMap)
					{
						if(iter.Value.templateid == curTemplateId)
						{
							isContain = true;
							curBuddy = iter.Value;
							break;
						}
					}

					if(!isContain)
					{
						curTemplateId = 0;
					}
				}

				if(curTemplateId == 0)
				{
					curBuddy = newMap.First().Value;
				}

				// Clearing first means every row gets a fresh wrapper, created on the child
				// Transform at the same index.
				buddyList.Clear();

				// Content must hold at least newMap.Count children once itemCount is set, since
				// GetChild(index) is called for each entry.
				scv_jiaoseScrollView.itemCount = newMap.Count;
				Transform content = scv_jiaoseScrollView.scrollRect.content;
				int index = 0;
				foreach(KeyValuePair<int, GameData.BuddyJH> iter in newMap)
				{
					Transform ts = content.GetChild(index);
					UGUI_DS_buddyChooseItem item;

					if(buddyList.Count > index)
					{
						item = buddyList[index];
					}
					else
					{
						item= new UGUI_DS_buddyChooseItem();
						buddyList.Add(item);
					}

					item.Create(ts.gameObject);
					item.InitView(iter.Value, this, OnClickItemIcon);

					index++;
				}

				// Selecting from code refreshes the row highlights and the action buttons for the
				// kept or fallback hero.
				OnClickItemIcon(curBuddy);
			}
			else
			{
				// With no matching heroes, OnClickItemIcon is not called, so curTemplateId keeps
				// its old value.
				scv_jiaoseScrollView.itemCount = 0;
				cont_right.gameObject.SetActive(false);
			}

			float scaleY = bRightOrder ? 1 : -1;
			btn_paixv.GetComponent<RectTransform>().localScale = new Vector3(1, scaleY, 1);
		}

		/// <summary>
		/// Comparison for List.Sort that puts higher fight first. For (800, 500) it returns -1, so
		/// 800 sorts ahead. Both heroes are resolved by guid, which relies on every listed hero
		/// being owned, and RefreshBuddyList's filter ensures that.
		/// </summary>
		int SortTargetListByFight(GameData.BuddyJH data1, GameData.BuddyJH data2)
		{
			var heroGuid1 = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(data1.templateid);
			var fight1 = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid(heroGuid1).fight;

			var heroGuid2 = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(data2.templateid);
			var fight2 = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid(heroGuid2).fight;
			
			if (fight1 < fight2)
			{
				return 1;
			}
			else if (fight1 > fight2) {
				return -1;
			}
			else
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Same descending rule on the table grade: grade 5 sorts before grade 3.
		/// </summary>
		int SortTargetListByQuality(GameData.BuddyJH data1, GameData.BuddyJH data2)
		{
			if (data1.grade < data2.grade)
			{
				return 1;
			}
			else if (data1.grade > data2.grade) {
				return -1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Stable partition: heroes found in the layout at CurrentMatrixIndex come first and the
		/// rest after, and each group keeps the order it had.
		/// </summary>
		List<GameData.BuddyJH> SortTargetListByMatrix(List<GameData.BuddyJH> list)
		{
			List<GameData.BuddyJH> iconList1 = new List<GameData.BuddyJH>();
			List<GameData.BuddyJH> iconList2 = new List<GameData.BuddyJH>();
			
			for(int i = 0; i < list.Count; ++i)
			{
				// A non-null lookup of the template in the current matrix index counts as placed.
				bool isMatrix = ModelLayer.Instance.heroLayOut.GetLiteInfoIndex(
					                ModelLayer.Instance.heroLayOut.CurrentMatrixIndex,
					                list[i].templateid) != null;
				
				if(isMatrix)
				{
					iconList1.Add(list[i]);
				}
				else
				{
					iconList2.Add(list[i]);
				}
			}
			
			iconList1.AddRange(iconList2);

			return iconList1;
		}

		/// <summary>
		/// Builds a new dictionary keyed by templateid whose insertion order is the display order;
		/// the original keys are dropped. A type other than the two handled keeps table order.
		/// Reversal happens before partitioning, so placed heroes stay on top in both directions.
		/// For example, fights 900 unplaced, 700 placed and 300 placed become 700, 300, 900
		/// descending and 300, 700, 900 ascending.
		/// </summary>
		Dictionary<int, GameData.BuddyJH> itemDicOrderByRankType(Dictionary<int, GameData.BuddyJH> dic, demonSpiritAssemblyType type, bool bRightOrder)
		{
			Dictionary<int, GameData.BuddyJH> tempDic = new Dictionary<int, GameData.BuddyJH>();
			var list = dic.Values.ToList();
			switch((demonSpiritAssemblyType)type)
			{
				case demonSpiritAssemblyType.demonSpiritAssemblyType_quality:
					// List.Sort is unstable, so equal grades or fights may come out in any order.
					list.Sort(SortTargetListByQuality);
					break;
				case demonSpiritAssemblyType.demonSpiritAssemblyType_fight:
					list.Sort(SortTargetListByFight);
					break;
			}

			if(!bRightOrder)
			{
				list.Reverse();
			}

			list = SortTargetListByMatrix(list);
			
			foreach(var iter in list)
			{
				// Add throws if two entries share a templateid.
				tempDic.Add(iter.templateid, iter);
			}
			return tempDic;
		}

		/// <summary>
		/// Called by a row click and by RefreshBuddyList; it records the hero, marks its row
		/// selected and picks which action buttons show.
		/// </summary>
		public void OnClickItemIcon(GameData.BuddyJH data)
		{
			curTemplateId = data.templateid;

			foreach(var iter in buddyList)
			{
				iter.SetSelected(data);
			}

			long heroGuid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(curTemplateId);

			//当前侠客是否有妖灵
			Dictionary<UInt64, protocol.Item> demonMap = bagModelData.GetDemonSpiritDic();
			protocol.Item findItem = null;
			// Takes the first bag demon spirit fitted to this hero, if any.
			foreach(var iter in demonMap)
			{
				if(iter.Value.demon != null && 
				   (long)GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(iter.Value.guid) == heroGuid)
				{
					findItem = iter.Value;
					break;
				}
			}

			ulong buddyGuid = GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(curSelecteItem.guid);

			// If the shown item is fitted somewhere and the chosen hero has one fitted, zhuangpei
			// is hidden, and duibi and tihuan show only when those are different heroes; otherwise
			// only zhuangpei shows. For example, with the item on hero A: a fitted hero B gives
			// duibi and tihuan, while an empty hero B gives zhuangpei.
			if(buddyGuid != 0 && findItem != null)
			{
				btn_BTN_zhuangpei.gameObject.SetActive(false);

				if((long)buddyGuid != heroGuid)
				{
					btn_BTN_duibi.gameObject.SetActive(true);
					btn_BTN_tihuan.gameObject.SetActive(true);
				}
				else
				{
					btn_BTN_duibi.gameObject.SetActive(false);
					btn_BTN_tihuan.gameObject.SetActive(false);
				}
			}
			else
			{
				btn_BTN_zhuangpei.gameObject.SetActive(true);
				btn_BTN_duibi.gameObject.SetActive(false);
				btn_BTN_tihuan.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Fills the detail pane from curSelecteItem and the item tables only, independent of the
		/// hero selection, which is why only RefreshView calls it.
		/// </summary>
		void RefreshDetail()
		{
			//装备
			Tableload.StrucCTblItem itemData = tablemgr.Instance.g_oTblItem.Get(curSelecteItem.item_id);
			//品质
			SetSprite(img_cmn_xinxi_pinzhi_di03, "ugui_demonspirit_atlas", $"cmn_xinxi_pinzhi_di0{itemData.m_nQuality}");
			
			//icon
			string sprite = UEItemIcon.GetAtlasNameByType(itemData.m_nType);
			
			SetSprite(img_icon_yaoling_shui_03_size60, sprite, $"UI_{itemData.m_strIcon}");

			//element
			var iconEid = (GameData.FiveElements)tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id).m_nElements;
			SetSprite(img_cmn_icon_mu01_size60, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(iconEid));
			
			//星级
			txt_xingji_h44_t1.text = curSelecteItem.demon.star.ToString();
			//等级
			txt_lv_h30_t1.text = string.Format(GameData.PromptData.GetPrompt("LV"), curSelecteItem.demon.level);
			//name
			string value = "";
			GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemData.m_strName, ref value);
			txt_name_h38_t1.text = value;
			//hero
			ulong buddyGuid = GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(curSelecteItem.guid);
			// When the item is not fitted, the hero node is hidden and its icon called with
			// Show(0, 0); when fitted, the owning hero's icon is shown with ShowStar(0).
			if(buddyGuid == 0)
			{
				cont_relaNode.gameObject.SetActive(false);
				UEHeroIcon heroIcon = new UEHeroIcon(cont_relaNode.gameObject);
				heroIcon.Show(0, 0);
			}
			else
			{
				cont_relaNode.gameObject.SetActive(true);
				UEHeroIcon heroIcon = new UEHeroIcon(cont_relaNode.gameObject);
				GameModel.HeroAttr selectHeroAttr = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid((long)buddyGuid);
				heroIcon.Show(selectHeroAttr.templateId);
				heroIcon.ShowStar(0);
			}
			
			//主属性词条
			if(curSelecteItem.demon.main_attrs != null && curSelecteItem.demon.main_attrs.Count > 0)
			{
				cont_Attr_AddItem_base.gameObject.SetActive(true);

				if(mainAttrViewItem == null)
				{
					mainAttrViewItem = new UGUI_Attr_AddItem();
				}

				mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
				mainAttrViewItem.InitView(curSelecteItem.demon.main_attrs[0].id, curSelecteItem.demon.main_attrs[0].value, 0, this, 229, 50);
			}
			else
			{
				cont_Attr_AddItem_base.gameObject.SetActive(false);
			}
			
			//副词条
			if(curSelecteItem.demon.sub_attrs != null && curSelecteItem.demon.sub_attrs.Count > 0)
			{
				// Unlike the hero list, subAttrList is not cleared, so wrappers from earlier
				// refreshes are reused by index and only extra rows create new ones.
				cont_fushuxingScrollView.itemCount = curSelecteItem.demon.sub_attrs.Count;
				Transform content = cont_fushuxingScrollView.scrollRect.content;
				int index = 0;
				foreach(var iter in  curSelecteItem.demon.sub_attrs)
				{
					Transform ts = content.GetChild(index);
					
					UGUI_Attr_AddItem item;

					if(subAttrList.Count > index)
					{
						item = subAttrList[index];
					}
					else
					{
						item = new UGUI_Attr_AddItem();
						subAttrList.Add(item);
					}

					item.Create(ts.gameObject);
					
					int curAttrId = curSelecteItem.demon.sub_attrs[index].id;
					int curValue = curSelecteItem.demon.sub_attrs[index].value;
					item.InitView(curAttrId, curValue, 0, this, 229, 50);

					index++;
				}
			}
			else
			{
				cont_fushuxingScrollView.itemCount = 0;
			}
			
			// Each star row is marked reached when its m_nStar is at most the item's star, e.g.
			// star 3 reaches rows 1 to 3. Add throws if the table repeats a star.
			List<Tableload.StrucCTblDemonStar> starStcInfo = tablemgr.Instance.g_oTblDemonStar.Get(curSelecteItem.item_id);
			Dictionary<int /*star*/, string /*effect*/> starString = new Dictionary<int, string>();
			var starStateDic = new Dictionary<int, bool>();
			int maxStar = 0;
			
			foreach(var info in starStcInfo)
			{
				if(info.m_nStar <= curSelecteItem.demon.star)
				{
					starStateDic.Add(info.m_nStar, true);
				}
				else
				{
					starStateDic.Add(info.m_nStar, false);
				}
				
				// Only effects whose first '|' segment splits into exactly two ';' parts are
				// listed: '12;40|...' yields attribute id 12 and value 40.
				if(!string.IsNullOrEmpty(info.m_strEffect) && info.m_strEffect.Split('|')[0].Split(';').Length == 2)
				{
					starString.Add(info.m_nStar, info.m_strEffect);
				}
				
				if(maxStar < info.m_nStar)
				{
					maxStar = info.m_nStar;
				}
			}
			
			// Rows follow the table order of the kept effects, and int.Parse throws on a
			// non-numeric part.
			cont_shuxingScrollView.itemCount = starString.Count;
			Transform ct = cont_shuxingScrollView.scrollRect.content;
			int starIndex = 0;
			foreach(var item in starString)
			{
				Transform ts = ct.GetChild(starIndex);
				UGUI_Attr_starItem view;

				if(starAttrList.Count > starIndex)
				{
					view = starAttrList[starIndex];
				}
				else
				{
					view = new UGUI_Attr_starItem();
					starAttrList.Add(view);
				}

				view.Create(ts.gameObject);
				int curStar = item.Key;
				var effectStr = item.Value.Split('|')[0].Split(';');
				int id = int.Parse(effectStr[0]);
				int effectValue = effectStr.Length > 1 ? int.Parse(effectStr[1]) : 0;
				bool isActive = starStateDic.ContainsKey(curStar) ? starStateDic[curStar] : false; 

				view.InitView(id, effectValue, curStar, this, isActive);

				starIndex++;
			}
		}

		public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}

		public override void Hide()
		{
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


		/// <summary>
		/// Shorthand for the model layer's bag data, read again on each access.
		/// </summary>
		private BagData bagModelData
		{
			get
			{
				return GameModel.ModelLayer.Instance.bagModelData;
			}
		}

		/// <summary>
		/// Broadcasts the scene-load finish first, then asks for this panel's controller to be
		/// hidden.
		/// </summary>
		public override void On_ClickBtn_back(GameObject btnGo)
		{
			base.On_ClickBtn_back(btnGo);
			Global.Messenger.Broadcast(DgMsgID.CheckLoadScene_Finish);
			Global.Messenger.Broadcast<string>(DgMsgID.hide_ui, "UGUI_demonSpirit_assemblyCtrl");
		}

		/// <summary>
		/// Opens the compare panel with the shown item first and the chosen hero's fitted item
		/// second; it does nothing if that hero has none.
		/// </summary>
		public override void On_ClickBtn_BTN_duibi(GameObject btnGo)
		{
			base.On_ClickBtn_BTN_duibi(btnGo);

			long heroGuid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(curTemplateId);

			//当前侠客的妖灵
			Dictionary<UInt64, protocol.Item> demonMap = bagModelData.GetDemonSpiritDic();
			protocol.Item findItem = null;
			foreach(var iter in demonMap)
			{
				if(iter.Value.demon != null && 
				   (long)GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(iter.Value.guid) == heroGuid)
				{
					findItem = iter.Value;
					break;
				}
			}

			if(findItem == null)
			{
				return;
			}
			
			Global.Messenger.Broadcast<string, object>(DgMsgID.show_ui, "UGUI_demonSpirit_compareCtrl", new object[]{curSelecteItem, findItem});
		}

		/// <summary>
		/// Passes the item guid and the chosen hero's guid to the controller; m_ctrl is expected to
		/// be a UGUI_demonSpirit_assemblyCtrl.
		/// </summary>
		public override void On_ClickBtn_BTN_tihuan(GameObject btnGo)
		{
			base.On_ClickBtn_BTN_tihuan(btnGo);

			long heroGuid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(curTemplateId);
			(m_ctrl as UGUI_demonSpirit_assemblyCtrl).ReplaceDemonSpirit(curSelecteItem.guid, heroGuid);
		}

		/// <summary>
		/// Same guids as the tihuan handler, sent to AssemblyDemonSpirit instead.
		/// </summary>
		public override void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
		{
			base.On_ClickBtn_BTN_zhuangpei(btnGo);
			
			long heroGuid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(curTemplateId);
			(m_ctrl as UGUI_demonSpirit_assemblyCtrl).AssemblyDemonSpirit(curSelecteItem.guid, heroGuid);
		}

		/// <summary>
		/// The dropdown index becomes the sort type; only the hero list is rebuilt, since the
		/// detail pane does not depend on sorting.
		/// </summary>
		public override void On_drop_Dropdown(int level)
		{
			base.On_drop_Dropdown(level);

			curAssemblyType = (demonSpiritAssemblyType)level;

			RefreshBuddyList();
		}

		/// <summary>
		/// Flips the direction; the selected hero is kept because it is still listed.
		/// </summary>
		public override void On_ClickBtn_paixv(GameObject btnGo)
		{
			base.On_ClickBtn_paixv(btnGo);
			bRightOrder = !bRightOrder;
			float scaleY = bRightOrder ? 1 : -1;

			btn_paixv.GetComponent<RectTransform>().localScale = new Vector3(1, scaleY, 1);

			RefreshBuddyList();
		}

		/// <summary>
		/// Tab 0 clears the element filter; the _1 to _5 handlers below set filters 1 to 5 the same
		/// way.
		/// </summary>
		public override void On_ClickBtn_weixuanzhong(GameObject btnGo)
		{
			base.On_ClickBtn_weixuanzhong(btnGo);
			curSelectedFiveElement = 0;
			RefreshBuddyList();
		}

		public override void On_ClickBtn_weixuanzhong_1(GameObject btnGo)
		{
			base.On_ClickBtn_weixuanzhong_1(btnGo);
			curSelectedFiveElement = 1;
			RefreshBuddyList();
		}

		public override void On_ClickBtn_weixuanzhong_2(GameObject btnGo)
		{
			base.On_ClickBtn_weixuanzhong_2(btnGo);
			curSelectedFiveElement = 2;
			RefreshBuddyList();
		}

		public override void On_ClickBtn_weixuanzhong_3(GameObject btnGo)
		{
			base.On_ClickBtn_weixuanzhong_3(btnGo);
			curSelectedFiveElement = 3;
			RefreshBuddyList();
		}

		public override void On_ClickBtn_weixuanzhong_4(GameObject btnGo)
		{
			base.On_ClickBtn_weixuanzhong_4(btnGo);
			curSelectedFiveElement = 4;
			RefreshBuddyList();
		}

		public override void On_ClickBtn_weixuanzhong_5(GameObject btnGo)
		{
			base.On_ClickBtn_weixuanzhong_5(btnGo);
			curSelectedFiveElement = 5;
			RefreshBuddyList();
		}
	}
}
