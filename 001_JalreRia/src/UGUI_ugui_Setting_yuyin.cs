/*
 * Drives a language panel with two dropdown rows: the first switches the text language after a
 * confirm dialog, and the second sets the Wwise voice language right away. curLanguageType holds
 * the committed text-language index, and the dialog's cancel path resets the dropdown to it.
 * InitView builds or reuses a row controller for each scroll-view child and seeds each row from
 * the current settings.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_ugui_Setting_yuyin : UE_ugui_Setting_yuyin_base
    {
        /// <summary>
        /// Index of the text language last applied; it is set from the first row in InitView and
        /// after a confirmed switch.
        /// </summary>
        private int curLanguageType;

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
        
        public void defaultEvent(int levelId)
        {
            var evtCmd = new UEGameSettingEventCommand() { eventType = UIGameSettingEventType.GameSetting_Tip };
            evtCmd.Send();
        }

        /// <summary>
        /// Choosing the committed index does nothing, which also keeps the cancel path's reset from
        /// opening the dialog again. Otherwise a tip dialog asks for confirmation, and levelId is
        /// captured for its callbacks.
        /// </summary>
        public void btnEvent1(int levelId)
        {
            if (levelId != curLanguageType)
            {
                string str = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_settings_language_tip", out str);
                Messenger.Broadcast<string, object>(DgMsgID.MSG_CREATE_UI, "UE_Common_tipsDialogCtrl",
                                    new object[] { TipsDialogType.OK_CANCEL,
                                    new TipsDialogUIData(
                                    str,
                                    new Callback(() =>
                                    {
                                        string language = "";
                                        // Only 0 and 1 are mapped; each sets the region code and
                                        // the lower-case language string, and the stored language
                                        // name is then taken from RegionCode.arrLan.
                                        switch(levelId)
                                        {
                                            case 0:
                                                RegionCode.nLan = 1;
                                                language = "zh-hans";
                                                break;
                                            case 1:
                                                RegionCode.nLan = 4;
                                                language = "en";
                                                break;
                                        }
                                        // Applies the choice in turn: region, stored language
                                        // name, config string, app-wide switch broadcast, string
                                        // refresh broadcast and language data reload. It then
                                        // records the new index and sends
                                        // GameSetting_ChangeLanguage.
                                        LanguageRegion.SetCurrentLanguage(RegionCode.nLan);
                                        GameConfig.strLanguage = RegionCode.arrLan[RegionCode.nLan];
                                        Config.LanguageLower = language;
                                        Messenger.Broadcast<string, object>(GMsgID.APP_SWITCH_LANGUAGE, "switchLanguage", GameConfig.strLanguage);
                                        Messenger.Broadcast(DgMsgID.MSG_REFRESH_LANGUAGE_STRING);
                                        languageData.RefreshLanguageData();
                                        curLanguageType = levelId;
                                        new UEGameSettingEventCommand() { eventType = UIGameSettingEventType.GameSetting_ChangeLanguage }.Send();
                                    }),  
                                    new Callback(() =>
                                    {
                                        // Cancel puts the first row back on the committed
                                        // language.
                                        ItemList[0].dp_Dropdown.value = curLanguageType;
                                    }),
                                    PromptData.GetPrompt("TipText"),
                                    false) });
            }
        }
        
        /// <summary>
        /// Applies the voice language with no confirmation; indexes other than 0 and 1 are ignored.
        /// </summary>
        public void btnEvent2(int levelId)
        {
            switch(levelId)
            {
                case 0:
                    WwiseManager.Instance.SetLanguageSetting("Chinese");
                    break;
                case 1:
                    WwiseManager.Instance.SetLanguageSetting("English");
                    break;
            }
        }
        
        /// <summary>
        /// Row controllers kept across InitView calls and reused by index.
        /// </summary>
        private List<UGUI_ugui_Setting_huamianItem> ItemList = new List<UGUI_ugui_Setting_huamianItem>();
        
        /// <summary>
        /// Maps the Wwise language name to a row index: English gives 1, and Chinese or any other
        /// name gives 0.
        /// </summary>
        private int getLanguageSoundSetting()
        {
            var defaultLanguage = WwiseManager.Instance.GetLanguageSetting();
            int index = 0;
            switch (defaultLanguage)
            {
                case "Chinese":
                    index = 0;
                    break;
                case "English":
                    index = 1;
                    break;
                default:
                    index = 0;
                    break;
            }
            return index;
        }
        
        /// <summary>
        /// Maps RegionCode.nLan to a row index: 4 gives 1, and 0, 1 or any other code gives 0.
        /// </summary>
        private int getLanguageWordSetting()
        {
            int index = 0;
            switch (RegionCode.nLan)
            {
                case 0:
                    index = 0;
                    break;
                case 1:
                    index = 0;
                    break;
                case 4:
                    index = 1;
                    break;
            }
            return index;
        }

        private LanguageData languageData
        {
            get
            {
                return DataLayer.Instance.languageData;
            }
        }
        
        public void InitView(UGUIBase view, List<gameSettingItem> lists)
        {
            txt_zhanhu_h38.GetComponent<UGUITMPHDLabel>().text = lists[0].nodeName;
            // Holds one start index per row, in the same order as the handlers: text language,
            // then voice language.
            List<int> defaultArr = new List<int>();
            defaultArr.Add(getLanguageWordSetting());
            defaultArr.Add(getLanguageSoundSetting());
            UnityAction<int>[] events = {
                btnEvent1,
                btnEvent2
            };
            // There is no preset row, unlike the graphics panel, so every entry of lists from
            // index 0 gets a scroll-view item.
            scv_yuyinScrollView.itemCount = lists.Count;
            var content = scv_yuyinScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                var item = content.GetChild(i);
                UGUI_ugui_Setting_huamianItem itemctrl;
                if (ItemList.Count > i)
                {
                    itemctrl = ItemList[i];
                }
                else
                {
                    itemctrl = new UGUI_ugui_Setting_huamianItem();
                    ItemList.Add(itemctrl);
                }
                // Create is called on reused controllers too, pairing each with this call's child.
                itemctrl.Create(item.gameObject);
                UnityAction<int> tmpEvent;
                if (events.Length > i)
                {
                    tmpEvent = events[i];
                }
                else
                {
                    tmpEvent = defaultEvent;
                }
                itemctrl.InitView(lists[i], tmpEvent, defaultArr[i]);
                if(i == 0)
                {
                    curLanguageType = defaultArr[0];
                }
            }
        }
    }
}
