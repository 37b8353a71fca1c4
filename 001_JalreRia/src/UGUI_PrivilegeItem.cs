/*
 * Fills a privilege item from the VIP privilege table row for a given type and, on click, turns
 * that row's system parameter into a jump. InitView must run before any click, because it stores
 * the type that the click handler looks up again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq;
using Object = UnityEngine.Object;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
	public class UGUI_PrivilegeItem : UE_PrivilegeItem_base
	{
		private int vipCardRewardType;
		private int vipCardRewardTimes;
		private UGUIBase parentView;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(int type, int times, UGUIBase view)
		{
			vipCardRewardType = type;
			vipCardRewardTimes = times;
			parentView = view;

			// When the row is missing, both texts fall back to strings built from the type number.
			// A found row writes through the UGUITMPHDLabel component instead.
			Tableload.StrucCTblVIPPrivilegeInfo privilege = tablemgr.Instance.g_oTblVIPPrivilegeInfo.Get(vipCardRewardType);
			if (privilege != null)
			{
				txt_title_h38_t5.GetComponent<UGUITMPHDLabel>().text = privilege.m_strtitle;
				txt_renwuneirong_h30_t5.GetComponent<UGUITMPHDLabel>().text = privilege.m_strdesc;
			}
			else
			{
				txt_title_h38_t5.text = string.Format("标题{0}", vipCardRewardType.ToString());
				txt_renwuneirong_h30_t5.text = string.Format("描述{0}", vipCardRewardType.ToString());
			}

			string spriteName = "icon_jingji_01";
			// The default sprite is kept when the row is missing or its icon name is empty.
			if (privilege != null && !string.IsNullOrEmpty(privilege.m_striconName))
			{
				spriteName = privilege.m_striconName;
			}
			view.SetSprite(img_icon_jingji_01, "ugui_monthcard_atlas", spriteName, false);

			// The reward scroll view and the divider are always hidden here.
			cont_jiangli_xinxiScrollView.gameObject.SetActive(false);
			img_line_shu.gameObject.SetActive(false);
		}

		public override void On_ClickBtn_cmn_panel_list01(GameObject btnGo)
		{
			base.On_ClickBtn_cmn_panel_list01(btnGo);
			Tableload.StrucCTblVIPPrivilegeInfo privilege = tablemgr.Instance.g_oTblVIPPrivilegeInfo.Get(vipCardRewardType);
			if (privilege != null)
			{
				List<int> systemNames = new List<int>();
				// Each ';'-separated entry must parse as an int, or int.Parse throws; for example,
				// "10;3" gives [10, 3].
				string[] systconParam = privilege.m_strsystemParam.Split(';');
				for (int i = 0; i < systconParam.Length; i++)
				{
					systemNames.Add(int.Parse(systconParam[i]));
				}

				// When the first entry is 10, item 2's convert id is appended if that item's type
				// is E_ITEM_POINT or E_ITEM_YUANSHI, so [10, 3] becomes [10, 3, convertId].
				if (int.Parse(systconParam[0]) == 10)
				{
					Tableload.StrucCTblItem itemTable = tablemgr.Instance.g_oTblItem.Get(2);
					if (itemTable.m_nType == (int)GameProtocol.GameConst.ITEM_TYPE.E_ITEM_POINT || itemTable.m_nType == (int)GameProtocol.GameConst.ITEM_TYPE.E_ITEM_YUANSHI)
					{
						systemNames.Add(itemTable.m_nConvertID);
					}
				}
				JumpManager.Instance.JumpToSystem(systemNames.ToArray(), 0, 0);
			}
		}

		public GameModel.VIPData vipData
		{
			get
			{
				return GameModel.ModelLayer.Instance.vipData;
			}
		}
	}
}
