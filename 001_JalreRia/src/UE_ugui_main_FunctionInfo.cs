/*
 * Builds the main screen's function bar from button rows that the main-button data returns by
 * position index, and manages a pop-up develop panel holding further buttons. Show fills two
 * scroll views and one fixed story slot, then calls refreshDevelopView to fill the develop scroll
 * view, and ends with the panel closed. The story-function button opens the panel through
 * On_clickBtn_MoreDevelopFunction. The develop-panel and position 4 buttons close the panel before
 * forwarding to the caller's action. openHeroDevelopPart is the one place that toggles the panel:
 * on close it fills a preview of the next system to open, and on open it sizes the background to
 * the count of unlocked, open buttons.
 */
namespace JalreRia
{
    using System;
    using System.Collections.Generic;
    using Global;
    using Spine.Unity;
    using UnityEngine;
    using UnityEngine.UI;
    using UEGUI;
    using GameData;
    using GameModel;
    public class UE_ugui_main_FunctionInfo : UE_ugui_main_FunctionInfo_base
    {
        /// <summary>
        /// Wrappers for the position 5 and position 4 buttons, keyed by button type, so repeated
        /// Show calls reuse a wrapper instead of adding a duplicate key.
        /// </summary>
        private Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo> dictItems = new Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo>();
        private UE_ugui_main_buttonInfo MainStoryItem;
        private UGUIBase mainView;
        private Action<MainViewButtonType> btnAction;
        private MainViewButtonType juqingType;
        private LanguageData languageData => DataLayer.Instance.languageData;
        private SystemOpenData systemOpenData => DataLayer.Instance.systemOpenData;
        private SystemOpenModel SysOpenModel => ModelLayer.Instance.systemOpenModel;
        private MainViewData mainButtonData => DataLayer.Instance.mainButtonData;


        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        public void Show(Action<MainViewButtonType> btnEvent, UGUIBase view)
        {
            // Both values are kept for later callbacks, because refreshDevelopView and
            // openHeroDevelopPart read mainView and btnAction after Show has returned.
            mainView = view;
            btnAction = btnEvent;
            List<MainButtonInfo> list = mainButtonData.GetButtonInfoByPos(5);
            scv_peiyang_ScrollView.itemCount = list.Count;
            Transform tranContent = scv_peiyang_ScrollView.scrollRect.content;
            // Child i of the content is paired with list entry i, after itemCount has been set to
            // the list length.
            for (int i = 0; i < tranContent.childCount; i++)
            {
                Transform tran = tranContent.GetChild(i);
                UE_ugui_main_buttonInfo comp;
                if (dictItems.ContainsKey(list[i].type))
                {
                    comp=dictItems[list[i].type];
                }
                else
                {
                    comp = new UE_ugui_main_buttonInfo();
                    dictItems.Add(list[i].type,comp);
                }
                comp.Create(tran.gameObject);
				// The story-function button does not forward to btnEvent; its click goes to
				// On_clickBtn_MoreDevelopFunction, which opens the develop panel only if one of
				// its systems is open.
				if (list[i].type == MainViewButtonType.Btn_Type_StoryFunction)
				{
					comp.Show(list[i],On_clickBtn_MoreDevelopFunction,mainView);
				}
				else
				{
                	comp.Show(list[i],btnEvent,mainView);
				}
            }

            // With more than four items, the content width becomes one grid column per item while
            // the height keeps the scroll view's own height; e.g. cell width 100, spacing 10 and 6
            // items give 660. Otherwise the content takes the scroll view's size.
            if (scv_peiyang_ScrollView.itemCount > 4)
            {
                UnityEngine.Vector2 res=scv_peiyang_ScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup glg= scv_peiyang_ScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                res.x= (glg.cellSize.x+glg.spacing.x)*Mathf.CeilToInt(scv_peiyang_ScrollView.itemCount);
                scv_peiyang_ScrollView.GetComponent<ScrollRect>().content.SetUISize(res);
            }
            else
            {
                UnityEngine.Vector2 res = scv_peiyang_ScrollView.GetComponent<RectTransform>().GetUISize();
                scv_peiyang_ScrollView.GetComponent<ScrollRect>().content.SetUISize(res);
            }

            List<MainButtonInfo> list1 = mainButtonData.GetButtonInfoByPos(4);
            // Position 4's first entry fills the fixed cont_juqing slot and the rest go to the
            // scroll view, so itemCount is Count - 1 and the loop shows list1[i + 1]; e.g. 4
            // entries give 3 cells showing entries 1 to 3.
            scv_wanfa_ScrollView.itemCount = list1.Count-1;
            if (list1.Count>0)
            {
                MainButtonInfo buttonInfo = list1[0];
                // The story wrapper is created once and re-bound by Create on each Show.
                if (MainStoryItem == null)
                {
                    MainStoryItem = new UE_ugui_main_buttonInfo();
                }
                MainStoryItem.Create(cont_juqing.gameObject);
                MainStoryItem.Show(buttonInfo, btnEvent,mainView);
            }
            Transform tf = scv_wanfa_ScrollView.scrollRect.content;
             
            for (int i = 0; i < tf.childCount; i++)
            {
                Transform tran = tf.GetChild(i);
                UE_ugui_main_buttonInfo comp;
                if (dictItems.ContainsKey(list1[i].type))
                {
                    comp = dictItems[list1[i].type];
                }
                else
                {
                    comp = new UE_ugui_main_buttonInfo();
                    dictItems.Add(list1[i].type, comp);
                }

                comp.Create(tran.gameObject);
                // These buttons close the develop panel first, so it is never left open behind the
                // screen they open.
                comp.Show(list1[i + 1], (type) =>
                {
                    openHeroDevelopPart(false);
                    btnEvent(type);
                }, mainView);
            }

            refreshDevelopView();
 
            // Closing the panel here also fills the next-system preview for the first time.
            openHeroDevelopPart(false);
        }

