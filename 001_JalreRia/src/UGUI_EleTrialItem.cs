/*
 * Drives one entry tile on the element trial screen. The parent view builds it around a scene
 * object and later calls SetView with an element and the current day. SetView reads that element's
 * open weekdays from the trial model, shows or hides a lock icon and mask, writes a localized list
 * of open days when the element is closed, and sets the entry image through the parent. The click
 * handler relies on the element, day and open days that SetView stored: it either broadcasts a
 * closed-day tip or opens the element's trial view.
 */
using GameData;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_EleTrialItem : UE_elements
    {
        UGUI_fiveEleTrialView m_parent;

        public UGUI_EleTrialItem(GameObject obj,UGUI_fiveEleTrialView parent)
        {
            // Create binds the tile's widgets to the passed object, and the parent kept here is
            // used later by SetView to set the entry image.
            Create(obj);
            m_parent = parent;
        }
        /// <summary>
        /// 元素开放时间
        /// </summary>
        List<int> m_openWeekDays;
        /// <summary>
        /// 当前天
        /// </summary>
        int m_day;
        /// <summary>
        /// The element from the last full SetView call, passed to the trial view when the tile is
        /// clicked.
        /// </summary>
        FiveElements m_fiveEle;

        public void SetView(FiveElements ele, int day_id)
        {
            // An element with no entry in the model's open-day map returns at once, so the fields
            // and visuals from any earlier call stay as they were.
            if (!GameModel.ModelLayer.Instance.fiveTrialModel.EleOpen().ContainsKey(ele))
                return;
            m_fiveEle = ele;
            m_day = day_id;
            m_openWeekDays = GameModel.ModelLayer.Instance.fiveTrialModel.EleOpen()[ele];
            // Open today: the lock icon and mask are hidden and the open-day text is not
            // rewritten.
            if (m_openWeekDays.Contains(m_day))
            {
                img_cmn_icon_suo_di01.Visible(false);
                img_shilian_mask.Visible(false);
            }
            else
            {
                img_shilian_mask.Visible(true);
                img_cmn_icon_suo_di01.Visible(true);
                // The text joins the localized day names in list order. For open days [1, 3] it is
                // the Monday text, then "、", then the Wednesday text with the open-suffix text
                // right after it. An empty list leaves an empty string.
                string wateS = string.Empty;
                //设置开放时间
                for(int i = 0; i < m_openWeekDays.Count; ++i)
                {
                    var key = GetLanStr(m_openWeekDays[i]);
                    string time = string.Empty;
                    if (i == m_openWeekDays.Count - 1)
                    {
                        time = string.Format("{0}{1}", DataLayer.Instance.languageData.GetLanguageText(key), DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Open_Desc"));
                    }
                    else
                    {
                        time = string.Format("{0}、", DataLayer.Instance.languageData.GetLanguageText(key));
                    }
                        wateS += time;
                }
                txt_tishi_h30_t1.text = wateS;
            }
            // Runs whether or not the element is open, so the entry image always matches the
            // element passed in.
            m_parent.SetLanguageSprite(img_rukou, "nobattle", GetEleTrial(ele));
        }

        string GetEleTrial(FiveElements ele)
        {
            // Maps the element to its entry sprite name, and any value not listed falls back to
            // the gold sprite.
            switch (ele)
            {
                case FiveElements.GoldElement:
                    return "trial_gold";
                case FiveElements.WoodElement:
                    return "trial_wood";
                case FiveElements.WaterElement:
                    return "trial_water";
                case FiveElements.FireElement:
                    return "trial_fire";
                case FiveElements.EarthElement:
                    return "trial_earth";
                default:
                    return "trial_gold";

            }
        }
        /// <summary>
        /// 根据开放日获取显示
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        string GetLanStr(int day)
        {
            // Day numbers 1 to 7 map to Monday through Sunday keys, and any other number falls
            // back to the Monday key.
            switch (day)
            {
                case 1:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Monday_Desc";
                case 2:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Tuesday_Desc";
                case 3:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Wednesday_Desc";
                case 4:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Thursday_Desc";
                case 5:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Friday_Desc";
                case 6:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Saturday_Desc";
                case 7:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Sunday_Desc";
                default:
                    return "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Monday_Desc";

            }
        }

        public override void On_ClickBtn_shilian(GameObject btnGo)
        {
            // The check uses the open days and day stored by the last SetView, so a closed element
            // shows the localized error tip instead of opening.
            if (!m_openWeekDays.Contains(m_day))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.UIBROAD, "UGUI_Prompt_TipsCtrl", DataLayer.Instance.languageData.GetLanguageText("key_error_2402_describe"));
                return;
            }
            UGUI_eleTrialCtrl.Instance.OnOpenEleTrialView(m_fiveEle);
        }
    }
}
