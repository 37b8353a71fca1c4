/*
 * Shows the Western Journey copy list, its normal and hard tabs, and the reward panel for the
 * selected copy. Create finds the scene nodes and clones the copy-item template once per normal
 * copy. It wraps each child in a UGUI_WesternCopyItem and registers the Normal and Hard tab red
 * points under "Challenge.<id>". Show asks the controller for level-team info, and the response
 * calls UpdateView, which fills the items through ShowCopyList, sets the hard lock and writes the
 * remaining battle count. The selected copy id m_copy is shared by scroll selection, item clicks,
 * tab switching, the reward panel and the depart button.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_WesterJourneyView : UE_ugui_westernJourney_adventrues
    {
        /// <summary>
        /// One wrapper per child of content; index i is paired with copylist[i] in ShowCopyList.
        /// </summary>
        List<UGUI_WesternCopyItem> gUI_WesternCopyItems = new List<UGUI_WesternCopyItem>();
        ScrollViewExtras m_scrollViewExtra;
        Transform content;
        /// <summary>
        /// Selected copy id; 0 means none yet, which makes ShowCopyList pick the first normal copy.
        /// </summary>
        int m_copy = 0;
        Transform firstPt;
        GridLayoutGroup firstGroup;
        Transform secondPt;
        GridLayoutGroup secondGroup;
        /// <summary>
        /// Points at the model's normal or hard list, chosen by ShowCopyList, and is indexed by
        /// scroll-grid position in OnSelectChange.
        /// </summary>
        List<int> copylist;
        GameObject m_hardHilight;
        GameObject m_normalHilight;

        GameObject norlRedPoint;
        GameObject hardRedPoint;
        /// <summary>
        /// Current tab; it is only changed at the end of ShowCopyList.
        /// </summary>
        LevelTeamType m_leveltype = LevelTeamType.LevelTeamType_Normal;

        /// <summary>
        /// Each item shows its highlight for the current mode only if its own copy id equals
        /// copyid.
        /// </summary>
        public void SetALlSelect(int copyid)
        {
            for (int i = 0; i < gUI_WesternCopyItems.Count; i++)
            {
                gUI_WesternCopyItems[i].SetSelect(m_leveltype, copyid);
            }
        }

        /// <summary>
        /// Scroll-view callback with the grid index; an index past copylist is ignored, otherwise
        /// the copy becomes selected and rewards and highlights follow it.
        /// </summary>
        void OnSelectChange(int index)
        {
            if (index < copylist.Count)
            {
                m_copy = copylist[index];
                SetCopyRewardsAndFight(m_copy);
                SetALlSelect(m_copy);
            }
        }
        public ScrollViewExtras GetScrollViewExtra()
        {
            return m_scrollViewExtra;
        }
        //初始化子Item
        void InitCopyItems()
        {
            // The loop clones count-1 items, and the next loop wraps every child of content. If
            // content already holds one item, that gives one item per normal copy; for example, 5
            // normal copies, one existing child and 4 clones make 5 items.
            int copyNum = ModelLayer.Instance.teamCopyModel.levelTeamNormalList.Count;
            for (int i = 0; i < copyNum-1; i++)
            {
                GameObject go = Instantiate(cont_westerCopyItem.gameObject) as GameObject;
                go.transform.parent = content;
                // Position and scale are reset after reparenting so each clone sits at the content
                // origin at unit scale.
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;

            }
            for (int i = 0; i < content.childCount; i++)
            {
                GameObject TempGo = content.GetChild(i).gameObject;
                // Names each child by its index, matching its position in gUI_WesternCopyItems.
                TempGo.name = "" + i;
                gUI_WesternCopyItems.Add(new UGUI_WesternCopyItem(TempGo, this));
            }
            // The tab red points are registered as "Normal" and "Hard" under "Challenge.<id>";
            // items later add per-copy children beneath these nodes.
            int id = ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(eChallengeCopyType.WesternJourney).id;
            string fatherNode = string.Format("{0}.{1}", "Challenge", id);
            RedPointManager.Instance().InsertRedPoint(fatherNode, "Normal", norlRedPoint,null);
            RedPointManager.Instance().InsertRedPoint(fatherNode, "Hard", hardRedPoint, null);
        }
        public override bool Create()
        {
            // The lookups must run before InitCopyItems, which needs content, the scroll view
            // (read by each item's constructor) and the red-point objects.
            content = cont_center.transform.FindChildGO("ScrollView/Viewport/Content").transform;
            m_scrollViewExtra = cont_center.transform.FindChild<ScrollViewExtras>("ScrollView");
            m_hardHilight = cont_left.transform.FindChildGO("kunnangroup/highlight");
            m_normalHilight = cont_left.transform.FindChildGO("jiandan/highlight");

            norlRedPoint = cont_left.transform.FindChildGO("jiandan/redpoint");
            hardRedPoint = cont_left.transform.FindChildGO("kunnangroup/redpoint");

            secondPt = cont_bottom.transform.FindChildGO("tongguanjiangli").transform;
            firstPt = cont_bottom.transform.FindChildGO("shoutongjiangli").transform;
            firstGroup = firstPt.GetComponent<GridLayoutGroup>();
            secondGroup = secondPt.GetComponent<GridLayoutGroup>();

            // Scrolling to a new grid cell changes the selection through OnSelectChange.
            m_scrollViewExtra.OnSelectGridChanged = OnSelectChange;

            SetLanguageSprite(img_tongguan, "nobattle", "text_CompletingReward");
            SetLanguageSprite(img_shoutong, "nobattle", "text_firstPassRewards");
            InitCopyItems();
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            //打开时显示物理按键
            Global.Messenger.Broadcast<object[]>(DgMsgID.ShowPhysicalButton, new object[] { UIShowType.WesternJourney });
            // The list is filled only when the server answers, in the mode the view was last
            // showing.
            UGUI_WesterJourneyCtrl.Instance.ReqC2SLevelTeamAllInfoRequest(m_leveltype);
        }
        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.HidePhysicalButton);
            base.Hide();
        }

        // 点击出征
        public override void On_ClickBtn_KSjiaru(GameObject btnGo)
        {
            // Uses the selected copy with the fight aiming type; the copy id is passed as well so
            // a failed join can fall back to creating a room.
            int matchID = DataLayer.Instance.matchModuleData.CalculateMatchId(m_copy,(int)SAimingType.SAimingType_Fight);
            UGUI_WesterJourneyCtrl.Instance.ReqC2SLobbyQuickJoinLobbyRoomRequest(matchID, m_copy);
        }
        //调整相关
        public override void On_ClickBtn_tiaozheng(GameObject btnGo)
        {
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }

        public override void On_ClickBtn_jiandan(GameObject btnGo)
        {
            // Clicking the tab that is already active does nothing.
            if (m_leveltype == LevelTeamType.LevelTeamType_Normal)
            {
                return;
            }
            ShowCopyList(LevelTeamType.LevelTeamType_Normal, true);

        }

        public override void On_ClickBtn_kunnan(GameObject btnGo)
        {
            if (m_leveltype == LevelTeamType.LevelTeamType_Hard)
            {
                return;
            }
            // The lock image's visibility, set by SetHardModeLock, serves as the hard-mode lock
            // state. The button's sound key is set to the error or select sound depending on that
            // state.
            if ((img_suo as UEElement).IsActive())
            {
                (btn_kunnan as UEElement).soundKey = "Play_UI_Error";
                string titlecontent = DataLayer.Instance.languageData.GetLanguageText("key_hardMode_NotUnLocked");
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UGUI_Prompt_TipsCtrl.Name, titlecontent);
                return;
            }
            (btn_kunnan as UEElement).soundKey = "Play_UI_XuanZe";
            ShowCopyList(LevelTeamType.LevelTeamType_Hard, true);
        }
        public override void On_ClickBtn_helpbtn(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UGUI_RegulationCtrl.Name, RuleType.RuleType_Country);
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.HideUI, UGUI_WesterJourneyCtrl.Name);

        }

        void SetHardModeLock()
        {
            // Hard mode is locked whenever the team-copy model reports it as not open.
            bool isLock = !ModelLayer.Instance.teamCopyModel.GetHardTypeOpen();
            img_suo.Visible(isLock);
        }

        /// <summary>
        /// With isExchange true, as on a tab click, the current copy is mapped to its counterpart
        /// in the other mode. For example, selected hard copy H becomes GetNormalByHardCopyID(H) on
        /// switching to normal. UpdateView passes false and keeps m_copy.
        /// </summary>
        void ShowCopyList(LevelTeamType ltype , bool isExchange = false)
        {
            if (ltype == LevelTeamType.LevelTeamType_Normal)
            {
                img_XixinglixianBG01.Visible(false);
                img_XixinglixianBG02.Visible(true);
                m_normalHilight.Visible();
                m_hardHilight.Visible(false);

                copylist = ModelLayer.Instance.teamCopyModel.levelTeamNormalList;

                // On first use the first normal copy is selected; the hard branch has no such
                // default, so m_copy keeps its value there unless exchanging.
                if (m_copy == 0)
                {
                    m_copy = copylist[0];
                }
                else if(isExchange)
                {
                    m_copy = ModelLayer.Instance.teamCopyModel.GetNormalByHardCopyID(m_copy);
                }
            }
            else
            {
                m_normalHilight.Visible(false);
                m_hardHilight.Visible();
                img_XixinglixianBG01.Visible();
                img_XixinglixianBG02.Visible(false);
                copylist = ModelLayer.Instance.teamCopyModel.levelTeamHardList;
                if (isExchange)
                {
                    m_copy = ModelLayer.Instance.teamCopyModel.GetHardByNormalCopyID(m_copy);
                }
            }
            // Only indices present in both copylist and the item list are filled; surplus items
            // keep their previous content.
            for (int i = 0; i < copylist.Count; i++)
            {
                if (i < gUI_WesternCopyItems.Count)
                {
                    gUI_WesternCopyItems[i].SetView(ltype, copylist[i]);
                    gUI_WesternCopyItems[i].SetWesternCopyRedPoint(ltype,copylist[i]);
                }
            }
            // The mode is stored before RefreshRedPoint, because the per-item refresh reads
            // m_leveltype.
            m_leveltype = ltype;
            SetCopyRewardsAndFight(m_copy);
            RefreshRedPoint(ltype);
        }
        /// <summary>
        /// Resets and refreshes the Normal and Hard tab nodes, then each item's node for the
        /// current mode. If the Normal node is not registered it returns before touching anything.
        /// </summary>
        void RefreshRedPoint(LevelTeamType lType)
        {
            var parentPath = "Challenge" + "." +  ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(eChallengeCopyType.WesternJourney).id;
            var normalNode = RedPointManager.Instance().GetRedPointNode(parentPath + "." + "Normal");
            if (normalNode == null)
            {
                return;
            }
            normalNode.ResetData();
            normalNode.Refresh();

            var hardNode = RedPointManager.Instance().GetRedPointNode(parentPath + "." + "Hard");
            hardNode.ResetData();
            hardNode.Refresh();
            for (int i = 0; i < gUI_WesternCopyItems.Count; i++)
            {
                gUI_WesternCopyItems[i].RefreshRedPoint(m_leveltype);
            }
        }
        public void UpdateView(LevelTeamType lType = LevelTeamType.LevelTeamType_Normal)
        {
            ShowCopyList(lType);
            SetHardModeLock();

            string timeStr = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_RechargeOnceProgress_Desc");
            // Remaining battles are the configured maximum minus today's count; for example, a
            // maximum of 3 with 1 battle today fills the format with 2 and 3.
            txt_cishu_h34.text = string.Format(timeStr, DataLayer.Instance.miscData._nLevelTeam_MaxBattleTimes - ModelLayer.Instance.teamCopyModel.LevelTeamInfo.today_battle_times,DataLayer.Instance.miscData._nLevelTeam_MaxBattleTimes);
        }
        //显示奖励信息
        void SetIconItem(List<ItemData> v1, List<ItemData> v2)
        {
            // Every existing icon in both reward rows is deactivated before new icons are taken
            // from the pool, so icons of the previous copy do not linger.
            for (int i = firstPt.childCount - 1; i >= 0; i--)
            {
                firstPt.GetChild(i).gameObject.SetActive(false);
            }
            for (int i = secondPt.childCount - 1; i >= 0; i--)
            {
                secondPt.GetChild(i).gameObject.SetActive(false);
            }
            if (v1 != null)
            {
                // The row is hidden while icons are added, then shown and laid out horizontally
                // again.
                firstGroup.Visible(false);
                for (int i = 0; i < v1.Count; i++)
                {
                    // At most 2 first-clear rewards are shown; the clear-reward row below allows
                    // at most 4.
                    if (i < 2)
                    {
                        UEItemIcon.GetItemIconInPool(firstPt, new Vector3(0.6f, 0.6f, 1)).Show(v1[i], true);
                    }
                }
                firstGroup.Visible();
                firstGroup.SetLayoutHorizontal();
            }

            if (v2 != null)
            {
                secondGroup.Visible(false);
                for (int i = 0; i < v2.Count; i++)
                {
                    if (i < 4)
                    {
                        UEItemIcon.GetItemIconInPool(secondPt, new Vector3(0.6f, 0.6f, 1)).Show(v2[i], true);
                    }
                }
                secondGroup.Visible();
                secondGroup.SetLayoutHorizontal();
            }
        }
        //显示右下角奖励信息
        public void SetCopyRewardsAndFight(int copyid)
        {
            // m_copy is updated even when the copy has no table row, in which case the panel keeps
            // its old content.
            m_copy = copyid;
            StrucCTblCopy config = tablemgr.Instance.g_oTblCopy.Get(copyid);
            if (null == config)
            {
                return;
            }
            txt_tuijianzhanli_h40.text = config.m_nFightScore.ToString();
            txt_zishenzhanli_h40.text = ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.FightScore).ToString();
            // The colour is chosen by comparing the player's fight score with the copy's
            // recommended score.
            txt_zishenzhanli_h40.color = IconPluginView.GetPowerColor(ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.FightScore), config.m_nFightScore);
            List<ItemData> itemDatas = (RewardData.GetListItems(config.m_strFirstFreeShowPrize));
            List<ItemData> itemDatas2 = (RewardData.GetListItems(config.m_strStageClearBonus));
            SetIconItem(itemDatas, itemDatas2);
        }
    }

}
