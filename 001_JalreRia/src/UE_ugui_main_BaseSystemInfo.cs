/*
 * Builds the main screen's base-system buttons and chat controls. Show fills two scroll views from
 * main-button config positions: 7 for a collapsible settings dropdown and 6 for the function bar.
 * The "more function" button there opens a separate more-buttons UI through a message instead of
 * calling the click callback directly. SetObjUI subscribes to chat red-point and language
 * messages, and Destroy unsubscribes the same pair. All bound button wrappers share one dictionary
 * keyed by button type, which RefreshRedPoint walks.
 */
using GameData;
using GameModel;
using System;
using System.Collections.Generic;
using System.Linq;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_ugui_main_BaseSystemInfo : UE_ugui_main_BaseSystemInfo_base
    {
        /// <summary>
        /// Backing fields for the lazily cached model accessors below; each is fetched from the
        /// model layer on first use and then kept.
        /// </summary>
        private SystemOpenModel _systemModel;
        private PlayerModel _playerData;

        private UGUIBase mainView;


        /// <summary>
        /// Chat channel picked by the channel buttons; it starts on world.
        /// </summary>
        private eChatChannel curChannel = eChatChannel.eCET_World;
        /// <summary>
        /// Shared by both button areas, so a type that appears at positions 6 and 7 uses a single
        /// wrapper, bound to whichever child Create ran on last.
        /// </summary>
        private Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo> dictItems = new Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo>();

        /// <summary>
        /// Set in Show when the more-function button is bound; its world position anchors the
        /// more-buttons popup.
        /// </summary>
        private Transform moreBtnTrans;
        /// <summary>
        /// Click callback stored by Show and later forwarded from the more-buttons popup.
        /// </summary>
        private System.Action<GameData.MainViewButtonType> curAction;

        private MainViewData mainButtonData
        {
            get
            {
                return DataLayer.Instance.mainButtonData;
            }
        }
        private SystemOpenModel systemModel
        {
            get
            {
                if (_systemModel == null)
                {
                    _systemModel = ModelLayer.Instance.systemOpenModel;
                }
                return _systemModel;
            }
        }
        private PlayerModel playerData
        {
            get
            {
                if (_playerData == null)
                {
                    _playerData = ModelLayer.Instance.playerModel;
                }
                return _playerData;
            }
        }



        /// <summary>
        /// Listeners are added before base setup. Destroy removes the same two, so both methods
        /// must change together.
        /// </summary>
        public override void SetObjUI(GameObject objUI)
        {
            Global.Messenger.AddListener(DgMsgID.CHAT_CHANNEL_RED_POINT_UPDATE, UpdateRedPoint);
            Global.Messenger.AddListener(DgMsgID.LANGUAGE_UPDATE, UpdateLanguage);
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// A language change only clears the chat input text.
        /// </summary>
        public void UpdateLanguage()
        {
            ip_liaotian.text = "";
           
        }

        public void Show(System.Action<GameData.MainViewButtonType> btnEvent, UGUIBase view)
        {
            mainView = view;
            curAction = btnEvent;
            List<MainButtonInfo> aryIdx = mainButtonData.GetButtonInfoByPos(7);
            this.scv_settingMore_ScrollView.itemCount = aryIdx.Count;
            Transform content = this.scv_settingMore_ScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                Transform child = content.GetChild(i);
                UE_ugui_main_buttonInfo localItemInfo = null;
                if (dictItems.ContainsKey(aryIdx[i].type))
                {
                    localItemInfo = dictItems[aryIdx[i].type];
                }
                else
                {
                    localItemInfo = new UE_ugui_main_buttonInfo();
                    dictItems.Add(aryIdx[i].type, localItemInfo);
                }
                localItemInfo.Create(child.gameObject);
                // Dropdown buttons wrap the callback so that the dropdown closes after each click.
                localItemInfo.Show(aryIdx[i], (_type) => {
                    btnEvent(_type);

                    scv_settingMore_ScrollView.gameObject.SetActive(false);
                }, mainView);
            }
            //自己调整大小

            this.scv_settingMore_ScrollView.GetComponent<RectTransform>().SetUISize(new Vector2(255, (110) * aryIdx.Count));
            this.scv_settingMore_ScrollView.gameObject.SetActive(false);


            List<MainButtonInfo> aryIdx2 = mainButtonData.GetButtonInfoByPos(6);
            this.scv_gongneng_ScrollView.itemCount = aryIdx2.Count;
            Transform content2 = this.scv_gongneng_ScrollView.scrollRect.content;
            for (int i = 0; i < content2.childCount; i++)
            {
                Transform child = content2.GetChild(i);
                UE_ugui_main_buttonInfo localItemInfo2 = null;
                if (dictItems.ContainsKey(aryIdx2[i].type))
                {
                    localItemInfo2 = dictItems[aryIdx2[i].type];
                }
                else
                {
                    localItemInfo2 = new UE_ugui_main_buttonInfo();
                    dictItems.Add(aryIdx2[i].type, localItemInfo2);
                }
                localItemInfo2.Create(child.gameObject);

                // The more-function button gets the local handler, and its child transform is
                // remembered for positioning.
                if (aryIdx2[i].type == MainViewButtonType.MVBT_MoreFunction)
                {
                    localItemInfo2.Show(aryIdx2[i], On_clickBtn_MoreFunction, mainView);
                    moreBtnTrans = child;
                }
                else
                {
                    localItemInfo2.Show(aryIdx2[i], btnEvent, mainView);
                }
            }
      


        }


        public void OnUpdate()
        {


        }

        /// <summary>
        /// Walks every wrapper bound from either area.
        /// </summary>
        public void RefreshRedPoint()
        {
            //继续刷新
            foreach (var item in dictItems)
            {
                item.Value.RefreshRedPoint();
            }

        }


        /// <summary>
        /// The guild button's parent is hidden rather than the button itself, so its sibling
        /// channel buttons disappear with it.
        /// </summary>
        public void HideChat()
        {
            this.ip_liaotian.Visible(false, true);
            this.btn_chat_yuyin.Visible(false, true);
            
            
            
            this.btn_chat_gonghui.transform.parent.Visible(false, true);
            
           
        }
        public Vector3 GetChatPosition()
        {
				
            return this.ip_liaotian.transform.position;
        }



        public override void Hide()
        {
            base.Hide();
        }

        public override void Destroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.CHAT_CHANNEL_RED_POINT_UPDATE, UpdateRedPoint);
            Global.Messenger.RemoveListener(DgMsgID.LANGUAGE_UPDATE, UpdateLanguage);

            base.Destroy();
        }
        private void UpdateRedPoint()
        {

           
        }
        public void SetItemRedPoint(eChatChannel channel, long sendUserId)
        {
        }

        /// <summary>
        /// Depends on Show having run, because it reads moreBtnTrans and curAction. The popup gets
        /// the button's world position, the more-button area and a callback that forwards the
        /// chosen type to curAction.
        /// </summary>
        void On_clickBtn_MoreFunction(MainViewButtonType type)
        {
            MoreBtnItem item = new MoreBtnItem();
            item.parentPos = this.moreBtnTrans.position;

            item.mainButtonArea = MainButtonArea.MBT_MoreBtn;
            item.callback = (_type) =>
            {
                curAction(_type);
              
            };
            Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN_WITH_PARAM, "UE_ugui_main_moreBtnCtrl", new object[] { item });
        }

        public override void OnClickChat(GameObject go)
        {
            base.OnClickChat(go);
            // When chat is not open, the standard not-open notice is shown and nothing else
            // happens.
            if (!systemModel.IsSystemOpen((int)ENSystemID.Chat))
            {
                systemModel.SystemNotOpenShow(ENSystemID.Chat);
                return;
            }


        }


        public override void On_ClickBtn_chat_gonghui(GameObject go)
        {
            base.On_ClickBtn_chat_gonghui(go);

            // Switching to faction shows only the city button and hides the guild and world
            // buttons.
            curChannel = eChatChannel.eCET_Faction;

            this.btn_chat_gonghui.gameObject.SetActive(false);
            this.btn_chat_city.gameObject.SetActive(true);
            this.btn_chat_world.gameObject.SetActive(false);
        }

        public override void On_ClickBtn_chat_city(GameObject go)
        {
            base.On_ClickBtn_chat_city(go);

        }

        public override void On_ClickBtn_chat_world(GameObject go)
        {
            base.On_ClickBtn_chat_world(go);

            // The channel is set to world before the open check, so it changes even when chat is
            // not open.
            curChannel = eChatChannel.eCET_World;


            if (!systemModel.IsSystemOpen((int)ENSystemID.Chat))
            {
                systemModel.SystemNotOpenShow(ENSystemID.Chat);
                return;
            }

        }

        public override void On_ClickBtn_chat_yuyin(GameObject go)
        {
            base.On_ClickBtn_chat_yuyin(go);

            // The voice button always shows the "FunctionNotOpen" prompt.
            Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN_WITH_PARAM, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("FunctionNotOpen"));
        }
    }
}
