/*
 * Fills one player-info setting tab. The setting name is written to both state labels. A click
 * reports the tab's setting type with false. SetItemShow highlights the tab only when the passed
 * type matches its own.
 */
using System;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_playerInfo_settingChooseItem : UE_playerInfo_settingChooseItem_base
	{
		private System.Action<playerInfo_setting, bool> callback;

		private playerInfoSettingItem itemData;

		public override void SetObjUI(UnityEngine.GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(playerInfoSettingItem data, UGUIBase view,
			System.Action<playerInfo_setting, bool> selectedEvent)
		{
			itemData = data;
			txt_fenlei_name_h34_t3.transform.GetComponent<UGUITMPHDLabel>().text = itemData.settingName;
			txt_fenlei_name_h34_t3_1.transform.GetComponent<UGUITMPHDLabel>().text = itemData.settingName;
			callback = selectedEvent;
		}

		public override void On_ClickBtn_cmn_btn_left_choose02(GameObject btnGo)
		{
			base.On_ClickBtn_cmn_btn_left_choose02(btnGo);
			// This click always passes false as the second argument.
			callback(itemData.settingType, false);
		}

		/// <summary>
		/// Shows the highlight and hides the button on a match; a non-match restores the button.
		/// </summary>
		public void SetItemShow(playerInfo_setting type)
		{
			if (type == itemData.settingType)
			{
				btn_cmn_btn_left_choose02.gameObject.SetActive(false);
				cont_fenlei_name_highlight.gameObject.SetActive(true);
			}
			else
			{
				btn_cmn_btn_left_choose02.gameObject.SetActive(true);
				cont_fenlei_name_highlight.gameObject.SetActive(false);
			}
		}
	}
}
