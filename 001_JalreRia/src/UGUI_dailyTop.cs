/*
 * Draws the top strip of the daily view: the daily and weekly activation points, a progress bar,
 * four daily chest items and the weekly chest button. Each chest item compares the daily points
 * with its table threshold and either sends a claim through UGUI_dailyCtrl or previews its
 * rewards. SetView must run after the model holds the activation data and the claimed box ids.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using System.Collections.Generic;
using protocol;
using System.IO;
using DG.Tweening;
using GameModel;
using Tableload;
using Global;


namespace JalreRia
{
    public class UGUI_dailyTop : UE_dailyBox
    {

        private GameObject m_obj;

        private UGUI_dailyView m_parent;


        /// <summary>
        /// One daily chest, bound to a row of the activation reward table by SetView; before that,
        /// clicks do nothing.
        /// </summary>
        private class UGUI_dailyBoxItem : UE_dailyboxItem0
        {
            private StrucCTblTaskActivation m_dat;

            private UGUI_dailyTop m_top;

            private GameObject m_ef;


            private void ShowRewards()
            {
                if (m_dat == null)
                {
                    return;
                }

                sUIRewardData tType = new sUIRewardData();
                tType.title = DataLayer.Instance.languageData.GetLanguageText("key_DailyActvitaionRewards");
                // The description shows the row's activation threshold through the language format
                // string.
                tType.decription = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_DailyActivtiationDesc"), m_dat.m_nActivation);
                tType.buttonType = 1;
                tType.bShowEffect = false;
                tType.itemInfo = RewardData.GetListItems(m_dat.m_strReward);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW, "UGUI_RewardsCtrl", tType);
            }

            public override void On_ClickBtn_icon_baoxiang01_close(UnityEngine.GameObject btnGo)
            {
                if (m_dat == null)
                {
                    return;
                }

                // A reached threshold claims instead of previewing. For example, 60 points with a
                // threshold of 50 sends a type 1 claim, while 40 points opens the preview.
                if (ModelLayer.Instance.growthGuideModel.Day_ActivationPoint >= m_dat.m_nActivation)
                {
                    UGUI_dailyCtrl.Instance.ReqC2SPeriodMissionActivationRewardRequest(1,m_dat.m_nID);
                    return;
                }
                else
                {
                    ShowRewards();
                }
            }


            public override void On_ClickBtn_icon_baoxiang01_open(UnityEngine.GameObject btnGo)
            {
                ShowRewards();
            }


            public UGUI_dailyBoxItem(GameObject obj, UGUI_dailyTop parent)
            {
                base.Create(obj);

                m_top = parent;

                // m_ef is the glow under the closed chest, switched on in SetView only when the
                // chest can be claimed.
                m_ef = UIExtention.FindChildGO(btn_icon_baoxiang01_close.transform, "eff_baoxiang01_close_01",true);
            }


            public void SetView(StrucCTblTaskActivation dat)
            {
                // A null row keeps the previous binding and display.
                if (dat == null)
                {
                    return;
                }
                m_dat = dat;

                txt_huoyueshuzhi_h34.text = dat.m_nActivation.ToString();

                // A box id found in the claimed list shows the open chest; otherwise the closed
                // one is shown.
                if (ModelLayer.Instance.growthGuideModel.GetDailyBoxs().Contains(dat.m_nID))
                {
                    btn_icon_baoxiang01_open.Visible(true, true);
                    btn_icon_baoxiang01_close.Visible(false, true);
                }
                else 
                {
                    btn_icon_baoxiang01_open.Visible(false, true);
                    btn_icon_baoxiang01_close.Visible(true, true);

                    if (ModelLayer.Instance.growthGuideModel.Day_ActivationPoint >= m_dat.m_nActivation)
                    {
                        m_ef.Visible(true, true);
                    }
                    else
                    {
                        m_ef.Visible(false, true);
                    }
                }

                
            }

        }


        public override void On_ClickBtn_icon_gaojibaoxiang(GameObject btnGo)
        {
            // The weekly chest button only opens the weekly rewards screen; claiming happens
            // there.
            Global.Messenger.Broadcast<string>(DgMsgID.OPEN, "UGUI_weekAwardsCtrl");
        }

        private UGUI_dailyBoxItem[] m_boxItems = new UGUI_dailyBoxItem[4];

        public UGUI_dailyTop(GameObject obj, UGUI_dailyView parent)
        {
            base.Create(obj);

            m_obj = obj;

            m_parent = parent;

            for (int i = 0; i < m_boxItems.Length; i++)
            {
                // Binds the children dailyboxItem0 to dailyboxItem3 under jindutiao, one for each
                // slot.
                m_boxItems[i] = new UGUI_dailyBoxItem(UIExtention.FindChildGO(m_obj, string.Format("jindutiao/dailyboxItem{0}", i), true), this);
            }
        }

        public void SetWeekBoxStatus()
        {
            // Type 2 rows are the weekly rewards. The button turns active as soon as any row is
            // unclaimed and its threshold is reached.
            List<StrucCTblTaskActivation> list = ModelLayer.Instance.growthGuideModel.GetActivationRewards(2);

            bool enabled = false;
            for (int i = 0; i < list.Count; i++)
            {
                if (!ModelLayer.Instance.growthGuideModel.GetWeekBox().Contains(list[i].m_nID) && ModelLayer.Instance.growthGuideModel.Week_ActivationPoint >= list[i].m_nActivation)
                {
                    enabled = true;
                    break;
                }
            }

            if (enabled)
            {
                btn_icon_gaojibaoxiang.SetGray(false, true);
            }
            else
            {
                btn_icon_gaojibaoxiang.SetGray(true, true);
            }
        }


        public void SetView()
        {
            SetWeekBoxStatus();

            txt_dailyPoint.text = ModelLayer.Instance.growthGuideModel.Day_ActivationPoint.ToString();

            txt_weekPoint.text = ModelLayer.Instance.growthGuideModel.Week_ActivationPoint.ToString();

            
            // Type 1 rows are the daily rewards; rows beyond four are ignored, and slots beyond
            // the list count keep their earlier state.
            List<StrucCTblTaskActivation> list = ModelLayer.Instance.growthGuideModel.GetActivationRewards(1);

            int maxPoint = 0;


            for (int i = 0; i < m_boxItems.Length; i++)
            {
                if (i < list.Count)
                {
                    m_boxItems[i].SetView(list[i]);

                    if (list[i].m_nActivation > maxPoint)
                    {
                        maxPoint = list[i].m_nActivation;
                    }
                }
               
            }


            // maxPoint is the highest threshold among the bound rows, for example 75 points
            // against a top threshold of 100 fills the bar to 0.75.
            slider_jindutiao.value = (float)ModelLayer.Instance.growthGuideModel.Day_ActivationPoint / (float)maxPoint;

        }




        public void Show()
        {
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible(true, true);
        }

        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible(false, true);
        }

    }
}
