/*
 * Loading screen for a 3v3 offline PK fight. On Show it zeroes the bar and rewinds the intro
 * tweens. It then fills the left side with the local player's name, level, rank, fight score,
 * avatar and formation buddies, and the right side with the opponent's equivalents. When the
 * progress-bar container's tween finishes, it broadcasts Loading3V3Resource and sets
 * bStartLoading; each OnUpdate then starts LoadProgressLogic once UISystem.bStartProcess is also
 * true, clears that flag, and copies ProgressValue into the bar. A full-progress event broadcasts
 * RESOURCE_CLIENT_END, and the eSceneViewLoadRes message hides the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GameData;
using System;
using System.IO;
using Global;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_Fight3v3LoadingPanel : UE_Fight3v3_Loading
    {
        /// <summary>
        /// Built only in Create; Show, OnUpdate, BeginProgress and OnDestroy dereference it, so
        /// Create must succeed before any of them runs.
        /// </summary>
        private LoadProgressLogic m_loadProgress;
        /// <summary>
        /// False after each Show and set true only by the progress-bar tween's finish callback, so
        /// OnUpdate cannot start loading while the intro animation is still playing.
        /// </summary>
        private bool bStartLoading;

        #region ui set
        public float Progress
        {
            set
            {
                
                // Negative input is clamped to 0 before it reaches the slider. The label caps at
                // 100 and truncates through the int cast: 0.456 gives 45.6 and shows "45%", while
                // 1.2 gives 120, capped to "100%".
                value = value < 0 ? 0 : value;

                //根据进度条加载量添加到进度条上
                slider_jindutiao.value = value;
                float Variable = value * 100 > 100 ? 100 : value * 100;
                txt_jindu_h30.text = string.Format("{0}%", (int)Variable);
                
            }
        }
        #endregion
        override public bool Create()
        {
            bool create = OnCreate();
            if (create)
            {
                m_loadProgress = new LoadProgressLogic();
                // Hiding is driven by this UI message, and OnResComplete calls Hide.
                UIManager.Instance().GetLayer().GetUISystem().AddUIListener(DgMsgID.eSceneViewLoadRes, OnResComplete);
                // Unsubscribed in OnDestroy, so the handler does not outlive the panel.
                m_loadProgress.FullProgress += OnFullProgress;
              
            }
            return create;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Zeroed before the logic is reset so the bar does not briefly show the previous
            // load's value.
            Progress = 0;
            m_loadProgress.Reset();
           
            SetOfflinePkPlayerInfo();
           


            bStartLoading = false;
            cont_center.ResetToBeginning();
            cont_leftNode.ResetToBeginning();
            cont_rightNode.ResetToBeginning();
            img_guang02.ResetToBeginning();
            img_guang01.ResetToBeginning();
            img_v1.ResetToBeginning();
            img_s1.ResetToBeginning();
            img_s.ResetToBeginning();
            img_v.ResetToBeginning();
            cont_jindutiao.ResetToBeginning();
            // Every tween is rewound above, but only cont_center is played here.
            cont_center.ResetPlay();

          
            // Runs when cont_jindutiao's tween completes; the broadcast requests the 3v3
            // resources, and the flag lets OnUpdate react to UISystem.bStartProcess.
            cont_jindutiao.AddOnFinished(() =>
            {
                // 发送消息开始加载
                Global.Messenger.Broadcast(DgMsgID.Loading3V3Resource);
                bStartLoading = true;
            });


        }

        public OfflinePkModuleModel officePKModuleModel
        {
            get
            {
                return ModelLayer.Instance.officePKModuleModel;
            }
        }

        /// <summary>
        /// Filled lazily by playerData on first access.
        /// </summary>
        private PlayerModel m_playerData;
        /// <summary>
        /// Item wrappers are reused by child index across Shows; a new wrapper is appended only
        /// when the scroll view has more children than the list holds.
        /// </summary>
        private List<UGUI_LeftBuddyShowItem> leftItemList = new List<UGUI_LeftBuddyShowItem>();
        private List<UGUI_RightBuddyShowItem> rightItemList = new List<UGUI_RightBuddyShowItem>();

        private PlayerModel playerData
        {
            get
            {
                if(m_playerData == null)
                {
                    m_playerData = ModelLayer.Instance.playerModel;
                }
                return m_playerData;
            }
        }
        private void SetOfflinePkPlayerInfo()
        {
            MatrixInfo selfMatrixInfo = officePKModuleModel.GetPkMatrixInfo();
            //heroName  self
            txt_mingzi_h38_1.text = playerData.GetPlayerAttrString(PlayerAttrID.ePA_Name);

            // heroLevel self
            txt_dengji_h38_2.text = string.Format(PromptData.GetPrompt("LV"), playerData.GetPlayerAttrInt(PlayerAttrID.ePA_Level));
            //heroRank self
            int rank = officePKModuleModel.GetMyOfflinePkRank();
            // A rank below 1 counts as unranked: the language sprite is shown and the numeric
            // label is hidden.
            if (rank < 1)
            {
                img_text_image.gameObject.SetActive(true);
                SetLanguageSprite(img_text_image, "nobattle", "text_unranked2");
                txt_paiming_bai_num0__10.gameObject.SetActive(false);

            }
            else
            {
                img_text_image.gameObject.SetActive(false);
                txt_paiming_bai_num0__10.gameObject.SetActive(true);
                txt_paiming_bai_num0__10.text = rank.ToString();
            }


            //fightValue  self
            txt_text_fight_1.text = selfMatrixInfo.fight_score.ToString();

            // headicon self
            SetSprite(img_wj_lopngma_1, "characteravatar_atlas", playerData.GetHeadIconName(), false);




            //buddyIcon self
            List<MatrixPosInfo> selfBuddyList = new List<MatrixPosInfo>();

            // Slots are collected in main, left, right order, skipping null slots and template id
            // 0; with only main and right filled the list is [main, right] and itemCount becomes
            // 2.
            if (selfMatrixInfo.matrix_main != null && selfMatrixInfo.matrix_main.buddy_template_id != 0)
            {
                selfBuddyList.Add(selfMatrixInfo.matrix_main);
            }


            if (selfMatrixInfo.matrix_left != null && selfMatrixInfo.matrix_left.buddy_template_id != 0)
            {
                selfBuddyList.Add(selfMatrixInfo.matrix_left);
            }

            if (selfMatrixInfo.matrix_right != null && selfMatrixInfo.matrix_right.buddy_template_id != 0)
            {
                selfBuddyList.Add(selfMatrixInfo.matrix_right);
            }

            // Set before the content children are read, so the loop below indexes selfBuddyList[i]
            // for each child and needs the child count not to exceed the list length.
            cont_LeftBuddyShowScrollView.itemCount = selfBuddyList.Count;


            Transform selfBuddyListParent = cont_LeftBuddyShowScrollView.scrollRect.content;

            for (int i = 0; i < selfBuddyListParent.childCount; i++)
            {
                Transform item = selfBuddyListParent.GetChild(i);
                UGUI_LeftBuddyShowItem selfItem;

                if (leftItemList.Count > i)
                {
                    selfItem = leftItemList[i];
                }
                else
                {
                    selfItem = new UGUI_LeftBuddyShowItem();
                    leftItemList.Add(selfItem);
                }
                selfItem.Create(item.gameObject);
                selfItem.InitView(selfBuddyList[i], i, this);
            }

            AsyncPlayerInfo pkInfo = officePKModuleModel.m_curPkAsyncPlayerInfo;

            //enemy heroName 
            txt_mingzi_h38.text = pkInfo.name;

            // enemy heroLevel
            txt_dengji_h38.text = string.Format(PromptData.GetPrompt("LV"), pkInfo.level.ToString());

            //enemy heroRank
            txt_paiming_bai_num0_9.text = pkInfo.rank.ToString();
            //enemy fight
            txt_text_fight.text = pkInfo.fight.ToString();

            //enemy Icon

            SetSprite(img_wj_lopngma, "characteravatar_atlas", "wj_sunwukong", false);

            //enemy buddy

            int pkBuddyCount = 0;


            // Counts the opponent's non-zero hero template ids; this drives the right scroll
            // view's item count.
            if (pkInfo.mainHeroTplId != 0)
            {
                pkBuddyCount += 1;
            }
             if (pkInfo.leftHeroTplId != 0)
            {
                pkBuddyCount += 1;
            }
             if (pkInfo.RightHeroTplId != 0)
            {
                pkBuddyCount += 1;
            }

            cont_RightBuddyShowScrollView.itemCount = pkBuddyCount;

            Transform rightBuddyListParent = cont_RightBuddyShowScrollView.scrollRect.content;
            for (int i = 0; i < rightBuddyListParent.childCount; i++)
            {
                Transform item = rightBuddyListParent.GetChild(i);

                UGUI_RightBuddyShowItem enemyItem;

                if (rightItemList.Count > i)
                {
                    enemyItem = rightItemList[i];
                }
                else
                {
                    enemyItem= new UGUI_RightBuddyShowItem();
                    rightItemList.Add(enemyItem);
                }
                enemyItem.Create(item.gameObject);

                // The child index maps to a fixed slot: 0 is main, 1 is left, 2 is right. Children
                // past index 2 get a wrapper created but no InitView call.
                if(i == 0)
                {
                    enemyItem.InitView(this,i,pkInfo.mainHeroTplId,pkInfo.mainStar, pkInfo.mainRouse, pkInfo.mainBreak,pkInfo.mainHeroFashionId);

                }
                else if (i == 1)
                {
                    enemyItem.InitView(this, i, pkInfo.leftHeroTplId, pkInfo.leftStar, pkInfo.leftRouse, pkInfo.leftBreak, pkInfo.leftHeroFashionId);

                }
                else if (i == 2)
                {
                    enemyItem.InitView(this, i, pkInfo.RightHeroTplId, pkInfo.RightStar, pkInfo.RightRouse, pkInfo.RightBreak, pkInfo.RightHeroFashionId);
                }

            }


        }        

        /// <summary>
        /// Subscribed to LoadProgressLogic.FullProgress in Create; it only announces the end of the
        /// client-side load.
        /// </summary>
        public void OnFullProgress()
        {
            Global.Messenger.Broadcast(DgMsgID.RESOURCE_CLIENT_END);
        }

        private void OnResComplete()
        {
            // Goes through Hide so the bar and the static start flag are reset as well.
            Hide();
        }

        /// <summary>
        /// 开始加载
        /// </summary>
        public void BeginProgress(bool bLoad)
        {
            m_loadProgress.OnStartProgress(bLoad);
        }
        //开始加载
        public bool CanStartProcessing()
        {
            // Static flag shared through UISystem rather than held by this panel.
            return UISystem.bStartProcess;
        }

        public void ResetStartProcess()
        {
            //开始加载
            UISystem.bStartProcess = false;
        }
       
        
        //刷新UI
        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }
        //隐藏界面
        public override void Hide()
        {
            // Zeroed here and in Show, so the next display never starts from a stale bar.
            Progress = 0;
            ResetStartProcess();
            base.Hide();
        }

        public override void OnDestroy()
        {
            // Removes the eSceneViewLoadRes listener registered in Create.
            Global.Messenger.RemoveListener(DgMsgID.eSceneViewLoadRes, OnResComplete);
            m_loadProgress.FullProgress -= OnFullProgress;
            Destroy();
            
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();

            // Loading starts only when both flags are true; the static flag is cleared right away
            // so later frames do not call OnStartProgress again until it is set anew.
            bool load = CanStartProcessing();
            if (load && bStartLoading)
            {
                BeginProgress(load);
                ResetStartProcess();
            }

            //更新加载进度
            m_loadProgress.OnUpdataProgressByClient();
            Progress = m_loadProgress.ProgressValue;
        }

        
    }
}
