/*
 * Fills one demon-spirit category tab. The same name is written to the labels of both states. If a
 * condition is given, a red point under "DemonSpirit" is registered with keyStr. A click reports
 * the tab's type. SetItemShow shows the highlight and hides the normal button only when the passed
 * type equals this tab's type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_demonSpirit_chooseBtnItem : UE_ugui_common_chooseBtn
	{
		private System.Action<DemonSpiritType> callback;

		private DemonSpiritTypeInfo itemData;

		private RedPointNode node;

		public override void SetObjUI(UnityEngine.GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(DemonSpiritTypeInfo data, string keyStr, RedPointCondition condition, UGUIBase view,
			System.Action<DemonSpiritType> selectedEvent)
		{
			if (null != con_hongdian)
			{
				con_hongdian.Visible(false);

				// Without a condition, no red point is registered and the marker stays hidden.
				if (null != condition)
				{
					node = RedPointManager.Instance()
						.InsertRedPoint("DemonSpirit", keyStr, con_hongdian.gameObject, condition);

					if (null != node)
					{
						node.Refresh();
					}
				}
			}

			itemData = data;
			txt_text.transform.GetComponent<UGUITMPHDLabel>().text = itemData.DemonSpiritKeyName;

			txt_text1.transform.GetComponent<UGUITMPHDLabel>().text = itemData.DemonSpiritKeyName;

			callback = selectedEvent;
		}

		public override void On_ClickBtn_normal(GameObject btnGo)
		{
			base.On_ClickBtn_normal(btnGo);
			// Reports the type stored by InitView, so InitView must run before any click.
			callback(itemData.demonSpiritType);
		}

		public void SetItemShow(DemonSpiritType type)
		{
			if (type == itemData.demonSpiritType)
			{
				btn_normal.gameObject.SetActive(false);
				con_highlight.gameObject.SetActive(true);
			}
			else
			{
				btn_normal.gameObject.SetActive(true);
				con_highlight.gameObject.SetActive(false);
			}
		}
	}
}
