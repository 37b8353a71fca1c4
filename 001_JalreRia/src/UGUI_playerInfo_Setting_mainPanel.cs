/*
 * Runs a settings panel with three tabs, each backed by its own controller that is opened and
 * closed by name through the global messenger. Show reads the requested tab from the first
 * argument, registers a red-point entry, binds one choose-item per child of the scroll content to
 * a fixed three-entry list, then selects the tab. Selection updates every item's highlight,
 * deinitialises the controller of the tab opened last and initialises the new one. Hide closes
 * whichever tab controller is still open before the base hide runs.
 */
using Global;
using GameData;
using GameModel;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_playerInfo_Setting_mainPanel : UE_playerInfo_Setting_main
    {
        /// <summary>
        /// Tab whose controller is currently open; Hide and the next selection read it to know
        /// which controller to deinit.
        /// </summary>
        private playerInfo_setting LastSettingType;
        /// <summary>
        /// Tab currently selected; repeat selections of it are ignored unless forced.
        /// </summary>
        private playerInfo_setting curSettingType;
        private PlayerModel m_playerData;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            var _parmas = arg as object[];
            // With no argument array nothing is bound or selected, and only the base show runs.
            if (_parmas!=null && _parmas.Length>0)
            {
                curSettingType = (playerInfo_setting)_parmas[0];
                // the title tab's node, under which the title page hangs its activate dot
                RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", RedPointSystemType.PlayerShow, PlayerShowRedPointProgram.Setting), PlayerShowRedPointFunction.Designation.ToString());
                //设置
                cont_zuoqiei01ScrollView.itemCount = 3;
                // Entry order must match the child order of the scroll content: child i is bound
                // to entry i, and index 1 is the fallback tab below.
                List<playerInfoSettingItem> itemDataList = new List<playerInfoSettingItem>();
                var itemData = new playerInfoSettingItem();
                itemData.settingType = playerInfo_setting.setting_head;
                itemData.settingName = "KEY_1969";
                itemDataList.Add(itemData);

                var itemData1 = new playerInfoSettingItem();
                itemData1.settingType = playerInfo_setting.setting_headFrame;
                itemData1.settingName = "key_vipprivilege_100_title";
                itemDataList.Add(itemData1);

                var itemData2 = new playerInfoSettingItem();
                itemData2.settingType = playerInfo_setting.setting_designation;
                itemData2.settingName = "key_vipprivilege_101_title";
                itemDataList.Add(itemData2);

                var content = cont_zuoqiei01ScrollView.scrollRect.content;
                // Each child needs an entry in itemDataList, so the content may hold at most three
                // children.
                for (int i = 0; i < content.childCount; i++)
                {
                    var _trans = content.GetChild(i);
                    UGUI_playerInfo_settingChooseItem chooseItem;
                    // Item wrappers are kept across Show calls and only added when there are more
                    // children than wrappers; every wrapper is re-created on its child each time.
                    if (itemList.Count > i)
                    {
                        chooseItem = itemList[i];
                    }
                    else
                    {
                        chooseItem = new UGUI_playerInfo_settingChooseItem();
                        itemList.Add(chooseItem);
                    }
                    chooseItem.Create(_trans.gameObject);
                    var itemDescData = itemDataList[i];
                    // Passing setChooseBtnSelected as the callback routes item clicks back into
                    // the same selection path.
                    chooseItem.InitView(itemDescData, this, setChooseBtnSelected);
                }
                // none falls back to the head frame tab, the first one that opens (the avatar tab
                // only shows its not-open notice).
                if (curSettingType==playerInfo_setting.setting_none)
                {
                    curSettingType = itemDataList[1].settingType;
                }

                // fristInit forces the full path even when the tab matches the stored one, so a
                // controller is opened on each Show.
                setChooseBtnSelected(curSettingType, true);
            }
        }

        private void setChooseBtnSelected(playerInfo_setting type, bool fristInit = false)
        {
            // The head tab only raises the not-open prompt and returns before any state changes,
            // so highlights and open controllers stay as they were; if Show is asked for it, no
            // tab controller opens at all.
            if (type == playerInfo_setting.setting_head)
            {
                global::Global.Messenger.Broadcast<string, object>(
                    DgMsgID.UI_Show, "UGUI_Prompt_TipsCtrl",
                    PromptData.GetPrompt("FunctionNotOpen"));
                return;
            }
            if (!fristInit && curSettingType == type)
            {
                return;
            }
            curSettingType = type;
            foreach (var itemCtrl in itemList)
            {
                itemCtrl.SetItemShow(type);
            }
            // The previous controller is closed before the new one opens; on the first selection
            // LastSettingType is none and nothing is closed. Re-showing the head frame tab after
            // it was last open deinits and then inits that same controller.
            switch (LastSettingType)
            {
                case playerInfo_setting.setting_head:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_DeInit, "UGUI_playerInfo_Setting_headCtrl");
                    break;
                case playerInfo_setting.setting_headFrame:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_DeInit, "UGUI_playerInfo_Setting_headFrameCtrl");
                    break;
                case playerInfo_setting.setting_designation:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_DeInit, "UGUI_playerInfo_Setting_designationCtrl");
                    break;
                default:
                    break;
            }
            switch (curSettingType)
            {
                case playerInfo_setting.setting_head:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_Init, "UGUI_playerInfo_Setting_headCtrl");
                    break;
                case playerInfo_setting.setting_headFrame:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_Init, "UGUI_playerInfo_Setting_headFrameCtrl");
                    break;
                case playerInfo_setting.setting_designation:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_Init, "UGUI_playerInfo_Setting_designationCtrl");
                    break;
                default:
                    break;
            }
            // Recorded after opening so Hide and the next switch close the right controller.
            LastSettingType = curSettingType;
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // LastSettingType is not cleared here, so the next Show deinits this controller once
            // more before opening its tab.
            switch (LastSettingType)
            {
                case playerInfo_setting.setting_head:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_DeInit, "UGUI_playerInfo_Setting_headCtrl");
                    break;
                case playerInfo_setting.setting_headFrame:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_DeInit, "UGUI_playerInfo_Setting_headFrameCtrl");
                    break;
                case playerInfo_setting.setting_designation:
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UI_DeInit, "UGUI_playerInfo_Setting_designationCtrl");
                    break;
                default:
                    break;
            }
            base.Hide();
        }

        public override void OnDestroy()
        {
            Destroy();
        }

        override protected void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // After the base back handling, the panel asks for its own controller to be hidden by
            // name.
            global::Global.Messenger.Broadcast<string>(DgMsgID.UI_Hide, "UGUI_playerInfo_Setting_mainCtrl");
        }

        /// <summary>
        /// Fetches the player model from ModelLayer on first use and caches it in m_playerData.
        /// </summary>
        private PlayerModel playerData { get { return m_playerData ?? (m_playerData = ModelLayer.Instance.playerModel); } }
        private List<UGUI_playerInfo_settingChooseItem> itemList = new List<UGUI_playerInfo_settingChooseItem>();
    }
}
