/*
 * Drives a staged progress-activity window with three parts: a row of stage toggles, the current
 * stage's own reward with a claim button and a progress slider, and a recycled list of the stage's
 * sub-tasks. OnCreate binds the widgets and subscribes to the info-response and tab messages, and
 * OnDestroy unsubscribes. ResBundleFinished caches the controller and asks it for activity info,
 * and Show asks again on later openings. ShowView picks the stage held in m_curType, fetches its
 * config and progress from the controller, and redraws the toggles, InitStageTaskData and the
 * list, whose cells are filled through ScrollCellIndex. Claiming goes through the controller and
 * moves m_curType one stage forward.
 */
using UnityEngine;
using protocol;
using System.Collections.Generic;
using System;
using DG.Tweening;
using UEGUI;

namespace JalreRia
{
   /// <summary>
   /// Widgets used below without a declaration here, such as lscv_ScrollView, lscv_ScrollView2,
   /// cont_item_1, cont_left and btn_lingquBtn, are inherited from UE_ugui_chengzhangzhilu.
   /// </summary>
   public  class UGUI_AdvanceRoutineActivity : UE_ugui_chengzhangzhilu
    {
        #region  当前阶段任务参数
        /// <summary>
        /// Cast from m_ctrl in ResBundleFinished and null until then; ShowView, Show and the claim
        /// button skip their controller work while it is null.
        /// </summary>
        public UGUI_AdvanceRoutineActivityCtrl m_curCtrl = null;
        public List<JalreRia.UEItemIcon> m_curStageItemIconLst;     // 阶段任务 奖励icon
        /// <summary>
        /// Stage being shown, as a 1-based activity id; 0 makes ShowView pick the stage itself.
        /// Show's argument, the tab message and a successful-looking claim click all change it.
        /// </summary>
        public int m_curType = 0;
        private UETMPText m_stageLab;      // 阶段任务 阶段名字
        private UETMPText m_stageDesc;      // 阶段任务 简介
        private GameObject m_stageGetObj;          // 阶段任务 领取奖励按钮obj
        private GameObject m_stageFinishedObj;      // 阶段任务 已领取按钮obj
        private UESlider m_stageSlider;           // 阶段任务 经验进度
        private UETMPText m_stageSliderLab;       // 阶段任务 经验进度文字
        /// <summary>
        /// Set after the first ResBundleFinished so the controller is captured once, and so Show
        /// only re-requests info after that first request has been made.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Config for the stage in m_curType, replaced on each ShowView that has a controller.
        /// </summary>
        public AdvanRoutineTaskInfo m_curTaskInfo;            // 当前阶段任务信息
        /// <summary>
        /// Server progress for the same stage; its missions are looked up by task id, and task id 0
        /// is read as the stage task.
        /// </summary>
        public AdvanRoutineActivityInfo m_curActivityInfo;        // 当前 进行中阶段信息
        List<AdvanRoutineTaskInfo> lstStageInfos = new List<AdvanRoutineTaskInfo>();
        public GameObject m_eff_kaiqi;
        public GameObject m_eff_huoguang;
        private int index;
        #endregion

        #region toggle参数
        /// <summary>
        /// Number of stages whose stage task is STATUS_END, from GetCurMaxOpenState; it decides the
        /// toggle states and the auto-picked stage.
        /// </summary>
        private int m_curMaxState;
        /// <summary>
        /// Keyed by the child index under the stage scroll content; one wrapper is made per child
        /// on first sight and then reused.
        /// </summary>
        Dictionary<int, UIAdvanceRoutineToggleActivity> dictToggleButton = new Dictionary<int, UIAdvanceRoutineToggleActivity>();   // 标签组
        public int m_selectedToggleID = -1;
        #endregion

        #region 任务列表参数
        /// <summary>
        /// Keyed by GameObject instance id so each pooled cell of the loop list keeps a single
        /// wrapper across refills.
        /// </summary>
        public Dictionary<int, UIAdvanceRoutineSubTaskActivity> m_dictTaskObjLst = new Dictionary<int, UIAdvanceRoutineSubTaskActivity>();

