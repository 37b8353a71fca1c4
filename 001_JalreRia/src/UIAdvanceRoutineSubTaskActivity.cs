/*
 * Drives one task row in an advance-routine activity panel. It looks up its child widgets once,
 * then redraws from two inputs the caller sets: the task's config and the server's mission info.
 * Callers set both with SetActivityInfo and SetData, then call UpdateCell. UpdateCell fills the
 * title and description, picks which of the go, claim and claimed buttons to show along with a
 * progress label, and rebuilds up to three reward icons. The go button jumps to another system
 * using the config's jump data, and the claim button passes the task id to the parent activity's
 * controller.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using GameData;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UIAdvanceRoutineSubTaskActivity : UIBase
    {
        public UGUI_AdvanceRoutineActivity m_parentActivity;

        public AdvanceRoutineActivityTaskConfig m_curSubTaskInfo;
        public MissionInfo m_curActivityInfo;

        public UETMPText m_taskTitleLab;
        public UETMPText m_taskDescLab;
        public List<UEItemIcon> m_curItemIconLst;

        GameObject gou;
        GameObject goBtn;
        GameObject getBtn;
        private GameObject imgMask;
        private UETMPButton finishedBtn;
        private UEImage finishedBtnbg;
        UETMPText m_processLab;
        UEContainer bg_container;
        UEContainer grid_container;

        /// <summary>
        /// Last state passed to SetTaskState.
        /// </summary>
        Enum_Item_State m_state;

        /// <summary>
        /// Expects the row prefab to hold the children bg, grid, biaoti, miaoshu, gou, qianwangBtn,
        /// lingquBtn, yilingquBtn (with a Background child), mask and jindu. Transform.Find returns
        /// null for a missing path, so every one of these must exist for construction to succeed.
        /// </summary>
        public UIAdvanceRoutineSubTaskActivity(GameObject obj, UGUI_AdvanceRoutineActivity _activity) : base()
        {
            m_objUI = obj;
            m_uiTrans = m_objUI.transform;
            m_parentActivity = _activity;

            bg_container = m_uiTrans.Find("bg").GetComponent<UEContainer>();
            grid_container = m_uiTrans.Find("grid").GetComponent<UEContainer>();

            m_taskTitleLab = m_uiTrans.Find("biaoti").GetComponent<UETMPText>();
            m_taskDescLab = m_uiTrans.Find("miaoshu").GetComponent<UETMPText>();

            gou = m_uiTrans.Find("gou").gameObject;
            goBtn = m_uiTrans.Find("qianwangBtn").gameObject;
            getBtn = m_uiTrans.Find("lingquBtn").gameObject;
            finishedBtn = m_uiTrans.Find("yilingquBtn").GetComponent<UETMPButton>();
            finishedBtnbg = m_uiTrans.Find("yilingquBtn/Background").GetComponent<UEImage>();

            imgMask = m_uiTrans.Find("mask").gameObject;

            goBtn.GetComponent<UETMPButton>().AddClickAction(OnClickButtonGo);
            getBtn.GetComponent<UETMPButton>().AddClickAction(OnClickButtonGetAward);

            m_curItemIconLst = new List<UEItemIcon>();
            m_processLab = m_uiTrans.Find("jindu").GetComponent<UETMPText>();
        }

        public void SetActivityInfo(MissionInfo info)
        {
            m_curActivityInfo = info;
        }

        public void SetData(AdvanceRoutineActivityTaskConfig info)
        {
            m_curSubTaskInfo = info;
        }

        /// <summary>
        /// UpdateBtnState reads the task config directly, so SetData must have been given a config
        /// before this runs.
        /// </summary>
        public void UpdateCell()
        {
            UpdateText();
            UpdateBtnState();
            UpdateItem();
        }

        void UpdateText()
        {
            // With no config the labels keep whatever they showed before.
            if (m_curSubTaskInfo != null)
            {
                if (null != m_curSubTaskInfo.task_desc)
                {
                    // A description of the form "Title|Body" splits into exactly two parts. Text
                    // with no separator, or with more than one, clears both labels instead.
                    string[] splStr = m_curSubTaskInfo.task_desc.Split('|');
                    if (splStr != null && splStr.Length == 2)
                    {
                        if (null != m_taskTitleLab)
                        {
                            // The two-part case writes through the UGUITMPHDLabel component on the
                            // label object, while the clearing branches write UETMPText.text
                            // directly.
                            m_taskTitleLab.GetComponent<UGUITMPHDLabel>().text = splStr[0];
                        }
                        if (null != m_taskDescLab)
                        {
                            m_taskDescLab.GetComponent<UGUITMPHDLabel>().text = splStr[1];
                        }
                    }
                    else
                    {
                        if (null != m_taskTitleLab)
                        {
                            m_taskTitleLab.text = "";
                        }
                        if (null != m_taskDescLab)
                        {
                            m_taskDescLab.text = "";
                        }
                    }
                }
                else
                {
                    if (null != m_taskTitleLab)
                    {
                        m_taskTitleLab.text = "";
                    }
                    if (null != m_taskDescLab)
                    {
                        m_taskDescLab.text = "";
                    }
                }
            }
        }


        public void UpdateItem()
        {
            if (m_curSubTaskInfo != null)
            {
                // Rewards are parsed from the config's task_reward into item data, one entry per
                // icon.
                List<ItemData> mList = RewardData.GetListItems(m_curSubTaskInfo.task_reward);

                // A null or empty reward list leaves all three slots exactly as they were.
                if (mList != null && mList.Count > 0)
                {
                    // There are three fixed slots, grid/p1 to grid/p3. For example, two rewards
                    // fill p1 and p2 and hide p3, and a fourth reward would never be shown.
                    for (int i = 0; i < 3; i++)
                    {
                        Transform pItemParent = m_uiTrans.Find(string.Format("grid/p{0}", i + 1));

                        // Old icons are destroyed immediately rather than at frame end, so each
                        // slot holds only the freshly pooled icon afterwards.
                        foreach (Transform child in pItemParent)
                        {
                            GameObject.DestroyImmediate(child.gameObject);
                        }

                        if (i < mList.Count)
                        {
                            UEItemIcon.GetItemIconInPool(pItemParent, new Vector3(1.2f, 1.2f, 1)).Show(mList[i], true);
                            pItemParent.Visible(true);
                        }
                        else
                        {
                            pItemParent.Visible(false);
                        }
                    }
                }
            }
        }

        public void UpdateBtnState()
        {
            // The target comes from the config's condition string. Progress reads only the first
            // entry of the mission's progress counts.
            int tableConditionCount = GetConditionCountByTaskType(m_curSubTaskInfo.task_type);
            if (null != m_processLab)
            {
                m_processLab.gameObject.Visible(true);
                // This default "0/target" text stays when no mission info has been set.
                m_processLab.text = 0 + "/" + tableConditionCount;
            }
            if (m_curActivityInfo != null && m_curSubTaskInfo != null)
            {
                if (null != m_processLab)
                {
                    m_processLab.gameObject.Visible(true);
                }
                // Status 1 shows the claim button with live progress; for example, a target of 10
                // and counts[0] of 4 shows "4/10".
                if (m_curActivityInfo.status == 1)
                {
                    SetTaskState(Enum_Item_State.acceptable);
                    if (null != m_processLab)
                    {
                        m_processLab.text = m_curActivityInfo.progress.counts[0] + "/" + tableConditionCount;
                    }
                }
                else if (m_curActivityInfo.status == 2)
                {
                    // Status 2 shows the claimed marker and grays the row, with progress forced to
                    // "target/target".
                    SetTaskState(Enum_Item_State.Received);
                    if (null != m_processLab)
                    {
                        m_processLab.text = tableConditionCount + "/" + tableConditionCount;
                    }
                }
                else
                {
                    // Any other status shows the go button with live progress.
                    SetTaskState(Enum_Item_State.Finish);
                    if (null != m_processLab)
                    {
                        m_processLab.text = m_curActivityInfo.progress.counts[0] + "/" + tableConditionCount;
                    }
                }
            }
            else
            {
                // Without mission info the row shows the go button and keeps the "0/target" text.
                SetTaskState(Enum_Item_State.Finish);

            }
        }

        /// <summary>
        /// Graying shows the mask over the row and grays the claimed button's background together.
        /// </summary>
        void SetContainerGray(bool value)
        {
            imgMask.Visible(value);
            finishedBtnbg.SetGray(value);
        }

        public void SetTaskState(Enum_Item_State state)
        {
            // Gray is cleared first, so only the Received case ends with the mask on. Lock and
            // Finished change nothing else, so the previously shown buttons remain.
            SetContainerGray(false);
            m_state = state;

            switch (state)
            {
                case Enum_Item_State.Finish:
                    goBtn.Visible(true);
                    getBtn.Visible(false);
                    gou.Visible(false);
                    finishedBtn.Visible(false);
                    break;
                case Enum_Item_State.acceptable:
                    goBtn.Visible(false);
                    getBtn.Visible(true);
                    gou.Visible(false);
                    finishedBtn.Visible(false);
                    break;
                case Enum_Item_State.Received:
                    goBtn.Visible(false);
                    getBtn.Visible(false);
                    gou.Visible(true);
                    finishedBtn.Visible(true);
                    SetContainerGray(true);
                    break;
                case Enum_Item_State.Lock:
                    break;
                case Enum_Item_State.Finished:
                    break;
                default:
                    break;
            }
        }
        public override void Hide()
        {
            m_objUI.SetActive(false);
        }

        public override void Show(object arg = null)
        {
            m_objUI.SetActive(true);
        }

        /// <summary>
        /// Without a config the click does nothing. Otherwise the config's jump_type list is passed
        /// as an array to the jump manager.
        /// </summary>
        void OnClickButtonGo(GameObject btn)
        {
            if (m_curSubTaskInfo == null)
            {
                return;
            }
            JumpManager.Instance.JumpToSystem(m_curSubTaskInfo.jump_type.ToArray());
        }

        /// <summary>
        /// The claim is forwarded to the parent's controller with the parent's current activity
        /// type and this row's task id. If the parent, its controller or the config is missing,
        /// nothing happens.
        /// </summary>
        void OnClickButtonGetAward(GameObject btn)
        {
            if (m_parentActivity != null && m_parentActivity.m_curCtrl != null && m_curSubTaskInfo != null)
            {
                m_parentActivity.m_curCtrl.GetAward(m_parentActivity.m_curType, m_curSubTaskInfo.task_id);
            }
        }

        /// <summary>
        /// Reads the target count from task_condition. A plain integer is used as is, so "5" gives
        /// 5. Otherwise a two-field "a;b" string is read: the types in the first group take the
        /// first field and all others take the second. For example, "3;10" gives 3 for type 18 and
        /// 10 for type 54. Any other shape gives 1.
        /// </summary>
        int GetConditionCountByTaskType(int taskType)
        {
            int taskCondition = 0;
            switch (taskType)
            {
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 52:
                case 1900:
                case 1901:
                case 1910:
                case 2200:
                case 2201:
                case 2300:
                case 2400:
                case 2500:
                case 2501:
                case 2600:
                case 2601:
                case 2700:
                case 2800:
                    if (!int.TryParse(m_curSubTaskInfo.task_condition, out taskCondition))
                    {
                        string[] ary = m_curSubTaskInfo.task_condition.Split(';');
                        if (ary != null && ary.Length == 2)
                        {
                            taskCondition = int.Parse(ary[0]);
                        }
                        else
                        {
                            taskCondition = 1;
                        }
                    }
                    break;
                case 54:
                case 1400:
                case 1920:
                    // Parses the same way as the default branch, taking the second field.
                    if (!int.TryParse(m_curSubTaskInfo.task_condition, out taskCondition))
                    {
                        string[] ary = m_curSubTaskInfo.task_condition.Split(';');
                        if (ary != null && ary.Length == 2)
                        {
                            taskCondition = int.Parse(ary[1]);
                        }
                        else
                        {
                            taskCondition = 1;
                        }
                    }
                    break;
                default:
                    {
                        if (!int.TryParse(m_curSubTaskInfo.task_condition, out taskCondition))
                        {
                            string[] ary = m_curSubTaskInfo.task_condition.Split(';');
                            if (ary != null && ary.Length == 2)
                            {
                                taskCondition = int.Parse(ary[1]);
                            }
                            else
                            {
                                taskCondition = 1;
                            }
                        }
                    }
                    break;
            }
            return taskCondition;
        }
        /// <summary>
        /// Shortcut getters to shared data and model singletons.
        /// </summary>
        PvmData pvmData
        {
            get { return DataLayer.Instance.pvmData; }
        }
        SystemOpenModel SysOpenModel
        {
            get
            {
                return ModelLayer.Instance.systemOpenModel;
            }
        }
        ActCopyModel actcopyModel
        {
            get
            {
                return ModelLayer.Instance.actCopyModel;
            }
        }
    }
}
