/*
 * Fills one list cell for a demon-spirit item. InitView stores the item and two callbacks,
 * attaches a red-point marker keyed by the item's guid, and sets the quality frame, icon, element
 * icon, star, level, name and buddy slot from the item and game tables. Clicking the quality frame
 * reports the item through the selection callback. The add action of an empty buddy slot reports
 * it through the assembly callback. SetSelected reads curItem, so InitView must run first.
 */
using GameData;
using GameModel;
using protocol;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_demonSpiritItem : UE_demonSpiritItem_base
	{
		private Action<Item> callback;

		private System.Action<Item> AddEnent;

		private Item curItem;

		private RedPointNode node;

		private RedPointCondition condition;

		public override void SetObjUI(UnityEngine.GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(Item itemData, int index, UGUIBase view, Action<Item> selectedEvent, Action<Item> AssemblyEvent)
		{
			callback = selectedEvent;
			AddEnent = AssemblyEvent;
			curItem = itemData;

			if (null != con_hongdian)
			{
				con_hongdian.Visible(false);

				// The condition object is created once and then reused on later InitView calls;
				// only its guid is changed, so a re-used cell keeps one condition.
				if (null == condition)
				{
					condition = new DemonSpiritItemAssemblyCondition(itemData.guid,
						(int) FunctionTypeName.FUNC_ACTORSET);
				}
				else
				{
					(condition as DemonSpiritItemAssemblyCondition).curGuid = itemData.guid;
				}

				// The parent key joins RPK.DemonSpirit and RPK.Assembly with a dot, and the item
				// guid is the child key.
				node = RedPointManager.Instance()
					.InsertRedPoint(string.Format("{0}.{1}", RPK.DemonSpirit, RPK.Assembly),
						itemData.guid.ToString(),
						con_hongdian.gameObject, condition);

				if (null != node)
				{
					node.Refresh();
				}
			}

			Tableload.StrucCTblItem tblItem = tablemgr.Instance.g_oTblItem.Get(itemData.item_id);
			// The quality number is appended to the sprite name, e.g. quality 3 gives
			// "cmn_xinxi_pinzhi_di03".
			view.SetSprite(btn_cmn_xinxi_pinzhi_di03.GetComponent<Image>(), "ugui_demonspirit_atlas",
				string.Format("cmn_xinxi_pinzhi_di0{0}", tblItem.m_nQuality));
			string atlasName = JalreRia.UEItemIcon.GetAtlasNameByType(tblItem.m_nType);
			view.SetSprite(img_icon_yaoling_shui_03_size40, atlasName, string.Format("UI_{0}", tblItem.m_strIcon));
			// The element is read from the demon table using the same item_id as the item table,
			// then cast to FiveElements.
			GameData.FiveElements ftype = (GameData.FiveElements) tablemgr.Instance.g_oTblDemon.Get(itemData.item_id)
				.m_nElements;
			view.SetSprite(img_cmn_icon_shui01_size40, GlobeVar.UICOMMONATLAS,
				JalreRia.IconPluginView.GetUGUIFiveElementSpName(ftype));


			txt_xingji_h34_t1.text = itemData.demon.star.ToString();
			txt_lv_h22_t1.text = string.Format(GameData.PromptData.GetPrompt("LV"), itemData.demon.level);

			string name = "";
			GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tblItem.m_strName, ref name);
			txt_name_h30_t1.text = name;


			ulong buddyGuid =
				ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(itemData.guid);
			// A buddy guid of 0 is treated as no buddy, and the icon's add-click action is hooked
			// to OnAssemblyEvent.
			if (buddyGuid == 0)
			{
				cont_buddyNode.gameObject.SetActive(true);
				UEHeroIcon heroIcon = new UEHeroIcon(cont_buddyNode.gameObject);
				heroIcon.Show(0, index);
				heroIcon.OnAddClickAction = OnAssemblyEvent;
			}
			else
			{
				cont_buddyNode.gameObject.SetActive(true);
				UEHeroIcon heroIcon = new UEHeroIcon(cont_buddyNode.gameObject);
				{
					// The guid is cast to long for the hero lookup, and the icon shows that hero's
					// template with star count 0.
					HeroAttr hero = ModelLayer.Instance.heroModel.FindHeroByGuid((long) buddyGuid);
					heroIcon.Show(hero.templateId);
					heroIcon.ShowStar(0);
				}
			}
		}

		/// <summary>
		/// The id from the icon is ignored; the cell always reports its own item.
		/// </summary>
		private void OnAssemblyEvent(int id)
		{
			if (null != AddEnent)
			{
				AddEnent(curItem);
			}
		}

		public void SetSelected(Item data)
		{
			if (null == cont_selectedNode)
			{
				return;
			}

			// Items are matched by guid, not by reference.
			if (curItem.guid == data.guid)
			{
				cont_selectedNode.gameObject.SetActive(true);
			}
			else
			{
				cont_selectedNode.gameObject.SetActive(false);
			}
		}

		public override void On_ClickBtn_cmn_xinxi_pinzhi_di03(UnityEngine.GameObject go)
		{
			base.On_ClickBtn_cmn_xinxi_pinzhi_di03(go);
			// Runs after the base handler and passes this cell's item to the selection callback
			// given in InitView.
			callback(curItem);
		}
	}
}
