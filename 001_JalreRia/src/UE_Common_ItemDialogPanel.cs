/*
 * Shows a reward dialog as a step-by-step reveal. Show unpacks a prize list, a converted-item
 * list, a title image name and an optional close callback. AddRewardItem first presents each
 * distinct converted card of table type ItemType_26 through showEndEvent, then binds one prize per
 * call to the next scroll-view child, handing showEndEvent to the item as its callback. When the
 * prizes run out, ShowEndTips restores the panel's scale, sizes the scroll content and sets
 * bAnimEnd; only after that can a click close the dialog and run the callback.
 */
using GameData;
using System;
using System.Collections.Generic;
using Tableload;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_Common_ItemDialogPanel : UE_Common_ItemDialog
    {
        /// <summary>
        /// Read from the model layer on every access rather than cached.
        /// </summary>
        GameModel.HeroModel heroModel { get { return GameModel.ModelLayer.Instance.heroModel; } }
        private System.Action m_closeCallback;

        private List<protocol.PrizeShowItem> curPrizes = new List<protocol.PrizeShowItem>();
        /// <summary>
        /// Item wrappers kept across shows and reused by position, so the prize at index i is
        /// always bound through list[i].
        /// </summary>
        private List<UE_PrizeShowItem> list = new List<UE_PrizeShowItem>();

        int prizeIndex;
        /// <summary>
        /// Stays false during the reveal; ShowEndTips sets it, and only then does a click close the
        /// dialog.
        /// </summary>
        bool bAnimEnd = false;
        
        private List<protocol.ConvertItem> convertItems = new List<protocol.ConvertItem>();//自动分解装备或者卡片获取奖励
        private int convertItemIndex = 0;
        /// <summary>
        /// Distinct card ids still to present; entries are removed from the front as each card is
        /// shown.
        /// </summary>
        private List<int> cardIdList = new List<int>();
        /// <summary>
        /// Number of distinct cards found in Show; convertItemIndex counts up to it in
        /// AddRewardItem.
        /// </summary>
        int convertCardCount = 0;

        /// <summary>
        /// Filled by InitCamera; SetSceneCamPosition does nothing while either field is null.
        /// </summary>
        Transform pCameraNode = null;
        Camera pCamera = null;
    
        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // Without an object array nothing is reset, so the panel keeps the state of its
            // previous Show.
            object[] args = arg as object[];
            if (args == null)
            {
                return;
            }

            bAnimEnd = false;

            // Expected layout: [0] prize list, [1] converted-item list, [2] title image name,
            // optional [3] close callback.
            curPrizes = args[0] as List<protocol.PrizeShowItem>;
            //自动分解装备或者卡片获取奖励
            convertItems = args[1] as List<protocol.ConvertItem>;

            convertCardCount = 0;
            cardIdList.Clear();
            if (convertItems != null)
            {
                foreach (var item in convertItems)
                {
                    // Only items whose table type is ItemType_26 count as cards, and a repeated id
                    // is counted once; for example ids 5, 5, 8 of that type give cardIdList [5, 8]
                    // and a count of 2.
                    if (tablemgr.Instance.g_oTblItem.Get(item.item_id).m_nType == (int)ItemTypeEnum.ItemType_26
                        && !cardIdList.Contains((int)item.item_id))
                    {
                        cardIdList.Add((int)item.item_id);
                        convertCardCount++;
                    }
                }
            }
            if (convertCardCount > 0)
            {
                // With cards to present, the dialog is shrunk to zero scale; ShowEndTips brings it
                // back to full scale.
                UIGameObject.transform.localScale = Vector3.zero;
            }

           
            string img = (string)args[2];
            if (args.Length > 3)
            {
                m_closeCallback = args[3] as System.Action;
            }
            else
            {
                m_closeCallback = null;
            }
            if (curPrizes != null && curPrizes.Count > 0)
            {
                this.SetLanguageSprite(img_jiangli_txt, "nobattle", img);
                // The loop below and AddRewardItem read children 0 to itemCount - 1 of the
                // content, so this count must be set first.
                cont_ScrollView.itemCount = curPrizes.Count;

                Transform content = cont_ScrollView.scrollRect.content;

                for (int i = 0; i < cont_ScrollView.itemCount; i++)
                {
                    Transform child = content.GetChild(i);
                    // Each child's big frame is shrunk to zero scale before the reveal starts.
                    child.Find("daojukuang_big").transform.localScale = Vector3.zero;
                }

                prizeIndex = 0;
                convertItemIndex = 0;
                AddRewardItem();
            }
            else
            {
                // ShowEndTips runs before itemCount is set to 0, so the content width it computes
                // uses the count left from the previous Show.
                ShowEndTips();
                cont_ScrollView.itemCount = 0;
            }

            txt_tishi_h28.GetComponent<UGUITMPHDLabel>().text = PromptData.GetPrompt("RewardTip");
            
            // Turning the effect off and on again re-enables it even when it was already active.
            eff_ui_jiangli01.gameObject.SetActive(false);
            eff_ui_jiangli01.gameObject.SetActive(true);
        }

        /// <summary>
        /// Public way to resume the reveal; each call steps exactly like AddRewardItem.
        /// </summary>
        public void continueAddRewardItem()
        {
            AddRewardItem();
        }

        public void ShowEndTips()
        {
            bAnimEnd = true;
            UIGameObject.transform.localScale = Vector3.one;



            ScrollRect scrollRect = cont_ScrollView.GetComponent<ScrollRect>();
            Vector2 uiSize;
            HorizontalLayoutGroup layoutGroup;

            // With more than 7 items the content is widened to fit every cell at 190 plus the
            // layout spacing, so it lines up from the left and scrolls; for example 10 items with
            // spacing 10 give a width of 2000.
            if (cont_ScrollView.itemCount > 7)
            {
                uiSize = cont_ScrollView.GetComponent<RectTransform>().GetUISize();
                // 计算并设定 scrollRect.content 的宽度，实现左对齐
                layoutGroup = scrollRect.content.GetComponent<HorizontalLayoutGroup>();
                uiSize.x = (190f + layoutGroup.spacing) * Mathf.CeilToInt(cont_ScrollView.itemCount);
                scrollRect.content.SetUISize(uiSize);
                return;
            }

            // Seven or fewer items: the content takes the scroll view's own size.
            Vector2 contentSize = cont_ScrollView.GetComponent<RectTransform>().GetUISize();
            scrollRect.content.SetUISize(contentSize);
            return;
        }

        /// <summary>
        /// Advances the reveal by one step per call: it presents the next queued card, else binds
        /// the next prize, else finishes with ShowEndTips.
        /// </summary>
        public void AddRewardItem()
        {
            if (curPrizes.Count == 0)
            {
                ShowEndTips();
                return;
            }
            // Cards go before prizes: each call takes the first remaining card id and returns, so
            // prizes start only after convertCardCount such calls.
            if (convertItemIndex < convertCardCount && cardIdList.Count > 0)
            {
                showEndEvent((int)cardIdList[0]);
                cardIdList.RemoveAt(0);
                convertItemIndex++;
                return;
            }
            else
            {
                int index = prizeIndex;
                if (index < curPrizes.Count)
                {
                    Transform content = cont_ScrollView.scrollRect.content;


                    Transform child = content.GetChild(index);

                    UE_PrizeShowItem item;

                    // Since prizeIndex rises by one per call, a new wrapper is always appended
                    // exactly at index.
                    if (index < list.Count)
                    {
                        item = list[index];
                    }
                    else
                    {
                        item = new UE_PrizeShowItem();
                        list.Add(item);
                    }
                    item.Create(child.gameObject);
                    item.InitView(curPrizes[index], this, showEndEvent);

                    prizeIndex++;
                }
                else
                {
                    ShowEndTips();
                }
            }
        }

        /// <summary>
        /// Searches inactive children too; if the node is missing the fields are left as they were.
        /// </summary>
        private void InitCamera()
        {

            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null) return;

            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();

            Camera_Sidescroll sidescroll = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (sidescroll != null)
            {
                pCamera = sidescroll.CurCamera;
            }
        }

        public void SetSceneCamPosition()
        {
            if (pCamera == null || pCameraNode == null) return;

            // Places the node at a fixed local pose, then copies the node's world position and
            // rotation onto the camera with a field of view of 25.
            pCameraNode.localPosition = new Vector3(0f, 1.8f, 9.6f);
            pCameraNode.localRotation = Quaternion.Euler(6f, 180f, 0f);
            pCamera.fieldOfView = 25;
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
        }

        /// <summary>
        /// A positive cardId preloads the role-view scene and then shows the card's buddy in a
        /// recruit presentation, without advancing the reveal; zero or below advances the reveal
        /// instead.
        /// </summary>
        public void showEndEvent(int cardId)
        {
            if (cardId > 0)
            {
                WorldManager.Instance().uiSceneManager.PreLoadScene(SceneMsgID.UISCENE_MSG_ROLE_VIEW, EUISceneType.ENUM_CITY, (int wgSceneMsgID, EUISceneType nSceneType) =>
                {
                    var item = tablemgr.Instance.g_oTblItem.Get(cardId);
                    //卡片
                    if (item.m_nType == (int)ItemTypeEnum.ItemType_17 || item.m_nType == (int)ItemTypeEnum.ItemType_26) // 卡片
                    {
                        // The card's convert id selects the buddy template, whose star attribute
                        // becomes the shown quality.
                        var buddy = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(item.m_nConvertID);
                        UISceneShowParam uiData = UISceneShowParam.Get();
                        uiData.sceneId = SceneMsgID.UISCENE_MSG_ROLE_VIEW;
                        uiData.actType = UIEntityActType.ENTITY_RECRUIT_SHOW;
                        uiData.sceneType = EUISceneType.ENUM_CITY;
                        int id = (int)buddy.templateid;
                        int nQuality = heroModel.GetAttrValueInt(id, GameData.AttrID.ATTR_STAR);
                        uiData.entityInfos.Add(new EntityInfo(id, nQuality));
                        uiData.isShowPost = false;
                        // Runs once the scene is ready: sets up the camera, then asks the recruit
                        // UI to show the card with the reward source type.
                        uiData.allOKCallBack = () =>
                        {
                            InitCamera();
                            SetSceneCamPosition();
                            Global.Messenger.Broadcast<string, object>(DgMsgID.ListenToUIEvent, "UGUI_Recruit_showCtrl", new object[] { cardId , BuddyGetType.BuddyGetType_btnReward });
                        };

                        WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(uiData);
                    }
                });
            }
            else
            {
                AddRewardItem();
            }
        }

        /// <summary>
        /// Any value other than the five listed keeps the gold sprite.
        /// </summary>
        private string GetSpriteNameEle(FiveElements ele)
        {
            string spriteName = "FiveEle_jin_48x48";
            if (ele == FiveElements.GOLD)
            {
                spriteName = "FiveEle_jin_48x48";
            }
            else if (ele == FiveElements.WOOD)
            {
                spriteName = "FiveEle_mu_27";
            }
            else if (ele == FiveElements.WATER)
            {
                spriteName = "FiveEle_shui_48x48";
            }
            else if (ele == FiveElements.FIRE)
            {
                spriteName = "FiveEle_huo_48x48";
            }
            else if (ele == FiveElements.EARTH)
            {
                spriteName = "FiveEle_tu_48x48";
            }

            return spriteName;
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_Image(GameObject btnGo)
        {
            base.On_ClickBtn_Image(btnGo);

            if (!bAnimEnd)
            {
                return;
            }

            // Hides the dialog through its controller, then runs the callback given in Show, if
            // any.
            Global.Messenger.Broadcast<string>(DgMsgID.HideUIEvent, "UE_Common_ItemDialogCtrl");
            if (m_closeCallback != null)
            {
                m_closeCallback();
            }
        }
    }
}
