/*
 * Shows the rewards of a recruit draw. Show loads a timeline asset and either plays it or skips
 * straight to StopEvent, which reveals one card or a scroll list of cards. With several rewards,
 * cards are revealed one at a time: AddRewardItem sets up the card at prizeIndex and advances it,
 * and each card's end callback calls AddRewardItem again until all cards are shown. A start
 * callback with a positive id hides this panel and opens a fullscreen unit scene, and
 * continueAddRewardItem restores the panel and resumes that card. Only after the last card does
 * the background button accept the click that closes the panel.
 */
using GameData;
using GameModel;
using Global;
using protocol;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_Recruit_rewardPanel : UE_Recruit_reward
    {
        private SystemOpenModel SysOpenModel
        {
            get { return ModelLayer.Instance.systemOpenModel; }
        }
        private HeroModel heroModel
        {
            get { return ModelLayer.Instance.heroModel; }
        }
        private DrawCardModel drawCardModel
        {
            get { return ModelLayer.Instance.drawCardModel; }
        }
        /// <summary>
        /// Card used when there is exactly one reward; it is created on first need in StopEvent and
        /// kept for later shows.
        /// </summary>
        private UGUI_RecruitCardItem oneRecruitCardItem;
        private List<ConvertItem> convertItems = new List<ConvertItem>();
        /// <summary>
        /// Card items for the multi-reward path, indexed like convertItems; they are reused across
        /// shows and the list only grows.
        /// </summary>
        private List<UGUI_RecruitCardItem> list = new List<UGUI_RecruitCardItem>();
        /// <summary>
        /// Index of the next card to reveal. After AddRewardItem(i) it equals i + 1, so the card
        /// currently playing is prizeIndex - 1.
        /// </summary>
        private int prizeIndex;
        /// <summary>
        /// Set in StopEvent: false for exactly one reward, true for any other count, including
        /// zero.
        /// </summary>
        private bool bTenRecruit;
        private string assetId = "";
        /// <summary>
        /// Gates the closing click in On_ClickBtn_zhuangbei_beijing01.
        /// </summary>
        private bool bAnimEnd;

        private Transform pCameraNode;
        private Camera pCamera;

        private PlayableDirector playableDirector;
        private AssetManager m_assetManager;
        public override bool Create()
        {
            var result = OnCreate();

            // Show depends on this manager, so Create must run before Show.
            m_assetManager = WorldManager.Instance().GetLayer<AssetLayer>().GetManager();

            return result;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // The argument is expected to be an object[] whose first element is a
            // PrizeShowItemsInfo; otherwise only the base Show runs.
            var param = arg as object[];
            if (param != null && param.Length > 0)
            {
                // The background stays unclickable until ShowEndTips turns it back on.
                btn_zhuangbei_beijing01.GetComponent<RawImage>().raycastTarget = false;
                bAnimEnd = false;

                PrizeShowItemsInfo info = param[0] as PrizeShowItemsInfo;
                convertItems = info.show_convert_items;

                // Both containers stay hidden until the timeline finishes; StopEvent then chooses
                // which one to show.
                scv_choukaScrollView.gameObject.SetActive(false);
                cont_cardItem_base.gameObject.SetActive(false);

                assetId = "RECB_ugui_chouka_02";

                // Loading is asynchronous, so everything below runs only once the asset arrives.
                m_assetManager.LoadAssetObject(assetId, (string str, UnityEngine.Object obj)=>{

                    if(obj == null)
                    {
                        LSLog.LogError(str + " timeline assetId not exist");
                        return;
                    }

                    // Detaches the handler from the previous director so StopEvent is not
                    // subscribed twice when a pooled object comes back.
                    if (playableDirector != null)
                    {
                        playableDirector.stopped -= StopEvent;
                    }

                    GameObject go = PoolManager.Instance().Spawn(assetId, obj, Vector3.one * 1000, PoolNames.effectPlayer);
                    go.transform.position = new Vector3(0, 50000, 0);

                    playableDirector = go.GetComponent<PlayableDirector>();

                    // When skipping, StopEvent runs at once and the timeline is never played or
                    // subscribed.
                    if (drawCardModel.BSkipAnim)
                    {
                        StopEvent(playableDirector);
                    }
                    else
                    {
                        if (playableDirector != null)
                        {
                            playableDirector.stopped += StopEvent;
                        }

                        go.Visible();
                        playableDirector.Play();
                        WwiseManager.Instance.PlayAudio("Play_UE_ZhaoMu_Fly");

                    }

                });
            }
        }

        /// <summary>
        /// Runs when the timeline stops or is skipped: it returns the effect object to the pool,
        /// then lays out the rewards.
        /// </summary>
        private void StopEvent(PlayableDirector director)
        {
            playableDirector.gameObject.Visible(false);
            PoolManager.Instance().Despawn(assetId, playableDirector.gameObject, PoolNames.effectPlayer);
            
            // Exactly one reward uses the single card container; zero or several rewards take the
            // scroll view path.
            if (convertItems.Count == 1)
            {
                bTenRecruit = false;
                scv_choukaScrollView.gameObject.SetActive(false);
                cont_cardItem_base.gameObject.SetActive(true);
                if (oneRecruitCardItem == null )
                {
                    oneRecruitCardItem = new UGUI_RecruitCardItem();
                    oneRecruitCardItem.Create(cont_cardItem_base.gameObject);
                }
                oneRecruitCardItem.InitView(convertItems[0], false, this, ShowStartEvent, ShowEndEvent);

            }
            else
            {
                bTenRecruit = true;
                scv_choukaScrollView.gameObject.SetActive(true);
                cont_cardItem_base.gameObject.SetActive(false);
                // Each child's "node" is scaled to zero so cards stay invisible until revealed.
                // For example, with 10 rewards, children 0 to 9 start hidden.
                scv_choukaScrollView.itemCount = convertItems.Count;
                Transform content = scv_choukaScrollView.scrollRect.content;
                for (int i = 0; i < scv_choukaScrollView.itemCount; i++)
                {
                    content.GetChild(i).Find("node").transform.localScale = Vector3.zero;
                }
                prizeIndex = 0;
                // Starts the reveal chain at card 0; later cards follow through ShowEndEvent.
                AddRewardItem(prizeIndex);
            }
        }

        /// <summary>
        /// Called by a card when its reveal starts. A positive cardId opens the unit exhibition
        /// scene; zero or less resumes the card's animation at once.
        /// </summary>
        private void ShowStartEvent(int cardId)
        {
            if(cardId > 0)
            {
                WorldManager.Instance().uiSceneManager.PreLoadScene((int)EUISceneId.Unit, EUISceneType.Fullscreen, (int sceneId, EUISceneType sceneType) => {
                    var temItemData = tablemgr.Instance.g_oTblItem.Get(cardId);
                    // Only buddy and buddy-scrap items open the exhibition. For other item types
                    // nothing happens here, and the card is not resumed.
                    if(temItemData.m_nType == (int)itemConvertType.BuddyScrap || temItemData.m_nType == (int)itemConvertType.Buddy)
                    {
                        var m_buddyInfo = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(temItemData.m_nConvertID);
                        var showParam = UISceneShowParam.Get();
                        showParam.sceneId = (int)EUISceneId.Unit;
                        showParam.actType = UIEntityActType.Unit_Exhibition;
                        showParam.sceneType = EUISceneType.Fullscreen;

                        var buddyTplId = m_buddyInfo.templateid;
                        // The buddy's current level from heroModel is shown in the scene.
                        var buddyLevel = heroModel.GetAttrValueInt(buddyTplId, AttrID.HERO_LEVEL);

                        showParam.entityInfos.Add(new EntityInfo(buddyTplId, buddyLevel));

                        showParam.isShowPost = false;
                        // Once the scene is ready, the camera is framed, the show control is
                        // opened with the card id, and this panel is hidden until
                        // continueAddRewardItem runs.
                        showParam.allOKCallBack = new Action(() =>
                        {
                            InitCamera();
                            SetSceneCamPosition();
                            Messenger.Broadcast<string, object>(DgMsgID.UGUI_Message_UI, "UGUI_Recruit_showCtrl", new object[] { cardId, BuddyGetType.BuddyGetType_Recruit});

                            m_uiTrans.gameObject.SetActive(false);
                        });

                        WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(showParam);
                    }
                });
            }
            else
            {
                continuePlayAnim();
            }
        }

        /// <summary>
        /// Resumes the single card, or the card last set up. Example: after AddRewardItem(2),
        /// prizeIndex is 3, so list[2] resumes.
        /// </summary>
        private void continuePlayAnim()
        {
            if (!bTenRecruit)
            {
                oneRecruitCardItem.continuePlayAnim();
            }
            else
            {
                list[prizeIndex - 1].continuePlayAnim();
            }
        }

        /// <summary>
        /// When a card's reveal ends: with a single reward the panel becomes closable; with
        /// several, the next card is set up.
        /// </summary>
        public void ShowEndEvent(int cardId)
        {
            if (!bTenRecruit)
            {
                ShowEndTips();
            }
            else
            {
                AddRewardItem(prizeIndex);
            }
        }

        /// <summary>
        /// Caches the scene camera node and its camera. If there is no node, the values cached
        /// earlier are kept.
        /// </summary>
        private void InitCamera()
        {
            if(WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
            {
                return;
            }

            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            Camera_Sidescroll cs = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (cs != null)
            {
                pCamera = cs.CurCamera;
            }
        }

        /// <summary>
        /// Applies fixed exhibition framing. Nothing changes if InitCamera found no camera.
        /// </summary>
        public void SetSceneCamPosition()
        {
            if (pCamera == null || pCameraNode == null)
            {
                return;
            }

            pCameraNode.localPosition = new Vector3(0, 1.8f, 9.6f);
            pCameraNode.localRotation = Quaternion.Euler(6, 180, 0);

            pCamera.fieldOfView = 25.0f;
            // Moves the camera onto the node's new pose right away.
            pCamera.gameObject.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
        }

        /// <summary>
        /// Brings the panel back after the exhibition and resumes the card that was interrupted.
        /// </summary>
        public void continueAddRewardItem()
        {
            m_uiTrans.gameObject.SetActive(true);
            continuePlayAnim();
        }

        /// <summary>
        /// End of the reveal chain: the background becomes clickable and clicks may close the
        /// panel.
        /// </summary>
        public void ShowEndTips()
        {
            btn_zhuangbei_beijing01.GetComponent<RawImage>().raycastTarget = true;
            bAnimEnd = true;
        }
        public void AddRewardItem(int index)
        {          
            // With no rewards, or on the single-card path, the chain ends here.
            if (convertItems.Count == 0 || !bTenRecruit)
            {
                ShowEndTips();
                return;
            }
            Transform content = scv_choukaScrollView.scrollRect.content;
            // An index past the end finishes the chain. Example: with 10 rewards,
            // AddRewardItem(10) calls ShowEndTips.
            if (index < convertItems.Count)
            {
                prizeIndex++;
                Transform itemTransform = content.GetChild(index);

                UGUI_RecruitCardItem recruitCardItem;
                // Reuses an item from an earlier show if one exists; Create is still called so it
                // binds to this child.
                if (list.Count > index)
                {
                    recruitCardItem = list[index];
                }
                else
                {
                    recruitCardItem = new UGUI_RecruitCardItem();
                    list.Add(recruitCardItem);
                }
                recruitCardItem.Create(itemTransform.gameObject);
                recruitCardItem.InitView(convertItems[index], true, this, ShowStartEvent, ShowEndEvent);                
                recruitCardItem.SetPosByIndex(index);
            }
            else
            {
                ShowEndTips();
            }
        }
        /// <summary>
        /// Clicks before the reveal finishes are ignored; afterwards they broadcast hide and close
        /// messages.
        /// </summary>
        public override void On_ClickBtn_zhuangbei_beijing01(GameObject btnGo)
        {
            base.On_ClickBtn_zhuangbei_beijing01(btnGo);
            if (!bAnimEnd)
            {
                return;
            }
            Messenger.Broadcast(DgMsgID.UGUI_BattleReadyUI_Hide);
            Messenger.Broadcast<string>(DgMsgID.UGUI_RecruitCtrl_Close, "UGUI_Recruit_rewardCtrl");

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
            base.Destroy();
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
    }
}
