/*
 * One day tab in a list of day entries. InitView fills both labels with the localized
 * "HowManyDays" text for its day, shows the lock icon when bLock is set and hides the red dot. The
 * owner then calls SetItemSelected and SetItemRedPoint with a day number, and each item reacts to
 * the match with its own day. Clicking the title reports the item's day through the callback
 * passed to InitView.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// 任务列表的项列表
    /// </summary>
    public class UGUI_ActivityTemp_DailyItem : UE_ActivityTemp_DailyItem_base
    {
        private UGUIBase parentView;
        private int CurDay = 1;
        private Action<int> CurCallback;

		public override void SetObjUI(GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

        public void InitView(int day, bool bLock, UGUIBase view, Action<int> callback)
        {
            CurCallback = callback;

            this.CurDay = day;
            this.txt_Text.text = string.Format(PromptData.GetPrompt("HowManyDays"), day);
            this.txt_title_h34_t5.text = string.Format(PromptData.GetPrompt("HowManyDays"), day);
            img_cmn_icon_suo02_size45.gameObject.SetActive(bLock);
            img_cmn_hongdian.gameObject.SetActive(false);
        }

        public void SetItemSelected(int selectedDay)
        {
            // Items whose day differs switch their highlight off, so calling this on every item
            // leaves only the matching ones highlighted.
            if (CurDay == selectedDay)
            {
                cont_title_highlight.gameObject.SetActive(true);
            }
            else
            {
                cont_title_highlight.gameObject.SetActive(false);
            }
        }

        public void SetItemRedPoint(int selectedDay, bool bRed)
        {
            // Unlike SetItemSelected, items whose day differs keep their current red dot state.
            if (CurDay == selectedDay)
            {
                img_cmn_hongdian.gameObject.SetActive(bRed);
            }
        }

        public override void On_ClickBtn_title(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_title(btnGo);
            // Without a callback the click does nothing beyond the base handler.
            if (CurCallback != null)
            {
                CurCallback.Invoke(CurDay);
            }
        }
    }

}
