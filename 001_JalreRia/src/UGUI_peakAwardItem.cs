/*
 * Builds the reward list for copy group 108 and lets the player claim each copy's three-star
 * reward. InitRewards reads every copy of the group into a PeakAwardsData entry and clones the row
 * template until there is one row per entry. Each Show calls UpdateUI, which sets each entry's
 * status from the player's elite copy data, sorts the entries and binds them to rows in child
 * order through UGUI_peakAwardItem.SetView. A row's claim button sends the request through
 * UGUI_peakAwardsCtrl.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_peakAwardItem : UE_peakAwarditem
    {
        GameObject m_obj = null;
        UGUI_peakAwardsView m_parent = null;
        PeakAwardsData m_peakData = null;

        /// <summary>
        /// Does nothing until SetView has stored an entry. It then sends the entry's copy id with 0
        /// as the second argument.
        /// </summary>
        public override void On_ClickBtn_lingqu(GameObject btnGo)
        {
            if (null == m_peakData)
            {
                return;
            }
            UGUI_peakAwardsCtrl.Instance.ReqC2SCopyThreeStarRewardRequest(m_peakData.copyid, 0);
        }

        /// <summary>
        /// Binds the generated fields to the given row object. The parent view keeps the wrapper so
        /// the row can be bound again on later refreshes.
        /// </summary>
        public UGUI_peakAwardItem(GameObject go, UGUI_peakAwardsView parent)
        {
            base.Create(go);
            m_obj = go;
            m_parent = parent;
        }

        //设置界面显示
        public void SetView(PeakAwardsData dat)
        {
            if (null == dat)
            {
                return;
            }
            // The entry is stored before the title lookup, so the claim button still uses this
            // entry even if the lookup below fails and the rest of the row is left unchanged.
            m_peakData = dat;
            GameData.stUICopyDesInfo stUiDesinfo = GameData.DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(dat.groupid, dat.copyid);
            if (null == stUiDesinfo)
            {
                return;
            }
            // The container is hidden while one pooled icon is added at 0.6 scale for each reward
            // in dat.list, then shown again.
            cont_daoju_size60.Visible(false);
            for (int i = 0; i < dat.list.Count; i++)
            {
                UEItemIcon icon = UEItemIcon.GetItemIconInPool(this.cont_daoju_size60.transform, new Vector3(0.6f, 0.6f, 0.6f));
                icon.Show(dat.list[i]);
            }
            cont_daoju_size60.Visible(true);
            // Rebuilds the grid's horizontal layout so the icons just added get positions.
            if (this.cont_daoju_size60.GetComponent<GridLayoutGroup>() != null)
            {
                this.cont_daoju_size60.GetComponent<GridLayoutGroup>().SetLayoutHorizontal();
            }
            txt_shuoming_h30.text = GameData.DataLayer.Instance.languageData.GetLanguageText(stUiDesinfo.strCopyName);
            txt_NotReach.Visible(false);
            // Status 0 means claimed. The button stays visible but greyed, and its image stops
            // taking raycasts so it cannot be clicked.
            if (0 == dat.status)
            {
                btn_lingqu.Visible();
                btn_lingqu.SetGray(true);
                btn_lingqu.GetComponent<Image>().raycastTarget = false;
                txt_Text.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Fetch2_Desc");
            }
            else if(1 == dat.status)
            {
                btn_lingqu.Visible(false);
                txt_NotReach.Visible();
            }
            else
            {
                btn_lingqu.Visible();
                btn_lingqu.SetGray(false);
                btn_lingqu.GetComponent<Image>().raycastTarget = true;
                txt_Text.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_PullReward_Desc");
            }
        }
    }

    public class UGUI_peakAwardsView : UE_ugui_peakAwards
    {
        /// <summary>
        /// Row i shows entry i. The list is re-sorted on every UpdateUI, so an entry's index can
        /// change between refreshes.
        /// </summary>
        List<PeakAwardsData> m_awards = new List<PeakAwardsData>();
        /// <summary>
        /// Stays empty until the first UpdateUI, which wraps every child of the template's parent
        /// once. Later refreshes reuse these wrappers.
        /// </summary>
        List<UGUI_peakAwardItem> m_awardsView = new List<UGUI_peakAwardItem>();

        //初始化
        public override bool Create()
        {
            InitRewards();
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            UpdateUI();
        }

        public override void Hide()
        {
            base.Hide();
        }

        #region 按钮指定 button

        /// <summary>
        /// 按钮事件: 关闭
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_button(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_CloseUGUI, "UGUI_peakAwardsCtrl");
        }

        #endregion

        #region 固定方法
        //初始化界面
        private void InitRewards()
        {
            //请求数据
            GameData.sGroupInfo groupinfo;
            GameData.DataLayer.Instance.sceneDirInfo.GetPvmGroupInfo(108, out groupinfo);
            // With no copy table for the group, no entries are made and no rows are cloned, so
            // only the template row exists.
            if (groupinfo.dictAllCopy == null)
            {
                return;
            }
            foreach (var copy in groupinfo.dictAllCopy)
            {
                PeakAwardsData data = new PeakAwardsData();
                data.groupid = copy.Value.nGroupID;
                data.copyid = copy.Key;
                data.status = 0;
                data.list = copy.Value.copyTbl.threeStarRewardPrizes;
                m_awards.Add(data);
            }
            // The template itself serves as the first row, so Count - 1 clones are made. For
            // example, 5 copies give 4 clones plus the template, which is 5 rows under the same
            // parent.
            for (int i = 0; i < m_awards.Count - 1; i++)
            {
                GameObject obj = Object.Instantiate<GameObject>(this.cont_peakAwarditem.gameObject);
                obj.transform.parent = this.cont_peakAwarditem.transform.parent;
                obj.transform.localScale = Vector3.one;
                obj.transform.localPosition = Vector3.zero;
            }
        }

        public void UpdateUI()
        {
            // Status is decided in order: no copy data or fewer than 3 stars gives 1, reward
            // already taken gives 0, otherwise 2.
            for (int i = 0; i < m_awards.Count; i++)
            {
                GameData.CopyData copyData = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(m_awards[i].copyid);
                if (null == copyData)
                {
                    //未解锁
                    m_awards[i].status = 1;
                    continue;
                }

                if (copyData.levelInfo.star != 3)
                {
                    //未完成
                    m_awards[i].status = 1;
                    continue;
                }

                if (copyData.IsThreeStarRewardGetted())
                {
                    //已领取
                    m_awards[i].status = 0;
                    continue;
                }

                //可领取
                m_awards[i].status = 2;
            }

            // Sorts in descending order of status, so claimable (2) comes first, then not reached
            // (1), then claimed (0). List.Sort is not stable, so the order within one status is
            // not guaranteed.
            m_awards.Sort((PeakAwardsData x, PeakAwardsData y) => { 
                return y.status.CompareTo(x.status);
            });

            // Counts every child of the template's parent, including the clones made in
            // InitRewards.
            int nums = cont_peakAwarditem.transform.parent.childCount;
            if(m_awardsView.Count > 0)
            {
                // Rows past the number of entries are not rebound and keep whatever they showed
                // before.
                for (int i = 0; i < m_awardsView.Count; i++)
                {
                    if (i < m_awards.Count)
                    {
                        m_awardsView[i].SetView(m_awards[i]);
                    }
                }
            }
            else
            {
                // Every child is wrapped, but only the first m_awards.Count children are filled.
                for (int i = 0; i < nums; i++)
                {
                    GameObject obj = cont_peakAwarditem.transform.parent.GetChild(i).gameObject;
                    var item = new UGUI_peakAwardItem(obj, this);
                    if(i < m_awards.Count)
                    {
                        item.SetView(m_awards[i]);
                    }

                    m_awardsView.Add(item);
                }
            }
            
        }
        #endregion
    }
}
