/*
 * Fills one reward item cell from the item table and opens an item tip when the cell is clicked.
 * InitView shows the count text, a quality frame, the item icon and optional overlays. It also
 * stores the item id and count that the click handler later passes on, so it must run before any
 * click. A click builds an ItemData and broadcasts a UI_OPEN message for "UIItemSmallTipCtrl".
 */
using GameData;
using Global;
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_CommonRewardItem : UE_CommonRewardItem_base
	{
		private int curItemId;

		/// <summary>
		/// Stays 1 until InitView sets a count.
		/// </summary>
		private int itemCount = 1;

		public override void SetObjUI(GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		private string GetSpriteNameEle(FiveElements ele)
		{
			// Any element not matched below keeps this metal sprite name.
			string result = "FiveEle_jin_48x48";
			if (ele == FiveElements.EE_Metal)
			{
				result = "FiveEle_jin_48x48";
			}
			else if (ele == FiveElements.EE_Wood)
			{
				result = "FiveEle_mu_48x48";
			}
			else if (ele == FiveElements.EE_Water)
			{
				result = "FiveEle_shui_48x48";
			}
			else if (ele == FiveElements.EE_Fire)
			{
				result = "FiveEle_huo_48x48";
			}
			else if (ele == FiveElements.EE_Earth)
			{
				result = "FiveEle_tu_48x48";
			}
			return result;
		}

		public void InitView(int itemId, int count, UGUIBase view)
		{
			StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(itemId);
			this.curItemId = itemId;
			this.itemCount = count;
			this.txt_shuliang_h30.text = $"x{count}";
			// The quality number is appended to the frame sprite name, so quality 3 gives
			// "cmn_daojukuang3".
			string name = $"cmn_daojukuang{strucCTblItem.m_nQuality}";
			view.SetSprite(this.img_common_daojukuang7.GetComponent<Image>(), "uicommon_atlas", name, false);
			// The atlas is looked up from the item type, while the icon name comes from the table
			// row.
			string atlasNameByType = UEItemIcon.GetAtlasNameByType(strucCTblItem.m_nType);
			view.SetSprite(this.img_itemIcon, atlasNameByType, strucCTblItem.m_strIcon, false);
			if (strucCTblItem.m_nType == 17)
			{
				this.img_suipian.gameObject.SetActive(true);
			}
			else
			{
				this.img_suipian.gameObject.SetActive(false);
			}
			// A nonzero convert ID is used as a hero template id, and that hero's element picks
			// the badge sprite.
			if (strucCTblItem.m_nConvertID != 0)
			{
				this.img_huo.gameObject.SetActive(true);
				HeroTplData heroTempData = DataLayer.Instance.entityTempData.GetheroTempData(strucCTblItem.m_nConvertID);
				string spriteNameEle = GetSpriteNameEle((FiveElements)heroTempData.nFiveElements);
				view.SetSprite(this.img_huo, "uicommon_atlas", spriteNameEle, false);
			}
			else
			{
				this.img_huo.gameObject.SetActive(false);
			}
			// Every call hides this light overlay, whatever the item is.
			this.img_tedingdaoju_light.gameObject.SetActive(false);
		}

		public override void On_ClickBtn_btn(GameObject btnGo)
		{
			base.On_ClickBtn_btn(btnGo);
			this.clickItemEvent(this.curItemId, this.itemCount);
		}

		public void clickItemEvent(int itemId, int count)
		{
			ItemData itemData = new ItemData();
			itemData.m_nItemID = itemId;
			itemData.count = count;
			itemData.UpdateItemData(false);
			// The message content carries the cell's transform and its parent along with the item
			// data.
			ItemParentPos content = default(ItemParentPos);
			content.ItemTran = this.m_objUI.transform;
			content.ItemParent = this.m_objUI.transform.parent;
			content.ParentData = itemData;
			Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UIItemSmallTipCtrl", content);
		}
	}
}
