/*
 * Main panel of the seven-day login activity. OnCreate builds MAX_COUNT day slots by reusing the
 * cont_sevenItem template as the first slot and cloning it for the rest, then hooks a click on the
 * last-day hero image. ShowView draws only after the resource bundle has loaded (isLoaded) and the
 * seven-day data exists. It fills the slots from days 1 to 6, shows the day-7 hero's grade frame,
 * name and picture, and shows the claim button only when CheckCanReward holds. Claims go through
 * UGUI_SevenDaysLoginActivityCtrl.GetReward, and the controller calls ShowView again when server
 * replies arrive.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_SevenDaysLoginActivity : UE_seven_login_main
    {
        /// <summary>
        /// Day slots in day order, slot 0 holding day 1; the seventh day is shown separately by the
        /// big hero picture.
        /// </summary>
        public List<SevenDaysLoginSingleItem> m_allDaysItemLst;

        private SevenDaysLoginData sevenDaysLoginData
        {
            get { return DataLayer.Instance.sevenDaysLoginData; }
        }


        private SevenDaysLoginModel sevenDaysLoginModel
        {
            get { return ModelLayer.Instance.sevenDaysLoginModel; }
        }


        /// <summary>
        /// Number of day slots built and filled; day 7 is not counted here.
        /// </summary>
        public const int MAX_COUNT = 6;

        //资源加载完成之后，或者数据加载完毕之后，谁最后到位，谁来显示
        //由于isLoaded一开始会设置为false，所以前片通过show显示之后，如果UI没有加过，没有返回过数据，会因为数据未到而不显示，
        //后来Show在数据到了之后就会重新执行
        public bool isLoaded;

        /// <summary>
        /// Day-7 reward data, cached by ShowView and read by CheckCanReward and the hero click; it
        /// is null until ShowView has passed its guards.
        /// </summary>
        private SevenDaysLoginRewardData lastDayRewardData;

        protected override bool OnCreate()
        {
            base.OnCreate();

            bool ret = GetUIObject();
            if (ret == true)
            {
                img_banshengxiang.AddClickAction(OnLastDayHeroClick);
            }

            return ret;
        }

        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                m_allDaysItemLst = new List<SevenDaysLoginSingleItem>();

                // Slot 0 is the template itself. Slots 1 to 5 are clones parented beside it at the
                // same position and scale, and the slots are named sevenItem1 to sevenItem6.
                for (int i = 0; i < MAX_COUNT; i++)
                {
                    GameObject prefab;
                    if (i == 0)
                    {
                        prefab = cont_sevenItem.gameObject;
                    }
                    else
                    {
                        prefab = (GameObject)GameObject.Instantiate(cont_sevenItem.gameObject);
                        prefab.transform.SetParent(cont_sevenItem.transform.parent);
                        prefab.transform.position = cont_sevenItem.transform.position;
                        prefab.transform.localScale = cont_sevenItem.transform.localScale;
                    }

                    prefab.name = string.Format("sevenItem{0}", i + 1);
                    var sevenItem = new SevenDaysLoginSingleItem(prefab, this);
                    // A slot whose Create fails is destroyed and skipped, leaving fewer than
                    // MAX_COUNT entries, and ShowView then leaves the slots unfilled.
                    if (false == sevenItem.Create())
                    {
                        sevenItem.OnDestroy();
                        continue;
                    }

                    m_allDaysItemLst.Add(sevenItem);
                }
            }

            // Returns true even when m_objUI is null and no slots were built.
            return true;
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // Before the bundle has loaded nothing is drawn here, and ResBundleFinished draws the
            // panel later.
            if (isLoaded)
            {
                //如果已经加载过资源了
                ShowView();
            }
        }

        //当资源加载完成之后被调用
        protected override void ResBundleFinished()
        {
            base.ResBundleFinished();

            // The flag lets the bundle callback draw the view only the first time; later calls do
            // nothing.
            if (isLoaded == false)
            {
                isLoaded = true;
                ShowView();
            }
        }

        public void ShowView()
        {
            if (sevenDaysLoginData == null || isLoaded == false)
            {
                return;
            }

            SetLanguageSprite(img_title, "nobattle", "text_qiridenglu");
            // Slots are filled only when all six exist and the data holds exactly seven entries.
            // mSevenDaysRewardData is indexed by day number, so slot i takes day i + 1: slot 0
            // gets day 1 and slot 5 gets day 6.
            if (m_allDaysItemLst != null && m_allDaysItemLst.Count == MAX_COUNT && sevenDaysLoginData.mSevenDaysRewardData != null && sevenDaysLoginData.mSevenDaysRewardData.Count == 7)
            {
                for (int i = 0; i < MAX_COUNT; i++)
                {
                    m_allDaysItemLst[i].SetInfo( sevenDaysLoginData.mSevenDaysRewardData [i + 1], 
                        sevenDaysLoginModel.mRewardTimes, sevenDaysLoginModel.mbTodayRewards);
                }
            }

            lastDayRewardData = sevenDaysLoginData.mSevenDaysRewardData[7];
            
            //显示武将图片
            var heroBuddy = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(lastDayRewardData.rewardLst[0].nActiveBuddy);
            if (heroBuddy != null)
            {
                img_pinzhi01.Visible( heroBuddy.grade == EntityGrade.entityGradePurple , true);
                img_pinzhi02.Visible(heroBuddy.grade == EntityGrade.entityGradeBlue, true);
                img_pinzhi03.Visible(heroBuddy.grade == EntityGrade.entityGradeOrange, true);
                txt_name.text = DataLayer.Instance.languageData.GetLanguageText(heroBuddy.strName);
            }
            
            SetSprite(img_big_bsx, lastDayRewardData.atlas, lastDayRewardData.sprite, false);
            
            if (CheckCanReward())
            {
                btn_lingqu.Visible(true,true);
                return;
            }
           
            btn_lingqu.Visible(false,true);
        }

        //判断按钮状态
        public bool CheckCanReward()
        {
            // Claimable when the day-7 entry is the next day to claim and today's reward is not
            // yet taken. With mRewardTimes 6 and mbTodayRewards false, dayId 7 equals 6 + 1 and
            // the button shows; with mRewardTimes 3 it stays hidden.
            return lastDayRewardData.dayId == sevenDaysLoginModel.mRewardTimes + 1 && !sevenDaysLoginModel.mbTodayRewards;
        }

        public void OnLastDayHeroClick(GameObject btnGo)
        { 
            // Opens the general preview for the day-7 hero with the SEVEN_DAY preview type.
            Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, UGUI_GeneralPreviewPanelCtrl.uiName, 
                new object[2] {lastDayRewardData.rewardLst[0].nActiveBuddy, GENERAL_PREVIEW_TYPE.SEVEN_DAY });
        }

        
        public override void On_ClickBtn_lingqu(GameObject btnGo)
        {
            base.On_ClickBtn_lingqu(btnGo);
           
            // The condition is checked again at click time, so the click sends nothing if the
            // state has changed since the button was shown.
            if(CheckCanReward())
            {
                (m_ctrl as UGUI_SevenDaysLoginActivityCtrl).GetReward();
            } 
        }
        
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);

            Global.Messenger.Broadcast(DgMsgID.UI_HIDE, UGUI_SevenDaysLoginActivityCtrl.uiName);
        }
        
        protected override void OnUpdate()
        {
            base.OnUpdate();

            // Each frame forwards the update to every non-null slot.
            if (m_allDaysItemLst != null && m_allDaysItemLst.Count > 0)
            {
                foreach (var item in m_allDaysItemLst)
                {
                    if (item != null)
                    {
                        item.OnUpdateView();
                    }
                }
            }
        }
        
        public override void OnDestroy()
        {
            base.OnDestroy();

            if (m_allDaysItemLst != null)
            {
                // Only the list is emptied and dropped here; the slots themselves get no call.
                m_allDaysItemLst.Clear();
                m_allDaysItemLst = null;
            }
        }
    }
}
