/*
 * Fills one spell category tab. The same name is written to both state labels. If a condition is
 * given, a red point under "Spell" is registered with keyStr and refreshed. A click reports the
 * tab's spell type. SetItemShow shows the highlight instead of the normal button only for a
 * matching type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_spell_chooseBtnItem : UE_ugui_common_chooseBtn
	{
		private System.Action<SpellType> callback;

		private SpellTypeInfo itemData;

		private RedPointNode node;

		public override void SetObjUI(UnityEngine.GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(SpellTypeInfo data, string keyStr, RedPointCondition condition, UGUIBase view,
			System.Action<SpellType> selectedEvent)
		{
			if (null != con_hongdian)
			{
				con_hongdian.Visible(false);

				// Without a condition, no red point is registered and the marker stays hidden.
				if (null != condition)
				{
					node = RedPointManager.Instance()
						.InsertRedPoint("Spell", keyStr, con_hongdian.gameObject, condition);

					node.Refresh();
				}
			}

			itemData = data;
			txt_text.transform.GetComponent<UGUITMPHDLabel>().text = itemData.spellKeyName;

			txt_text1.transform.GetComponent<UGUITMPHDLabel>().text = itemData.spellKeyName;

			callback = selectedEvent;
		}

		public override void On_ClickBtn_normal(GameObject btnGo)
		{
			base.On_ClickBtn_normal(btnGo);
			// Passes the spell type stored by InitView to the selection callback.
			callback(itemData.spellType);
		}

		public void SetItemShow(SpellType type)
		{
			if (type == itemData.spellType)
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