        #region 循环列表
        /// <summary>
        /// 循环列表
        /// </summary>
        private void ScrollCellIndex(GameObject go, int idx)
        {
            // Called by lscv_ScrollView2 for each visible cell; idx indexes the right task's
            // newConfigs, whose count ShowView sets as itemCount just before RefillCells, so idx
            // stays in range.
            if (m_curActivityInfo != null)
            {
                var stuff = m_curTaskInfo.GetRightTask().newConfigs[idx];
                MissionInfo missionInfo = m_curActivityInfo.GetInfoByTaskId(stuff.task_id); 
                UIAdvanceRoutineSubTaskActivity subObj;
                // Cells are recycled, so the same GameObject returns with a different idx; the
                // existing wrapper is rebound instead of a new one being made.
                if (!m_dictTaskObjLst.TryGetValue(go.GetInstanceID(), out subObj))
                {
                    subObj = new UIAdvanceRoutineSubTaskActivity(go, this);
                    m_dictTaskObjLst.Add(go.GetInstanceID(), subObj);
                }
                // Progress and config are both set on the wrapper before UpdateCell redraws it.
                subObj.SetActivityInfo(missionInfo);
                subObj.SetData(stuff);
                subObj.UpdateCell();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// The message listeners are added only when GetUIObject reports success; as written
        /// GetUIObject returns true on every path, even when m_objUI is null.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            bool result = GetUIObject();
            if (result)
            {
                // The info-response message passes a bool that ShowView receives as bStageScroll;
                // the tab message passes a stage id to SetType.
                Global.Messenger.AddListener<bool>(DgMsgID.C2SADVANCEROUTINEACTIVITYINFORESPONSE, ShowView);
                Global.Messenger.AddListener<int>(DgMsgID.ADVANCEROUTINEACTIVITYTAB, SetType);
            }
            return result;
        }
        #region 获取UI对象
        /// <summary>
        /// 取得UI上所有物体.
        /// 在该函数中获取所有在窗体预制中的对象
        /// </summary>
        /// <returns></returns>
        public bool GetUIObject()
        {
            if (null != m_objUI)
            {
                // 任务列表
                var contItem = GameObject.Instantiate(cont_item_1.gameObject);              // cont_item_1为默认存在的，而且是可预览的obj
                contItem.transform.SetParent(lscv_ScrollView2.transform.Find("Viewport/Content"));
                contItem.transform.position = cont_item_1.transform.position;
                contItem.transform.localScale = cont_item_1.transform.localScale;
                cont_item_1.Visible(false);
                lscv_ScrollView2.GetComponent<LoopScrollRect>().Cell = contItem.transform;      // 每个任务列表项
                // After this, each cell the list lays out is filled by ScrollCellIndex.
                lscv_ScrollView2.SetItemCall(ScrollCellIndex);                                  // 赋值循环函数
                m_curStageItemIconLst = new List<UEItemIcon>();                                 // 当前阶段任务奖励


                m_stageLab = this.txt_jieduan;
                m_stageDesc = txt_xiaobiaoti;
                m_stageGetObj = btn_lingquBtn.gameObject;
                m_stageFinishedObj = cont_yilingquBtn.gameObject;
                m_stageSlider = this.slider_xuecao;
                m_stageSliderLab = this.txt_jieduan_process;

                // Ratio of the safe-area width to the reference root width, used to shrink both
                // scroll views sideways. Example: a 1800-wide safe area over a 1920 reference
                // gives 0.9375, so a 1000-wide view becomes 937.5 while its height is unchanged.
                float safetyWidth = m_uiTrans.Find("safetyarea").GetComponent<RectTransform>().rect.width / ScreenUnit.fInitRootWidth;

                // scrollrect 需要适配宽度
                var tempRect = lscv_ScrollView.GetComponent<RectTransform>();
                tempRect.sizeDelta = new Vector2(tempRect.sizeDelta.x * safetyWidth, tempRect.sizeDelta.y);

                var tempRect2 = lscv_ScrollView2.GetComponent<RectTransform>();
                tempRect2.sizeDelta = new Vector2(tempRect2.sizeDelta.x * safetyWidth, tempRect2.sizeDelta.y);
            }

            return true;
        }
        #endregion
        /// <summary>
        /// Only the first call caches the controller and requests info. isLoad is set even when the
        /// controller is null, so no retry happens here.
        /// </summary>
        protected override void ResBundleFinished()
        {
            base.ResBundleFinished();
            if (!isLoad)
            {
                // An explicit cast, so a null m_ctrl gives null, while a controller of another
                // type throws.
                m_curCtrl = (UGUI_AdvanceRoutineActivityCtrl)m_ctrl;
                if (m_curCtrl != null)
                {
                    m_curCtrl.GetActivityInfo();
                }
                isLoad = true;
            }
        }
        /// <summary>
        /// Redraws from data the controller already holds; no request is sent.
        /// </summary>
        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
            ShowView();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        /// <summary>
        /// A non-null arg must be a boxed int, the stage id to open on; the unboxing cast throws
        /// for anything else.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg != null)
            {
                m_curType = (int)arg;
            }
            // The first request comes from ResBundleFinished, so this one only covers re-openings
            // after loading.
            if(isLoad && m_curCtrl != null)
            {
                m_curCtrl.GetActivityInfo();
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            // Removes the same handlers OnCreate added, before the base teardown.
            Global.Messenger.RemoveListener<bool>(DgMsgID.C2SADVANCEROUTINEACTIVITYINFORESPONSE, ShowView);
            Global.Messenger.RemoveListener<int>(DgMsgID.ADVANCEROUTINEACTIVITYTAB, SetType);
            base.OnDestroy();
        }
        #region 按钮函数
        public override void On_ClickBtn_bangzhu(GameObject obj)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.OPENUIWITHARG_UGUI, "UGUI_RegulationCtrl", (GameData.RuleType)52);
        }