        /// <summary>
        /// Wrappers for the develop-panel buttons (position 9), kept apart from dictItems so
        /// openHeroDevelopPart can refresh only this set.
        /// </summary>
        private Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo> dictDevelopItems = new Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo>();

        void refreshDevelopView()
        {
            
            scv_develop_ScrollView.itemCount = 0;
            List<MainButtonInfo> listDevelop = mainButtonData.GetButtonInfoByPos(9);

            scv_develop_ScrollView.itemCount = listDevelop.Count;

            Transform tranContentDevelop = scv_develop_ScrollView.scrollRect.content;
            int i;
            for (i = 0; i < tranContentDevelop.childCount; i++)
            {
                Transform tran = tranContentDevelop.GetChild(i);
                UE_ugui_main_buttonInfo comp;
                if (dictDevelopItems.ContainsKey(listDevelop[i].type))
                {
                    comp = dictDevelopItems[listDevelop[i].type];
                }
                else
                {
                    comp = new UE_ugui_main_buttonInfo();
                    dictDevelopItems.Add(listDevelop[i].type, comp);
                }

                comp.Create(tran.gameObject);
                // This uses the btnAction field rather than a parameter, so it depends on Show
                // having stored it first.
                comp.Show(listDevelop[i], (type) =>
                {
                    openHeroDevelopPart(false);
                    btnAction(type);
                }, mainView);
            }

            // The same widening as the position 5 view, but the threshold here is six items.
            if (scv_develop_ScrollView.itemCount > 6)
            {
                UnityEngine.Vector2 res = scv_develop_ScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup glg = scv_develop_ScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                res.x = (glg.cellSize.x + glg.spacing.x) * Mathf.CeilToInt(scv_develop_ScrollView.itemCount);
                scv_develop_ScrollView.GetComponent<ScrollRect>().content.SetUISize(res);
            }
            else
            {
                UnityEngine.Vector2 res = scv_develop_ScrollView.GetComponent<RectTransform>().GetUISize();
                scv_develop_ScrollView.GetComponent<ScrollRect>().content.SetUISize(res);
            }
        }

        public void OnUpdate()
        {

        }

