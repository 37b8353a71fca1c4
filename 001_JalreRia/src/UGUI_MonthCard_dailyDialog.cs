/*
 * Shows the month card daily reward dialog. Show sets a localized title sprite and fills the
 * scroll view with one pooled item icon for each ItemData in the list passed as the first argument
 * element. The claim button asks the controller to send the reward request, and the close button
 * closes the dialog by its controller name.
 */
using System.Collections.Generic;
using GameData;
using ProtoBuf;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_MonthCard_dailyDialog : UE_MonthCard_dailyDialog
	{
		public override bool Create()
		{
			return OnCreate();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			// The dialog content is filled only when a non-empty argument array is passed; its
			// first element is read as a List<ItemData>.
			if (arg is object[] source && source.Length != 0)
			{
				SetLanguageSprite(img_title_txt_cifujiangli, "nobattle", "text_monthcardReward");
				List<ItemData> list = source[0] as List<ItemData>;
				Transform content = cont_jiangli_xinxiScrollView.scrollRect.content;
				for (int i = 0; i < list.Count; i++)
				{
					// Each icon is taken from the pool under the scroll content at scale 1 and
					// then shown with its item.
					UEItemIcon iconInPool = UEItemIcon.GetItemIconInPool(content, new Vector3(1f, 1f, 1f));
					ItemData item = list[i];
					iconInPool.Show(item, true);
				}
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
			Destroy();
		}

		protected override void OnUpdate()
		{
			base.OnUpdate();
		}

		public override void On_ClickBtn_BTN_1st01(GameObject btnGo)
		{
			base.On_ClickBtn_BTN_1st01(btnGo);
			(m_ctrl as UGUI_MonthCard_dailyDialogCtrl).SendGetMonthCardDailyRewardRequest(0);
		}

		public override void On_ClickBtn_guanbi(GameObject btnGo)
		{
			base.On_ClickBtn_guanbi(btnGo);
			Global.Messenger.Broadcast(DgMsgID.MSG_UI_CLOSE, "UGUI_MonthCard_dailyDialogCtrl");
		}
	}
}
