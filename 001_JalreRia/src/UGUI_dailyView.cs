/*
 * Runs the task panel in one of three modes held in m_dailyType: daily tasks, guild tasks and
 * achievements. Each mode has its own header sub-panel, and all three share one recycled scroll
 * list of MissionInfo rows. Show takes the mode from its argument and requests hub data. ShowView
 * refreshes the header, rebuilds m_taskList from the growth-guide model (sorted for daily and
 * guild tasks, filtered per category for achievements) and refills the list, whose cells
 * ScrollCellIndex binds to UGUI_dailyInfoItem wrappers. Rows send claim requests or jump to other
 * systems according to the mode, and Update refreshes the thew reward button about once a second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using GameData;
using GameModel;
using Global;
using protocol;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_dailyView : UE_ugui_daily
    {
        /// <summary>
        /// Maps each recycled scroll cell to its wrapper, so a cell is wrapped only once and then
        /// rebound as the list scrolls.
        /// </summary>
        private Dictionary<GameObject, UGUI_dailyView.UGUI_dailyInfoItem> m_infos = new Dictionary<GameObject, UGUI_dailyView.UGUI_dailyInfoItem>();
        /// <summary>
        /// Rows currently shown; the cell at scroll index idx displays m_taskList[idx]. SortList,
        /// GuildList, FilterList and ShowView(int) each replace it with a new list.
        /// </summary>
        private List<MissionInfo> m_taskList = new List<MissionInfo>();
        private UGUI_dailyTop m_dailyTop;
        private UGUI_dailyAchieve m_dailyAchieve;
        private UGUI_guildTaskTop m_dailyGuild;
        /// <summary>
        /// Id of the thew entry on display, sent when the thew button is clicked.
        /// </summary>
        private int m_thewItem;
        /// <summary>
        /// Seconds accumulated since the last thew refresh in Update.
        /// </summary>
        private float m_deltTime;
        /// <summary>
        /// Set by ShowThewInfo when the current hour lies inside the entry's window; the thew
        /// button click reads it.
        /// </summary>
        private bool isCanClaim = false;
        private DailyType m_dailyType = DailyType.Daily;
        /// <summary>
        /// Achievement category passed to GetAchieveData; ShowView(int) sets it and ShowTop hands
        /// it to the achievement header.
        /// </summary>
        private int m_defaultIndex = 1;
        private GameObject m_thewEff;

        public DailyType GetDailyType
        {
            get { return m_dailyType; }
        }

        /// <summary>
        /// One list row. Every method reads the parent's current mode at call time, so a row bound
        /// in one mode shows that mode's data only until it is rebound.
        /// </summary>
        private class UGUI_dailyInfoItem : UE_dailyitem
        {
            private UGUI_dailyView m_parent;
            private MissionInfo m_mission;

            /// <summary>
            /// Does nothing without a mission or when its status is 2, the state SetView shows as a
            /// grayed claim button. Otherwise the mission id is sent through the submit request
            /// that matches the current mode.
            /// </summary>
            public override void On_ClickBtn_lingqu(GameObject btnGo)
            {
                if (m_mission is null)
                {
                    return;
                }
                
                if (this.m_mission.status == 2)
                {
                    return;
                }

                if (m_parent.GetDailyType == DailyType.Daily)
                {
                    UGUI_dailyCtrl.Instance.ReqC2SSubmitPeriodMissionRequest(m_mission.mission_id);
                }
                else if (m_parent.GetDailyType == DailyType.GuildTask)
                {
                    UGUI_dailyCtrl.Instance.ReqC2SGuildSubmitMissionRequest(this.m_mission.mission_id);
                }
                else
                {
                    UGUI_dailyCtrl.Instance.ReqC2SSubmitAchievementMissionRequest(m_mission.mission_id);
                }
            }

            /// <summary>
            /// Looks up the mission's table row for the current mode and splits its jump field on
            /// ';' into integer ids for JumpManager. For example, "3;12" becomes [3, 12]. int.Parse
            /// throws on an empty or non-numeric entry, so the field must hold only integers with
            /// no trailing separator.
            /// </summary>
            public override void On_ClickBtn_qianwang(GameObject btnGo)
            {
                if (this.m_mission is null)
                {
                    return;
                }

                if (m_parent.GetDailyType == DailyType.Daily)
                {
                    StrucCTblDailyTask bslDaily = tablemgr.Instance.g_oTblDailyTask.Get(m_mission.mission_id);
                    if (bslDaily == null)
                    {
                        return;
                    }

                    List<int> openId = new List<int>();
                    string[] id = bslDaily.m_strTaskJump.Split(';');
                    for (int i = 0; i < id.Length; i++)
                    {
                        openId.Add(int.Parse(id[i]));
                    }

                    JumpManager.Instance.JumpToSystem(openId.ToArray());
                }
                else if (m_parent.GetDailyType == DailyType.GuildTask)
                {
                    var guild = tablemgr.Instance.g_oTblGuildMission.Get(m_mission.mission_id);
                    if (guild == null)
                    {
                        return;
                    }

                    List<int> openId = new List<int>();
                    string[] id = guild.m_strTaskJump.Split(';');
                    for (int i = 0; i < id.Length; i++)
                    {
                        openId.Add(int.Parse(id[i]));
                    }

                    JumpManager.Instance.JumpToSystem(openId.ToArray());
                }
                else
                {
                    // Achievement rows take their jump ids from m_strTrack rather than a task-jump
                    // field.
                    StrucCTblAchievement bslDaily = tablemgr.Instance.g_oTblAchievement.Get(this.m_mission.mission_id);
                    if (bslDaily == null)
                    {
                        return;
                    }

                    List<int> openId = new List<int>();
                    string[] id = bslDaily.m_strTrack.Split(';');
                    for (int i = 0; i < id.Length; i++)
                    {
                        openId.Add(int.Parse(id[i]));
                    }

                    JumpManager.Instance.JumpToSystem(openId.ToArray());
                }
            }

            /// <summary>
            /// The five star images under cont_renwu_xingji, filled in the constructor and shown by
            /// achievement rows.
            /// </summary>
            private UEImage[] m_stars = new UEImage[5];

            public UGUI_dailyInfoItem(GameObject obj, UGUI_dailyView parent)
            {
                this.Create(obj);
                m_parent = parent;
                for (int i = 0; i < this.m_stars.Length; i++)
                {
                    // Finds the children named xingdi01 to xingdi05 in order.
                    this.m_stars[i] = this.cont_renwu_xingji.transform.FindChild<UEImage>($"xingdi0{i + 1}");
                }
            }

            /// <summary>
            /// Returns the last ';'-separated entry as an integer and uses it as the progress
            /// target. For example, "1;2005;10" gives 10. The last entry must be numeric.
            /// </summary>
            public int GetDailyProgress(string finishi)
            {
                string[] res = finishi.Split(';');
                return int.Parse(res[res.Length - 1]);
            }

            /// <summary>
            /// Fills a daily-task row from the daily task table. When the progress has no counts,
            /// the count text is not written and a recycled cell keeps its earlier text.
            /// </summary>
            private void SetDailyDetail(MissionInfo info)
            {
                if (info == null)
                {
                    return;
                }

                StrucCTblDailyTask bslDaily = tablemgr.Instance.g_oTblDailyTask.Get(info.mission_id);
                if (bslDaily == null)
                {
                    return;
                }

                if (info.progress.counts.Count > 0)
                {
                    this.txt_shuliang_h34.text = $"{info.progress.counts[0]}/{GetDailyProgress(bslDaily.m_strFinishCondition)}";
                }

                // Rewards come from the award string; a positive activation value adds one more
                // entry with the fixed item id 71 and that value as its count.
                List<ItemData> data = RewardData.GetListItems(bslDaily.m_strAwardID);
                if (bslDaily.m_nActivation > 0)
                {
                    ItemData item = new ItemData();
                    item.m_nItemID = 71;
                    item.count = bslDaily.m_nActivation;
                    item.UpdateItemData(false);
                    data.Add(item);
                }

                this.txt_title_h38.text = DataLayer.Instance.languageData.GetLanguageText(bslDaily.m_strTaskName);
                this.txt_renwuneirong_h30.text = DataLayer.Instance.languageData.GetLanguageText(bslDaily.m_strTaskDescription);

                // The reward container is hidden while pooled icons are parented into it and is
                // shown again after all of them are filled.
                this.cont_pt.Visible(false);
                if (data == null)
                {
                    return;
                }

                // Daily rows always use the same atlas sprite, while achievement rows take their
                // icon from the table.
                m_parent.SetSprite(this.img_icon_richang_01, "ugui_daily_atlas", "icon_richang_01_47");
                for (int i = 0; i < data.Count; i++)
                {
                    UEItemIcon item = UEItemIcon.GetItemIconInPool(this.cont_pt.transform,
                        new Vector3(0.6f, 0.6f, 0.6f));
                    item.Show(data[i]);
                }

                this.cont_pt.Visible(true);
            }

            /// <summary>
            /// Fills a guild-task row: the star container is shown with every star hidden, and the
            /// only reward is the fixed item id 51 counted by the row's guild-coin reward.
            /// </summary>
            private void SetGuildTask(MissionInfo info)
            {
                if (info == null)
                {
                    return;
                }

                var bslGuild = tablemgr.Instance.g_oTblGuildMission.Get(info.mission_id);
                if (bslGuild == null)
                {
                    return;
                }

                this.cont_renwu_xingji.Visible(true);
                for (int i = 0; i < this.m_stars.Length; i++)
                {
                    this.m_stars[i].Visible(false);
                }

                this.txt_title_h38.text = DataLayer.Instance.languageData.GetLanguageText(bslGuild.m_strTaskName);
                this.txt_renwuneirong_h30.text = DataLayer.Instance.languageData.GetLanguageText(bslGuild.m_strTaskDescription);

                if (info.progress.counts.Count > 0)
                {
                    this.txt_shuliang_h34.text = $"{info.progress.counts[0]}/{GetDailyProgress(bslGuild.m_strFinishCondition)}";
                }

                ItemData item = new ItemData();
                item.m_nItemID = 51;
                item.count = bslGuild.m_nRewardGuildCoin;
                item.UpdateItemData(false);
                List<ItemData> data = new List<ItemData>() {item};
                if (data == null)
                {
                    return;
                }

                this.cont_pt.Visible(false);
                for (int i = 0; i < data.Count; i++)
                {
                    UEItemIcon item1 = UEItemIcon.GetItemIconInPool(this.cont_pt.transform,
                        new Vector3(0.6f, 0.6f, 0.6f));
                    item1.Show(data[i]);
                }

                this.cont_pt.Visible(true);
            }

            /// <summary>
            /// Fills an achievement row. The first m_nStars of the five stars are shown; for
            /// example, 3 shows stars 0 to 2 and hides 3 and 4, and a value of 5 or more shows all
            /// five. The progress target is the last entry of m_strCondition1.
            /// </summary>
            private void SetAchieveMent(MissionInfo info)
            {
                if (info == null)
                {
                    return;
                }

                StrucCTblAchievement table = tablemgr.Instance.g_oTblAchievement.Get(info.mission_id);
                if (table == null)
                {
                    return;
                }

                this.cont_renwu_xingji.Visible(true);
                for (int i = 0; i < this.m_stars.Length; i++)
                {
                    this.m_stars[i].Visible(i < table.m_nStars);
                }

                m_parent.SetSprite(this.img_icon_richang_01, "ugui_daily_atlas", table.m_strIcon);
                this.txt_title_h38.text = DataLayer.Instance.languageData.GetLanguageText(table.m_strName);
                this.txt_renwuneirong_h30.text = DataLayer.Instance.languageData.GetLanguageText(table.m_strDescription);
                if (info.progress.counts.Count > 0)
                {
                    this.txt_shuliang_h34.text = $"{info.progress.counts[0]}/{GetDailyProgress(table.m_strCondition1)}";
                }

                List<ItemData> data = RewardData.GetListItems(table.m_strPrize);
                if (data == null)
                {
                    return;
                }

                this.cont_pt.Visible(false);
                for (int i = 0; i < data.Count; i++)
                {
                    UEItemIcon item = UEItemIcon.GetItemIconInPool(this.cont_pt.transform,
                        new Vector3(0.6f, 0.6f, 0.6f));
                    item.Show(data[i]);
                }

                this.cont_pt.Visible(true);
            }

            /// <summary>
            /// Stores the mission for the buttons, resets the visuals that modes share, and calls
            /// the filler for the current mode. It then sets the buttons by status: 0 shows only
            /// the go button, 1 an active claim button with the claim text, and any other value a
            /// grayed claim button with another text. In guild mode, once the player's guild coins
            /// reach the level table's nCoins, both buttons and the progress are replaced by
            /// txt_shuliang_s38_t5. A missing level row returns early and keeps the status-based
            /// buttons.
            /// </summary>
            public void SetView(MissionInfo info)
            {
                if (info == null)
                {
                    return;
                }

                m_mission = info;
                cont_renwu_xingji.Visible(false);
                txt_shuliang_s38_t5.Visible(false);
                txt_shuliang_h34.Visible(true);
                if (m_parent.GetDailyType == DailyType.Daily)
                {
                    SetDailyDetail(info);
                }
                else if (m_parent.GetDailyType == DailyType.GuildTask)
                {
                    SetGuildTask(info);
                }
                else
                {
                    SetAchieveMent(info);
                }

                if (info.status == 0)
                {
                    btn_lingqu.Visible(false);
                    btn_qianwang.Visible(true);
                }
                else if (info.status == 1)
                {
                    btn_lingqu.SetGray(false);
                    btn_qianwang.Visible(false);
                    btn_lingqu.Visible(true);
                    this.txt_Text.text = DataLayer.Instance.languageData.GetLanguageText(
                        "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_PullReward_Desc");
                }
                else
                {
                    btn_lingqu.Visible(true);
                    btn_qianwang.Visible(false);
                    btn_lingqu.SetGray(true);
                    this.txt_Text.text = DataLayer.Instance.languageData.GetLanguageText(
                        "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Fetch2_Desc");
                }

                if (m_parent.GetDailyType == DailyType.GuildTask)
                {
                    GuildLevel table = DataLayer.Instance.guildTplData.GetGuildLevelByLevel(ModelLayer.Instance.guildMyModel._DetailInfo.nLevel);
                    if (table == null)
                    {
                        return;
                    }

                    if (ModelLayer.Instance.growthGuideModel._GuildCoins >= table.nCoins)
                    {
                        this.txt_shuliang_s38_t5.Visible(true);
                        btn_lingqu.Visible(false);
                        btn_qianwang.Visible(false);
                        this.txt_shuliang_h34.Visible(false);
                    }
                }
            }
        }

        /// <summary>
        /// Only the first thew entry is used. The label is start_time/100 to end_time/100, followed
        /// by a format string filled with the second ';' field of the prize, or 60 when the prize
        /// has none. For example, start 1200, end 1400 and prize "x;30" give "12-14" and the format
        /// filled with 30. Claiming is allowed for hours h with 12 &lt;= h &lt; 14, so hour 14 is
        /// excluded.
        /// </summary>
        public void ShowThewInfo()
        {
            if (ModelLayer.Instance.growthGuideModel.GetThewList() == null)
            {
                return;
            }

            if (ModelLayer.Instance.growthGuideModel.GetThewList().Count > 0)
            {
                // The effect is hidden on every refresh and shown again only when the window is
                // open and the prize parses into at least one item.
                this.m_thewEff.Visible(false);
                C2SDailyTaskHubResponse.DailyThew.Item data = ModelLayer.Instance.growthGuideModel.GetThewList()[0];
                m_thewItem = (int) data.id;
                string str = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_Spirit_Time", ref str);
                int num5 = 60;
                string[] sArray2 = data.prize.Split(';');
                if (sArray2.Length > 1)
                {
                    num5 = int.Parse(sArray2[1]);
                }

                this.txt_time.text = $"{data.start_time / 100}-{data.end_time / 100}{string.Format(str, num5)}";

                if (data.status == 1)
                {
                    this.img_done.Visible(true);
                    // Turning raycastTarget off makes the button ignore clicks once the entry's
                    // status is 1.
                    this.btn_thew.GetComponent<Image>().raycastTarget = false;
                    this.txt_status.text = DataLayer.Instance.languageData.GetLanguageText("key_Spirit_Claimed");
                }
                else
                {
                    this.img_done.Visible(false);
                    this.btn_thew.GetComponent<Image>().raycastTarget = true;
                    isCanClaim = false;
                    int hour = TimeUtil.ConvertIntDateTime(TimeUtil.TimeStamp).Hour;
                    if (hour >= (data.start_time / 100) && hour < (data.end_time / 100))
                    {
                        isCanClaim = true;
                    }

                    if (isCanClaim)
                    {
                        if (RewardData.GetListItems(data.prize).Count > 0)
                        {
                            this.txt_status.text = DataLayer.Instance.languageData.GetLanguageText("key_Spirit_Claim");
                            this.m_thewEff.Visible(true);
                        }
                    }
                    else
                    {
                        this.txt_status.text = DataLayer.Instance.languageData.GetLanguageText("key_Spirit_Unclaim");
                    }
                }
            }
        }

        /// <summary>
        /// Renames the cell to its index and binds it to the row at that index. An index at or
        /// beyond the list count leaves the cell showing its previous content.
        /// </summary>
        private void ScrollCellIndex(GameObject go, int idx)
        {
            UGUI_dailyView.UGUI_dailyInfoItem item = null;
            go.name = idx.ToString();
            if (!this.m_infos.TryGetValue(go, out item))
            {
                item = new UGUI_dailyView.UGUI_dailyInfoItem(go, this);
                this.m_infos.Add(go, item);
            }

            if (idx < this.m_taskList.Count)
            {
                item.SetView(this.m_taskList[idx]);
            }
        }

        /// <summary>
        /// Hides all three headers and shows only the one for the current mode. The achievement
        /// path calls SetView(m_defaultIndex), which goes through SetTogItemSelect back into
        /// ShowView(int) and refills the list; for that reason ShowView() calls ShowCenter only for
        /// daily and guild tasks.
        /// </summary>
        public void ShowTop()
        {
            this.m_dailyTop.Hide();
            this.m_dailyAchieve.Hide();
            this.m_dailyGuild.Hide();
            if (this.m_dailyType == DailyType.Daily)
            {
                this.m_dailyTop.Show();
                this.m_dailyTop.SetView();

                //红点
                this.img_redpoint1.Visible(DailyTaskCondition());
            }
            else if (this.m_dailyType == DailyType.Achievement)
            {
                this.m_dailyAchieve.Show();

                this.m_dailyAchieve.SetView(m_defaultIndex);
            }
            else if (this.m_dailyType == DailyType.GuildTask)
            {
                this.m_dailyGuild.Show();

                this.m_dailyGuild.SetView();

            }
        }

        /// <summary>
        /// Builds a stable three-way grouping of guild missions: status 1 first, then status 0,
        /// then all others, each group in model order. For example, statuses [0, 2, 1, 0] become
        /// [1, 0, 0, 2]. A null model list leaves m_taskList unchanged.
        /// </summary>
        private void GuildList()
        {
            if (ModelLayer.Instance.growthGuideModel._guildMission() == null)
            {
                return;
            }

            var sortList = ModelLayer.Instance.growthGuideModel._guildMission();
            var haveItem = new List<MissionInfo>();
            var noItem = new List<MissionInfo>();
            var goItem = new List<MissionInfo>();
            for (int i = 0; i < sortList.Count; i++)
            {
                if (sortList[i].status == 1)
                {
                    haveItem.Add(sortList[i]);
                }
                else if (sortList[i].status == 0)
                {
                    noItem.Add(sortList[i]);
                }
                else
                {
                    goItem.Add(sortList[i]);
                }
            }

            haveItem.AddRange(noItem);
            haveItem.AddRange(goItem);
            m_taskList = haveItem;
        }

        /// <summary>
        /// Applies the same status 1, then 0, then other ordering to the daily missions.
        /// </summary>
        private void SortList()
        {
            if (ModelLayer.Instance.growthGuideModel.GetDailyMission() == null)
            {
                return;
            }

            var sortList = ModelLayer.Instance.growthGuideModel.GetDailyMission();
            var haveItem = new List<MissionInfo>();
            var noItem = new List<MissionInfo>();
            var goItem = new List<MissionInfo>();
            for (int i = 0; i < sortList.Count; i++)
            {
                if (sortList[i].status == 1)
                {
                    haveItem.Add(sortList[i]);
                }
                else if (sortList[i].status == 0)
                {
                    noItem.Add(sortList[i]);
                }
                else
                {
                    goItem.Add(sortList[i]);
                }
            }

            haveItem.AddRange(noItem);
            haveItem.AddRange(goItem);
            m_taskList = haveItem;
        }

        /// <summary>
        /// Builds the list for category m_defaultIndex. It drops status-2 missions and missions
        /// without a table row, then drops any mission whose m_nPreID is the id of another
        /// remaining mission, so each chain shows only its earliest open step. For example, with
        /// 101 open and 102 requiring 101, only 101 is listed until 101 reaches status 2, after
        /// which 102 is listed. List.Sort is unstable, so rows with equal status may change order.
        /// Returns null when the category has no data.
        /// </summary>
        private List<MissionInfo> FilterList()
        {
            if (ModelLayer.Instance.growthGuideModel.GetAchieveData(m_defaultIndex) == null)
            {
                return null;
            }
            var builder = new List<MissionInfo>();
            var listIds = new List<int>();
            var finishList = ModelLayer.Instance.growthGuideModel.GetAchieveData(m_defaultIndex);
            for (int i = 0; i < finishList.Count; i++)
            {
                if (finishList[i].status != 2)
                {
                    builder.Add(finishList[i]);
                    listIds.Add(finishList[i].mission_id);
                }
            }
            
            var sortList = new List<MissionInfo>();
            for (int i = 0; i < builder.Count; i++)
            {
                var bslAchive = tablemgr.Instance.g_oTblAchievement.Get(builder[i].mission_id);
                if (bslAchive == null)
                {
                    continue;
                }
                
                if (!listIds.Contains(bslAchive.m_nPreID))
                {
                    sortList.Add(builder[i]);
                }
            }
            
            sortList.Sort((x, y) => y.status.CompareTo(x.status));//降序
            m_taskList = sortList;
            return m_taskList;
        }

        /// <summary>
        /// Entry point used by the achievement header. A null result from FilterList becomes an
        /// empty list, so the scroll list is cleared rather than left stale.
        /// </summary>
        public void ShowView(int index)
        {
            m_defaultIndex = index;
            this.m_taskList = FilterList() ?? new List<MissionInfo>();
            if (this.m_taskList == null)
            {
                return;
            }

            // itemCount must be set before RefillCells so the list creates the right number of
            // cells, starting from the first row.
            this.lscv_sr1.itemCount = this.m_taskList.Count;
            this.lscv_sr1.RefillCells(0);
        }
        
        /// <summary>
        /// Rebuilds m_taskList for the current mode and refills from the first row; when the model
        /// has no data, the previous list is shown again.
        /// </summary>
        private void ShowCenter()
        {
            if (this.m_dailyType == DailyType.Daily)
            {
                SortList();
            }
            else if (this.m_dailyType == DailyType.Achievement)
            {
                FilterList();
            }
            else if (this.m_dailyType == DailyType.GuildTask)
            {
                GuildList();
            }

            if (this.m_taskList == null)
            {
                return;
            }

            this.lscv_sr1.itemCount = this.m_taskList.Count;
            this.lscv_sr1.RefillCells(0);
        }

        /// <summary>
        /// The achievement tab's red point is on if any of categories 1 to 4 has a claimable entry,
        /// and the loop stops at the first such category. The guild tab's red point follows whether
        /// the guild model holds a guild-task red-point entry.
        /// </summary>
        public void ShowRedPoint()
        {
            var achieveCondition = false;
            for (int i = 0; i < 4; i++)
            {
                achieveCondition = this.AchieveCondition(i + 1);
                if (achieveCondition)
                {
                    break;
                }
            }

            img_redpoint3.Visible(ModelLayer.Instance.guildMyModel.GetRedPoint(MainRedPoint.Guild_GuildTask) !=
                                  null);
            
            //红点
            img_redpoint2.Visible(achieveCondition);
            img_redpoint1.Visible(DailyTaskCondition());
        }

        /// <summary>
        /// Full refresh of the header, the list (daily and guild modes), and all left-tab red
        /// points.
        /// </summary>
        public void ShowView()
        {
            ShowTop();
            if (this.m_dailyType == DailyType.Daily || this.m_dailyType == DailyType.GuildTask)
            {
                ShowCenter();
            }

            //红点
            ShowRedPoint();
        }

        /// <summary>
        /// Builds the three header sub-panels over their containers, registers the scroll-cell
        /// callback, and finds the thew effect by its path under m_uiTrans. All of this must run
        /// before ShowView or ShowThewInfo use these fields.
        /// </summary>
        public override bool Create()
        {
            this.m_dailyTop = new UGUI_dailyTop(cont_dailyBox.gameObject, this);
            this.m_dailyAchieve = new UGUI_dailyAchieve(cont_dailyAchievement.gameObject, this);
            this.m_dailyGuild = new UGUI_guildTaskTop(cont_guidTask.gameObject, this);
            this.lscv_sr1.SetItemCall(ScrollCellIndex);
            m_thewEff = m_uiTrans.FindChildGO("safetyarea/left/zuoqieye/btn_thew/eff_ugui_daily_01");
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Once more than one second has accumulated, the thew button is refreshed and the counter
        /// is reset to zero; the leftover fraction is dropped, so the interval is slightly over a
        /// second.
        /// </summary>
        public override void Update()
        {
            base.Update();
            this.m_deltTime += Time.deltaTime;

            if (this.m_deltTime > 1)
            {
                ShowThewInfo();
                m_deltTime = 0;
            }
        }

        /// <summary>
        /// A null argument keeps the previous mode and skips the tab highlight, thew refresh and
        /// hub request. Any other argument is unboxed as DailyType.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg is null)
            {
                return;
            }

            this.m_dailyType = (DailyType) arg;
            SetLeftTogStatus();
            Global.Messenger.Broadcast(DgMsgID.UIE26816, UIShowType.BlackShow);
            ShowThewInfo();
            UGUI_dailyCtrl.Instance.ReqC2SDailyTaskHubRequest();
        }

        public override void Hide()
        {
            base.Hide();

            Global.Messenger.Broadcast(DgMsgID.UIE29187);
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.CM211, "UGUI_dailyCtrl");
        }

        /// <summary>
        /// Exactly one of the three left-tab highlights matches the current mode.
        /// </summary>
        private void SetLeftTogStatus()
        {
            cont_guild_highlight.Visible(m_dailyType == DailyType.GuildTask);
            cont_meiri_highlight.Visible(m_dailyType == DailyType.Daily);
            cont_chengjiu_highlight.Visible(m_dailyType == DailyType.Achievement);
        }

        /// <summary>
        /// Switches to guild mode and does a full refresh.
        /// </summary>
        public override void On_ClickBtn_guild(GameObject btnGo)
        {
            m_dailyType = DailyType.GuildTask; 
            SetLeftTogStatus();
            this.m_dailyGuild.Show();
            this.m_dailyAchieve.Hide();
            this.m_dailyTop.Hide();
            
            ShowView();
        }

        /// <summary>
        /// Switches to daily mode and refreshes the list and header directly through ShowCenter and
        /// ShowTop.
        /// </summary>
        public override void On_ClickBtn_meiri(GameObject btnGo)
        {
            m_dailyType = DailyType.Daily; //每日任务
            SetLeftTogStatus();
            this.m_dailyTop.Show(); 
            this.m_dailyGuild.Hide();
            this.m_dailyAchieve.Hide();
            ShowCenter();
            ShowTop();
        }

        /// <summary>
        /// Switches to achievement mode; the list is reloaded through ShowTop's achievement header
        /// rather than ShowCenter.
        /// </summary>
        private void ReqAchievementData()
        {
            m_dailyType = DailyType.Achievement;
            SetLeftTogStatus();
            this.m_dailyTop.Hide();
            this.m_dailyGuild.Hide();
            this.m_dailyAchieve.Show();

            ShowView();
        }

        public override void On_ClickBtn_chengjiu(GameObject btnGo)
        {
            ReqAchievementData();
        }

        /// <summary>
        /// Sends the claim request only when the last ShowThewInfo found the window open; otherwise
        /// it broadcasts a tip carrying the localized text.
        /// </summary>
        public override void On_ClickBtn_thew(GameObject btnGo)
        {
            if (isCanClaim)
            {
                UGUI_dailyCtrl.Instance.ReqC2SDailyThewActivityRewardRequest(this.m_thewItem);
            }
            else
            {
                string str = DataLayer.Instance.languageData.GetLanguageText("key_unclaim_Time");
                Global.Messenger.Broadcast(DgMsgID.CM208, "UGUI_Prompt_TipsCtrl", str);
            }
        }

        /// <summary>
        /// True when any daily mission has status 1, or when a daily or weekly activation reward is
        /// not yet in the claimed box list and its threshold is within the matching activation
        /// points. For example, daily thresholds 20 and 40 with 30 points and the first reward
        /// already claimed give no daily-reward red point.
        /// </summary>
        private bool DailyTaskCondition()
        {
            var gameCondition = false;
            
            //任务红点
            var dailyMission = ModelLayer.Instance.growthGuideModel.GetDailyMission();
            if (dailyMission == null)
            {
                return false;
            }

            for (int i = 0; i < dailyMission.Count; i++)
            {
                if (dailyMission[i].status == 1)
                {
                    gameCondition = true;
                    break;
                }
            }

            //日常活跃度奖励红点
            var dailyArgs = ModelLayer.Instance.growthGuideModel.GetActivationRewards(1);
            if (dailyArgs == null)
            {
                return false;
            }

            for (int i = 0; i < dailyArgs.Count; i++)
            {
                if (!ModelLayer.Instance.growthGuideModel.GetDailyBoxs().Contains(dailyArgs[i].m_nID) &&
                    dailyArgs[i].m_nActivation <= ModelLayer.Instance.growthGuideModel.Day_ActivationPoint)
                {
                    gameCondition = true;
                    break;
                }
            }

            //周常活跃度奖励红点
            var weekArgs = ModelLayer.Instance.growthGuideModel.GetActivationRewards(2);
            if (weekArgs == null)
            {
                return false;
            }

            for (int i = 0; i < weekArgs.Count; i++)
            {
                if (!ModelLayer.Instance.growthGuideModel.GetWeekBox().Contains(weekArgs[i].m_nID)
                    && weekArgs[i].m_nActivation <= ModelLayer.Instance.growthGuideModel.Week_ActivationPoint)
                {
                    gameCondition = true;
                    break;
                }
            }

            return gameCondition;
        }

        // 成就有可领取返回true
        public bool AchieveCondition(int index = 0)
        {
            var gameCondition = false;
            //成就红点
            var achieveMission = ModelLayer.Instance.growthGuideModel.GetAchieveData(index);
            if (achieveMission != null)
            {
                for (int i = 0; i < achieveMission.Count; i++)
                {
                    if (achieveMission[i].status == 1)
                    {
                        gameCondition = true;
                        break;
                    }
                }
            }

            return gameCondition;
        }

    }
}
