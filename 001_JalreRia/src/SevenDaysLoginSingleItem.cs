/*
 * Drives one day's tile in the seven-day login reward panel. SetInfo stores the day's reward data,
 * the server's count of claimed days and a flag for whether today's reward is already claimed,
 * then picks one of three visual states. It then shows either a sprite view or a pooled item icon
 * and fills the labels. The click handlers share CheckCanReward: the next unclaimed day, while
 * today's claim is still open, asks the owning panel's controller to claim. Otherwise they show
 * item tips or broadcast a preview-panel message. SetInfo has to run before any click, because the
 * handlers read curRewardData and the stored counts.
 */
using DG.Tweening;
using GameData;
using GFramework;
using LitJson;
using UnityEngine;
using JalreRia;

namespace JalreRia
{
    public class SevenDaysLoginSingleItem : UE_sevenItem
    {
        public GameObject m_ObjUsePanel;

        public GameObject m_receivedObj;//已领取

        public UEItemIconRound rewardItem;

        public SevenDaysLoginRewardData curRewardData;

        /// <summary>
        /// A day whose dayId is less than or equal to this count is drawn as Received.
        /// </summary>
        public int m_rewardAllCount;    //服务器返回的已领取天数

        /// <summary>
        /// When true, no tile can enter CanReward, even the day right after the claimed count.
        /// </summary>
        public bool m_bIsRewardReceived;

        public bool isLoaded = false;   //是否在View加载完成后调用

        public int m_curIndex = 0;

        private UGUI_SevenDaysLoginActivity m_curPanel = null;

        /// <summary>
        /// Set only by ChangeSevenItemState; ShowItemView, ShowSpriteView and the character click
        /// read it afterwards.
        /// </summary>
        private SevenDaysLoginState curState;

        /// <summary>
        /// 常规的构造函數
        /// </summary>
        public SevenDaysLoginSingleItem(GameObject obj, UGUI_SevenDaysLoginActivity _panel): base()
        {
            // The panel reference is used later to reach its controller, cast to
            // UGUI_SevenDaysLoginActivityCtrl, for GetReward.
            m_curPanel = _panel;
            SetObjUI(obj);
            //默认显示精灵
            Visible(img_jiaoseSprite, true);
        }


        public void OnUpdateView()
        {


        }

