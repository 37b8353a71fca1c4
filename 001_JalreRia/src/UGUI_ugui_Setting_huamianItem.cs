/*
 * Wraps one dropdown row: it shows a title, fills the dropdown with translated option texts and
 * forwards each chosen index to the handler given to InitView. InitView must run first, because
 * RefreshWords reuses the stored item and On_dp_Dropdown needs the handler.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using Global;
using GameData;

namespace JalreRia
{
    public class UGUI_ugui_Setting_huamianItem : UE_ugui_Setting_huamianItem_base
    {
        private gameSettingItem myItem;
        
        private UnityAction<int> dpValueEvent;
        
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public override void Hide()
        {
            base.Hide();
        }
        
        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        
        /// <summary>
        /// Before InitView stores a handler, a selection is dropped.
        /// </summary>
        public override void On_dp_Dropdown(int level)
        {
            if(dpValueEvent != null)
            {
                dpValueEvent(level);
            }
        }
        
        public void InitView(gameSettingItem item, UnityAction<int> eventItem, int defaultValue = 0)
        {
            myItem = item;
            txt_title_h34.GetComponent<UGUITMPHDLabel>().text = item.titleName;
            List<TMPro.TMP_Dropdown.OptionData> list = new List<TMPro.TMP_Dropdown.OptionData>();
            // Keys that the language lookup fails on are left out, so the dropdown can hold fewer
            // options than item.options.
            foreach (string str in item.options)
            {
                string optionstr = "";
                if (languageData.GetLanguageTextValue(str, out optionstr))
                {
                    TMPro.TMP_Dropdown.OptionData optionData = new TMPro.TMP_Dropdown.OptionData(optionstr);
                    list.Add(optionData);
                }
            }
            dp_Dropdown.GetComponent<TMPro.TMP_Dropdown>().options = list;
            // The handler is stored only after the value is set, so a change callback raised by
            // this assignment reaches the previous handler, or none on first use.
            dp_Dropdown.value = defaultValue;
            dpValueEvent = eventItem;
        }

        public void RefreshWords()
        {
            List<TMPro.TMP_Dropdown.OptionData> list = new List<TMPro.TMP_Dropdown.OptionData>();
            foreach (string str in myItem.options)
            {
                string optionstr = "";
                if (languageData.GetLanguageTextValue(str, out optionstr))
                {
                    TMPro.TMP_Dropdown.OptionData optionData = new TMPro.TMP_Dropdown.OptionData(optionstr);
                    list.Add(optionData);
                }
            }
            dp_Dropdown.GetComponent<TMPro.TMP_Dropdown>().options = list;
        }
        
        /// <summary>
        /// When the index is unchanged, only the shown text is redrawn, which picks up labels
        /// replaced by RefreshWords.
        /// </summary>
        public void UpdateValue(int defaultValue)
        {
            if (defaultValue != dp_Dropdown.value)
            {
                dp_Dropdown.value = defaultValue;
            }
            else
            {
                dp_Dropdown.dropdown.RefreshShownValue();
            }
        }
        
        /// <summary>
        /// Read through DataLayer.Instance on every access.
        /// </summary>
        private LanguageData languageData
        {
            get
            {
                return DataLayer.Instance.languageData;
            }
        }
    }
}