        /// <summary>
        /// Every wrapper in both dictionaries refreshes its red point, and then the current panel
        /// state is applied again so the preview or background width follow any change.
        /// </summary>
        public void RefreshRedPoint()
        {
            foreach (var item in dictItems)
            {
                item.Value.RefreshRedPoint();
            }

            foreach (var item in dictDevelopItems)
            {
                item.Value.RefreshRedPoint();
            }

            openHeroDevelopPart(bOpenDevelop);
        }
        /// <summary>
        /// Whether the develop panel is showing. Only openHeroDevelopPart writes it, and
        /// RefreshRedPoint reads it to redraw the same state.
        /// </summary>
        private bool bOpenDevelop;
        public override void Hide()
        {
            base.Hide();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// A type with no system-ID list counts as open. Otherwise it counts as open if any listed
        /// ID is None or the system-open model reports it open. When it is not open, a
        /// "FunctionNotOpen" prompt is shown through the UI menu message instead of the panel.
        /// </summary>
        public void On_clickBtn_MoreDevelopFunction(MainViewButtonType type)
        {
            bool systemOpened = false;
            List<ENSystemID> list=mainButtonData.GetSysidByType(type);
            if (list != null)
            {
                foreach (var id in list)
                {
                    if (id == ENSystemID.None || SysOpenModel.IsSystemOpen(id))
                    {
                        systemOpened = true;
                        break;
                    }
                }
            }
            else
            {
                systemOpened = true;
            }
            if (systemOpened)
            { 
                openHeroDevelopPart(true); 
            }
            else
            {
                Messenger.Broadcast<string, object>(DgMsgID.UGUI_UI_MENU_SHOW, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("FunctionNotOpen"));
            }  
        }

        void openHeroDevelopPart(bool bShow)
        {
            bOpenDevelop = bShow;
            cont_develop.gameObject.SetActive(bOpenDevelop);
            if (!bOpenDevelop)
            {
                // GetNextOpenSysID fills sysId by ref. If it returns false, sysId stays 0 and the
                // sysId > 0 test below hides the preview node.
                int sysId = 0;
                if (SysOpenModel.GetNextOpenSysID(ref sysId))
                {
                    Debug.Log(sysId.ToString());
                    string strFuncName = systemOpenData.GetNameBySystemID((ENSystemID) sysId);
                    string strReason = systemOpenData.getReason((ENSystemID) sysId);
                    string strSpr = systemOpenData.GetForecastSprite((ENSystemID) sysId);
                    mainView.SetSprite(img_icon, "ugui_mainpanel_atlas", strSpr, false);
                    string strFuncNameLanguage = "";
                    // A string whose lowercase form starts with "key_" is looked up in the
                    // language data; any other string is shown as it is. The reason ends up in the
                    // condition label and the name in the name label.
                    if (strReason.ToLower().StartsWith("key_"))
                    {
                        languageData.GetLanguageTextValue(strReason, ref strFuncNameLanguage);
                    }
                    else
                    {
                        strFuncNameLanguage = strReason;
                    }
                    text_systemCondition.text = strFuncNameLanguage;

                    string strReasonLanguage = "";
                    if (strFuncName.ToLower().StartsWith("key_"))
                    {
                        languageData.GetLanguageTextValue(strFuncName, ref strReasonLanguage);
                    }
                    else
                    {
                        strReasonLanguage = strFuncName;
                    }

                    text_systemName.text = strReasonLanguage;
                }
 
                cont_previewNode.gameObject.SetActive(!bOpenDevelop && sysId > 0);
            }
            else 
            {
                cont_previewNode.gameObject.SetActive(false);
            }

            //改变背景大小
            if (bOpenDevelop)
            { 
                foreach (var item in dictDevelopItems)
                {
                    item.Value.RefreshBtnState();
                }
                List<MainButtonInfo> listDevelop = mainButtonData.GetButtonInfoByPos(9);
                int nPerCount = 0;//每排个数
                // Only entries with dynamicVisible set, lockState 0 and an open system are
                // counted, using the same open rule as On_clickBtn_MoreDevelopFunction. For
                // example, three such entries with cell 100 and spacing 10 give 110 × 3 + 30 =
                // 360, and the height is fixed at 220.
                foreach (var item in listDevelop)
                {
                    if (item.dynamicVisible)
                    {
                        bool systemOpened = false;
                        List<ENSystemID> list2 = mainButtonData.GetSysidByType(item.type);
                        if (list2 != null)
                        {
                            foreach (var id in list2)
                            {
                                if (id == ENSystemID.None || SysOpenModel.IsSystemOpen(id))
                                {
                                    systemOpened = true;
                                    break;
                                } 
                            }
                        }
                        else
                        {
                            systemOpened = true;
                        } 

                        if (item.lockState==0)
                        {
                            if (systemOpened)
                            {
                                nPerCount += 1;
                            }
                        }
                    }
                }
                GridLayoutGroup glg = scv_develop_ScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>(); 
                float fx = (glg.cellSize.x + glg.spacing.x) * nPerCount + 30;
                img_Image.GetComponent<RectTransform>().SetUISize(new Vector2(fx, 220));
            }
        }
        /// <summary>
        /// A background click closes the develop panel after the base handling.
        /// </summary>
        public override void On_ClickBtn_bg(GameObject go)
        {
            base.On_ClickBtn_bg(go);
            openHeroDevelopPart(false);
        }
    }
}