        public override void On_ClickBtn_closeBtn(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.CLOSEUI_UGUI, "UGUI_AdvanceRoutineActivityCtrl");
        }

        /// <summary>
        /// The left task's first config holds the stage-reward task id. m_curType moves up one
        /// stage, capped at the stage count, as soon as the request is sent, without waiting for
        /// the reply, so the next redraw shows the following stage.
        /// </summary>
        public override void On_ClickBtn_lingquBtn(GameObject btnGo)
        {
            if (m_curCtrl != null && m_curActivityInfo != null && m_curTaskInfo != null)
            {
                int taskId = m_curTaskInfo.GetLeftTask().configs[0].task_id;
                m_curCtrl.GetAward(m_curActivityInfo.m_activityInfo, taskId);
                if (m_curType < GetMaxTaskList())
                {
                    m_curType += 1;
                }
            }
        }
        #endregion
        #region 当前阶段进度
        /// <summary>
        /// 当前阶段tips内容
        /// </summary>
        public void ShowStageState()
        {
            // Sets the claim button, its effect and the claimed marker. If counts[0] is below the
            // number of sub-tasks, only the marker can show, when status is STATUS_END. Otherwise
            // STATUS_END shows the marker and any other status shows the button and effect.
            // Example: 5 sub-tasks, counts[0] = 5, status not ended gives the claim button. A
            // missing mission or progress info hides all three, and a null m_curTaskInfo leaves
            // them untouched.
            if (this.m_curTaskInfo != null)
            {
                AdvanRoutineSubTaskInfo leftTaskInfo = this.m_curTaskInfo.GetLeftTask();
                if (leftTaskInfo != null && leftTaskInfo.configs != null && leftTaskInfo.configs.Count > 0)
                {
                    int taskId = leftTaskInfo.configs[0].task_id;
                    if (this.m_curActivityInfo != null)
                    {
                        MissionInfo missionInfo = this.m_curActivityInfo.GetInfoByTaskId(taskId);    // 左边只能有1个任务，默认为第1个
                        if (missionInfo != null)
                        {
                            int totalCount = 0;
                            AdvanRoutineSubTaskInfo rightTaskInfo = this.m_curTaskInfo.GetRightTask();
                            if (rightTaskInfo != null)
                            {
                                totalCount = rightTaskInfo.newConfigs.Count;
                            }
                            // counts[0] is the stage mission's progress count, compared against
                            // how many sub-tasks the right task lists.
                            if (missionInfo.progress.counts[0] < totalCount)
                            {
                                if (missionInfo.status == ProtoCommon.STATUS_END)
                                {
                                    // 已完成
                                    m_stageGetObj.SetActive(false);
                                    cont_eff_lingqu.Visible(false);
                                    m_stageFinishedObj.SetActive(true);
                                }
                                else
                                {                                   
                                    // 未完成
                                    m_stageGetObj.SetActive(false);
                                    cont_eff_lingqu.Visible(false);
                                    m_stageFinishedObj.SetActive(false);
                                }
                            }
                            else
                            {
                                if (missionInfo.status == ProtoCommon.STATUS_END)
                                {
                                    // 已领取
                                    m_stageGetObj.SetActive(false);
                                    cont_eff_lingqu.Visible(false);
                                    m_stageFinishedObj.SetActive(true);
                                }
                                else
                                {
                                    // 可领取，领取按钮
                                    m_stageGetObj.SetActive(true);
                                    // 可领取，领取按钮                                   
                                    cont_eff_lingqu.Visible(true);
                                    // 已领取，完成按钮
                                    m_stageFinishedObj.SetActive(false);
                                }
                            }
                        }
                        else
                        {
                            //没有该任务信息
                            m_stageGetObj.SetActive(false);
                            cont_eff_lingqu.Visible(false);
                            m_stageFinishedObj.SetActive(false);
                        }
                    }
                    else
                    {
                        //没有该任务信息
                        m_stageGetObj.SetActive(false);
                        cont_eff_lingqu.Visible(false);
                        m_stageFinishedObj.SetActive(false);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Redraws the chosen stage from cached data without a request; passing 0 goes back to
        /// automatic stage choice.
        /// </summary>
        public void SetType(int typeId)
        {
            this.m_curType = typeId;
            ShowView(false);
        }

        /// <summary>
        /// 显示界面
        /// 只显示，不走协议
        /// </summary>
        public void ShowView(bool bStageScroll = false)
        {
            // Messages that arrive while the window is unbuilt or inactive change nothing on
            // screen.
            if (null == m_objUI || !m_objUI.activeSelf)
            {
                return;
            }
            if (m_curCtrl != null)
            {
                // Auto-pick example: with 4 stages and 2 finished, m_curType becomes 3; with all 4
                // finished it stays at 4, the last stage.
                m_curMaxState = GetCurMaxOpenState();           // 当前完成个数
                if (m_curType == 0)
                {
                    if (m_curMaxState < GetMaxTaskList())
                    {
                        m_curType = m_curMaxState + 1;
                    }
                    else
                    {
                        m_curType = m_curMaxState;
                    }
                }

                // These getters also store their results on the controller, and when the model is
                // missing they return whatever they stored last.
                this.m_curTaskInfo = m_curCtrl.GetAdvanceRoutineTaskInfoById(m_curType);
                this.m_curActivityInfo = m_curCtrl.GetAdvanceRoutineActivityInfoById(m_curType);
                // Runs on the right task before the list below is refilled, so cells read
                // newConfigs in the order left by this call.
                this.m_curTaskInfo?.GetRightTask().SortLeftLst(this.m_curActivityInfo);
            }

            if (this.m_curTaskInfo != null)
            {
                //--------显示阶段标签组列表----------
                List<AdvanRoutineTaskInfo> stageInfos = m_curCtrl.advanceRoutineData.GetTaskInfoLst();
                // The loop reads stageInfos[i] for every child of the content, so the children
                // must not outnumber the stages.
                this.lscv_ScrollView.itemCount = stageInfos.Count;
                Transform content = this.lscv_ScrollView.scrollRect.content;
                int temp_count = 0;
                for (int i = 0; i < content.childCount; i++)
                {
                    Transform temp_trans = content.GetChild(i);
                    UIAdvanceRoutineToggleActivity controlObj;
                    if (dictToggleButton.ContainsKey(i))
                    {
                        controlObj = dictToggleButton[i];
                    }
                    else
                    {
                        controlObj = new UIAdvanceRoutineToggleActivity(temp_trans.gameObject, this);
                        dictToggleButton.Add(i, controlObj);
                    }
                    controlObj.SetData(stageInfos[i], i);
                    // 设置奖励的state状态
                    if (m_curMaxState > stageInfos[i].m_activityId - 1)                 // 已完成的    
                    {
                        controlObj.SetToggleState(Enum_Toggle_State.Finished);
                    }
                    else if (m_curMaxState == stageInfos[i].m_activityId - 1)           // 进行中的
                    {
                        controlObj.SetToggleState(Enum_Toggle_State.Open);
                    }
                    else                                                                // 未开始        
                    {
                        controlObj.SetToggleState(Enum_Toggle_State.Lock);
                    }
                }

                // temp_count counts the entries passed before the one for m_curType and becomes
                // the index the stage list scrolls to; when nothing matches it ends at the entry
                // count.
                temp_count = 0;
                foreach (var item in dictToggleButton)
                {
                    if (item.Value.taskInfo.m_activityId == m_curType)
                    {
                        if (!item.Value.itemToggle.isOn)
                        {
                            item.Value.itemToggle.isOn = true;
                        }
                        break;
                    }
                    temp_count++;
                }
                lscv_ScrollView.moveToIndex(temp_count);

                //------显示阶段项目信息--------
                this.InitStageTaskData();
                this.lscv_ScrollView2.itemCount = this.m_curTaskInfo.GetRightTask().newConfigs.Count;
                this.lscv_ScrollView2.RefillCells();
            }
        }

        /// <summary>
        /// 阶段列表滚动
        /// </summary>
        private void UpdateStageScroll()
        {
            // 位置矫正
            RectTransform viewPanel = this.lscv_ScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.GetComponent<RectTransform>();
            // Uses the toggle at key m_curType - 1, taking stage id n to sit at child n - 1. The
            // content is moved so the offset is minus the toggle's x plus half its width. Example:
            // x = 300 and width 200 give -200.
            RectTransform selectToggle = dictToggleButton[m_curType - 1].itemToggle.GetComponent<RectTransform>();
            float posX = 0 - selectToggle.anchoredPosition.x + selectToggle.sizeDelta.x / 2;

            viewPanel.anchoredPosition = new Vector2(posX, viewPanel.anchoredPosition.y);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitStageTaskData()
        {
            // 阶段领取内容信息
            if (null != this.m_stageLab)
            {
                // Text goes through the UGUITMPHDLabel on each label object.
                m_stageLab.GetComponent<UGUITMPHDLabel>().text = m_curTaskInfo.m_tabName;
            }
            if (null != this.m_stageDesc)
            {
                m_stageDesc.GetComponent<UGUITMPHDLabel>().text = m_curTaskInfo.m_desc;
            }
            // Button states are set before the slider, which reads the same stage mission.
            ShowStageState();

            // 阶段领取奖励进度
            if (m_curTaskInfo.GetRightTask() != null && m_curTaskInfo.GetRightTask().newConfigs != null)
            {
                int curNum = 0;
                // curNum is the finished sub-task count, and STATUS_END forces it to the full
                // count. Example: 6 sub-tasks with counts[0] = 4 gives a value of about 0.667 and
                // "4/6", and after the stage ends "6/6". Without progress info it stays 0.
                if (m_curActivityInfo != null && m_curTaskInfo.GetLeftTask().configs.Count > 0)
                {

                    MissionInfo mission = m_curActivityInfo.GetInfoByTaskId(m_curTaskInfo.GetLeftTask().configs[0].task_id);
                    if (mission != null)
                    {
                        if (mission.status == ProtoCommon.STATUS_END)
                        {
                            curNum = m_curTaskInfo.GetRightTask().newConfigs.Count;
                        }
                        else
                        {
                            curNum = mission.progress.counts[0];
                        }                      
                    }

                }

                // Skipping an empty list avoids dividing by zero; the slider and text keep their
                // old values in that case.
                if (m_curTaskInfo.GetRightTask().newConfigs.Count > 0)
                {
                    m_stageSlider.value = (float)curNum / (float)m_curTaskInfo.GetRightTask().newConfigs.Count;                   
                    m_stageSliderLab.text = string.Format("{0}/{1}", curNum, m_curTaskInfo.GetRightTask().newConfigs.Count);
                }
            }


            AdvanRoutineSubTaskInfo curLeftTasks = m_curTaskInfo.GetLeftTask();
            if (curLeftTasks != null)
            {
                List<protocol.AdvanceRoutineActivityTaskConfig> configLst = curLeftTasks.configs; 
                if (configLst != null && configLst.Count>0)
                {
                    // The stage reward comes from the first left config's task_reward string,
                    // parsed into items by RewardData.GetListItems.
                    string desStr = configLst[0].task_reward;
                    if (desStr != null)
                    {
                        List<GameData.ItemData> itemLst = GameData.RewardData.GetListItems(desStr);
                        if (itemLst != null && itemLst.Count > 0)
                        {
                            // There are three fixed slots, p1 to p3. Each slot's old children are
                            // destroyed, then the slot gets a pooled icon at 1.2 scale if a reward
                            // exists for it, or is hidden. Example: 2 rewards fill p1 and p2 and
                            // hide p3. Rewards past the third are not shown.
                            for (int i = 0; i < 3; i++)
                            {
                                Transform itemTrans = cont_left.transform.Find($"dangqianjieduan/grid/p{i + 1}");
                                foreach (Transform child in itemTrans)
                                {
                                    GameObject.DestroyImmediate(child.gameObject);
                                }
                                if (i < itemLst.Count)
                                {
                                    var itemObj = UEItemIcon.GetItemIconInPool(itemTrans, new Vector3(1.2f, 1.2f, 1f));
                                    itemObj.Show(itemLst[i], true);
                                    itemTrans.Visible(true);
                                }
                                else
                                {
                                    itemTrans.Visible(false);
                                }
                            }
                        }
                    }
                }                               
            }                        
        }

        /// <summary>
        /// 得到当前已经完成多少阶段活动
        /// </summary>
        /// <returns></returns>
        private int GetCurMaxOpenState()
        {
            // Walks stage ids 1 to N, where N is the length of the task list, and counts those
            // whose mission for task id 0 is STATUS_END. Callers use this count as if stages end
            // in order. Example: stages 1 and 2 ended and stage 3 not gives 2.
            int result = 0;
            List<AdvanRoutineTaskInfo> temp_outList = m_curCtrl.advanceRoutineData.GetTaskInfoLst();
            if (temp_outList != null)
            {
                AdvanRoutineActivityInfo activityInfo;
                MissionInfo missionInfo;
                for (int i = 0; i < temp_outList.Count; i++)
                {
                    activityInfo = m_curCtrl.GetAdvanceRoutineActivityInfoById(i + 1);
                    if (activityInfo != null)
                    {
                        missionInfo = activityInfo.GetInfoByTaskId(0);
                        if (missionInfo != null)
                        {
                            if (missionInfo.status == ProtoCommon.STATUS_END)        // 如果阶段任务status = 2，其他的则为首次开启
                            {
                                result++;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 总任务阶段
        /// </summary>
        /// <returns></returns>
        private int GetMaxTaskList()
        {         
          // Number of configured stages; it is the upper limit for m_curType in ShowView and the
          // claim handler.
          return   m_curCtrl.advanceRoutineData.GetTaskInfoLst().Count;
        }
    }
}