        /// <summary>
        /// Each branch sets the parent of cont_jiaose and cont_daoju, so moving from CanReward back
        /// to another state restores the cont_middle layout. The CanReward branch leaves
        /// img_xuanzhe_gou and img_yahei_yilingqu_di with whatever visibility they already had.
        /// </summary>
        private void ChangeSevenItemState(SevenDaysLoginState state)
        {
            curState = state;
            switch (state)
            {
                case SevenDaysLoginState.Normal:
                    //可点击的时候只显示状态3，其他状态隐藏
                    Visible(cont_normal, true);
                    Visible(cont_kelingqu, false);
                    Visible(img_xuanzhe_gou, false);
                    Visible(img_yahei_yilingqu_di, false);

                    cont_jiaose.transform.SetParent(cont_middle.transform);
                    cont_daoju.transform.SetParent(cont_middle.transform);
                    break;
                case SevenDaysLoginState.CanReward:
                    //可领取奖励的时候显示状态1，改变中间表现个父节点
                    Visible(cont_normal, false);
                    Visible(cont_kelingqu, true);

                    cont_jiaose.transform.SetParent(cont_middle_1.transform);
                    cont_daoju.transform.SetParent(cont_middle_1.transform);
                    break;
                case SevenDaysLoginState.Received:
                    //已领取的时候显示状态2，隐藏其他状态
                    Visible(cont_normal, true);
                    Visible(cont_kelingqu, false);
                    Visible(img_xuanzhe_gou, true);
                    Visible(img_yahei_yilingqu_di, true);

                    cont_jiaose.transform.SetParent(cont_middle.transform);
                    cont_daoju.transform.SetParent(cont_middle.transform);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Claimed days are checked before claimability. Example: rewardsTimes 3 and todayRewards
        /// false give days 1–3 Received, day 4 CanReward and days 5–7 Normal; with todayRewards
        /// true, day 4 is Normal too.
        /// </summary>
        public void SetInfo(SevenDaysLoginRewardData data, int rewardsTimes, bool todayRewards)
        {
            curRewardData = data;
            m_rewardAllCount = rewardsTimes;
            m_bIsRewardReceived = todayRewards;

            if (curRewardData != null)
            { 
                InitLabView();
                if (curRewardData.dayId <= m_rewardAllCount)
                    ChangeSevenItemState(SevenDaysLoginState.Received);
                else if (CheckCanReward())    //代领取的天数
                {
                    ChangeSevenItemState(SevenDaysLoginState.CanReward);
                }
                else
                {
                    ChangeSevenItemState(SevenDaysLoginState.Normal);
                }

                // The state is applied first, so the highlight and label choices made in the
                // sprite or item view match the final state; ShowCurObj makes only one of the two
                // reward containers visible.
                ShowCurObj(curRewardData.bIsUseSprite);

                if (curRewardData.bIsUseSprite)
                    ShowSpriteView();
                else
                    ShowItemView();
            }

        }

        /// <summary>
        /// 显示奖励道具
        /// </summary>
        public void ShowItemView()
        {
            // Only the first entry of rewardLst is shown, even when the list holds more.
            if (curRewardData != null && curRewardData.rewardLst != null && curRewardData.rewardLst.Count > 0)
            {
                // The icon comes from a pool and is placed under cont_daoju.
                rewardItem = UEItemIconRound.GetItemIconInPool(cont_daoju.transform);
                // Tapping the icon goes to OnClickIcon, which claims or shows tips.
                rewardItem.OnClickAction = OnClickIcon;
                if (rewardItem != null)
                {
                    rewardItem.Show(curRewardData.rewardLst[0]);
                    Visible(txt_lingqutishi, false);
                    Visible(txt_lingqutishi_1, false);
                    Visible(img_jiaose_background, false);
                    // Highlights the icon only when this tile is the one that can be claimed now.
                    rewardItem.SetHighlight(curState == SevenDaysLoginState.CanReward);

                    InitLabView();
                }
            }
        }

        /// <summary>
        /// 显示精灵
        /// </summary>
        public void ShowSpriteView()
        {
            // Both atlas and sprite names must be non-empty, or the sprite view is left untouched.
            if (curRewardData != null && (!string.IsNullOrEmpty(curRewardData.atlas)) && (!string.IsNullOrEmpty(curRewardData.sprite)))
            {
                SetSprite(img_jiaoseSprite, curRewardData.atlas, curRewardData.sprite);
                //显示文本
                InitLabView();

                // The hint labels stay visible for Normal and CanReward tiles and are hidden once
                // the day is received.
                Visible(txt_lingqutishi, !(curState == SevenDaysLoginState.Received));
                Visible(txt_lingqutishi_1, !(curState == SevenDaysLoginState.Received));
                Visible(img_jiaose_background, true);
            }
        }

        /// <summary>
        /// 显示精灵下面的相关Label
        /// </summary>
        private void InitLabView()
        {
            // The chained assignment gives the same key to both date labels, as text on one and
            // textKey on the other. For example, dayId 4 yields "key_loginDay_day_4". The two name
            // labels both receive itemDesc.
            txt_riqi_h348.GetComponent<UGUITMPHDLabel>().text = txt_riqi_h348_1.textKey = string.Format("key_loginDay_day_{0}", curRewardData.dayId.ToString());
            txt_daojuname_h28.GetComponent<UGUITMPHDLabel>().text = curRewardData.itemDesc;
            txt_yingxiongmingzi_h28.GetComponent<UGUITMPHDLabel>().text = curRewardData.itemDesc;
        }

        /// <summary>
        /// 奖励是精灵类型还是道具
        /// </summary>
        public void ShowCurObj(bool isUseSprite)
        {
            if (curRewardData != null)
            {
                // Each container is null-checked separately, so a tile missing one of them still
                // toggles the other.
                if (null != cont_jiaose)
                {
                    Visible(cont_jiaose, isUseSprite);
                }
                if (null != cont_daoju)
                {
                    Visible(cont_daoju, !isUseSprite);
                }


            }

        }


        public override void On_ClickBtn_whole(GameObject btnGo)
        {
            base.On_ClickBtn_whole(btnGo);
        }

        void OnClickIcon(int ID)
        {
            // Claims if this is the claimable day; otherwise opens the icon's tips.
            if (CheckCanReward())
            {
                (m_curPanel.m_ctrl as UGUI_SevenDaysLoginActivityCtrl).GetReward();
            }
            else
            {
                rewardItem.ShowTips();
            }
        }

        public override void On_ClickBtn_jiaose(GameObject btnGo)
        {
            base.On_ClickBtn_jiaose(btnGo);
            // Received tiles do nothing beyond the base handler. Other tiles claim, or broadcast a
            // SECOND_DAY preview for the first reward's nActiveBuddy.
            if (curState != SevenDaysLoginState.Received)
            {
                if (CheckCanReward())
                {
                    (m_curPanel.m_ctrl as UGUI_SevenDaysLoginActivityCtrl).GetReward();
                }
                else
                {
                    //显示道具
                    Global.Messenger.Broadcast<string, object>(DgMsgID.GeneralPreviewPanelShow, "UGUI_GeneralPreviewPanelCtrl"
                        , new object[] { curRewardData.rewardLst[0].nActiveBuddy
                        , GENERAL_PREVIEW_TYPE.SECOND_DAY });

                }
            }
        }

        public void OnClickGetAward(GameObject btn)
        {
            //显示道具
            if (CheckCanReward())
            {
                (m_curPanel.m_ctrl as UGUI_SevenDaysLoginActivityCtrl).GetReward();
            }
            else
            {
                // A preview only happens for sprite rewards on day 2 or day 7; any other day
                // returns without action.
                if (curRewardData.bIsUseSprite && curRewardData != null && curRewardData.rewardLst != null && curRewardData.rewardLst.Count > 0)
                {
                    GENERAL_PREVIEW_TYPE previewType = GENERAL_PREVIEW_TYPE.MAIN_LINE_COPY;
                    if (curRewardData.dayId == 2)
                    {
                        previewType = GENERAL_PREVIEW_TYPE.SECOND_DAY;
                    }
                    else if (curRewardData.dayId == 7)
                    {
                        previewType = GENERAL_PREVIEW_TYPE.SEVEN_DAY;
                    }
                    else
                    {
                        return;
                    }

                    // The preview data comes from the shared DataLayer list rather than
                    // curRewardData, and only when that list holds exactly seven entries.
                    if (sevenDaysLoginData != null && sevenDaysLoginData.mSevenDaysRewardData.Count == 7)
                    {
                        int index = 0;
                        if (curRewardData.dayId == 2)
                            index = 2;
                        else
                            index = 7;
                        SevenDaysLoginRewardData rewardData = sevenDaysLoginData.mSevenDaysRewardData[index];
                        if (rewardData != null)
                        {
                            Global.Messenger.Broadcast<string, object>(DgMsgID.GeneralPreviewPanelShow, "UGUI_GeneralPreviewPanelCtrl"
                                , new object[] { rewardData.rewardLst[0].nActiveBuddy
                                , previewType });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检测该按钮是否可以领取
        /// </summary>
        /// <returns></returns>
        public bool CheckCanReward()
        {
            // True only for the day right after the claimed count, while today's claim is open.
            // Example: count 3 and not claimed today makes day 4 true and every other day false.
            if (!m_bIsRewardReceived && curRewardData.dayId == (m_rewardAllCount + 1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        void ShowSevenDaysTips()
        {
            // Reads list entry 2 and broadcasts its first reward's nActiveBuddy as a SECOND_DAY
            // preview.
            SevenDaysLoginRewardData rewardData = sevenDaysLoginData.mSevenDaysRewardData[2];
            if (rewardData != null && rewardData.rewardLst != null)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.GeneralPreviewPanelShow, "UGUI_GeneralPreviewPanelCtrl"
                    , new object[] { rewardData.rewardLst[0].nActiveBuddy
                    , GENERAL_PREVIEW_TYPE.SECOND_DAY });
            }
        }

        SevenDaysLoginData sevenDaysLoginData
        {
            // Reads DataLayer on every access, so it always reflects the current shared login
            // data.
            get { return DataLayer.Instance.sevenDaysLoginData; }
        }
    }
}
