/*
 * Manages one tab in the advance-routine stage selector. The tab is backed by a UEToggle, and its
 * states are shown by swapping the locked, unselected, selected and completed child objects. The
 * parent view calls SetData to bind a task and an index, then SetToggleState to lock or unlock the
 * tab. A locked tab is pulled out of its ToggleGroup but stays clickable, so a click raises a
 * locked-tip prompt instead of selecting it. Selecting an unlocked tab stores its index on the
 * parent view and broadcasts the selected activity id.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UIAdvanceRoutineToggleActivity
    {
        public int id;
        public UGUI_AdvanceRoutineActivity m_parentActivity;
        public AdvanRoutineTaskInfo taskInfo;

        public GameObject m_lockedObj;
        public GameObject m_unchoseObj;
        public GameObject m_choseObj;
        public GameObject m_finishedObj;

        public UETMPText m_lockLab;
        public UETMPText m_unchoseLab;
        public UETMPText m_choseLab;

        public Enum_Toggle_State toggleState;
        public UEToggle itemToggle;
        public ToggleGroup toggleGroup;

        /// <summary>
        /// The ToggleGroup is taken from the parent object and kept so the tab can leave and rejoin
        /// it. The toggle is forced off before the handler is registered, so this reset never
        /// reaches On_tog_item.
        /// </summary>
        public UIAdvanceRoutineToggleActivity(GameObject obj, UGUI_AdvanceRoutineActivity _activity)
        {
            if (null != obj)
            {
                m_parentActivity = _activity;

                m_lockedObj = obj.transform.Find("locked").gameObject;
                m_unchoseObj = obj.transform.Find("unchose").gameObject;
                m_choseObj = obj.transform.Find("chose").gameObject;
                m_finishedObj = obj.transform.Find("yiwancheng").gameObject;

                m_lockLab = obj.transform.Find("locked/biaoti").GetComponent<UETMPText>();
                m_unchoseLab = obj.transform.Find("unchose/biaoti").GetComponent<UETMPText>();
                m_choseLab = obj.transform.Find("chose/biaoti").GetComponent<UETMPText>();

                itemToggle = obj.transform.GetComponent<UEToggle>();
                itemToggle.isOn = false;
                toggleGroup = obj.transform.parent.GetComponent<UnityEngine.UI.ToggleGroup>();
                obj.transform.GetComponent<UEToggle>().AddToggleAction(On_tog_item);
            }
        }

        public void SetData(AdvanRoutineTaskInfo info, int ID)
        {
            id = ID;
            taskInfo = info;
            // All three state labels show the same text, formatted from the key_Growth_stage entry
            // with the activity id.
            string str = GameData.DataLayer.Instance.languageData.FormatLabel("key_Growth_stage", info.m_activityId.ToString());

            m_lockLab.text = str;
            m_unchoseLab.text = str;
            m_choseLab.text = str;
        }

        public void SetToggleState(Enum_Toggle_State state)
        {
            toggleState = state;

            // A tab that rejoins the group starts off, so it cannot switch off the selected tab.
            if (state != Enum_Toggle_State.Locked && null != toggleGroup && null == itemToggle.toggle.group)
            {
                itemToggle.isOn = false;
            }

            // The selected and unselected visuals follow the current isOn value, and the
            // state-specific branches below can override them.
            if (itemToggle.isOn)
            {
                m_choseObj.Visible(true);
                m_unchoseObj.Visible(false);
            }
            else
            {
                m_choseObj.Visible(false);
                m_unchoseObj.Visible(true);
            }

            m_lockedObj.Visible(false);
            m_finishedObj.Visible(false);
            // Even a locked tab stays interactable, so clicks still reach On_tog_item and show the
            // locked tip.
            itemToggle.toggle.interactable = true;

            switch (state)
            {
                case Enum_Toggle_State.Normal:
                    if (null == itemToggle.toggle.group)
                    {
                        itemToggle.toggle.group = toggleGroup;
                    }
                    break;
                case Enum_Toggle_State.Locked:
                    m_choseObj.Visible(false);
                    m_unchoseObj.Visible(false);
                    m_lockedObj.Visible(true);
                    // Removing the tab from the group means it takes no part in the group's
                    // one-selected rule while locked.
                    itemToggle.toggle.group = null;
                    break;
                case Enum_Toggle_State.Completed:
                    if (null == itemToggle.toggle.group)
                    {
                        itemToggle.toggle.group = toggleGroup;
                    }
                    // A completed tab keeps its selected or unselected visuals and adds the
                    // finished marker on top.
                    m_finishedObj.SetActive(true);
                    break;
                default:
                    break;
            }
        }

        public virtual void On_tog_item(bool value)
        {
            if (toggleState != Enum_Toggle_State.Locked)
            {
                if (value == true)
                {
                    m_choseObj.Visible(true);
                    m_unchoseObj.Visible(false);
                    m_parentActivity.m_selectedToggleID = id;
                    // Other views learn of the selection through this message, which carries the
                    // activity id rather than the tab index.
                    Global.Messenger.Broadcast(DgMsgID.AdvanceRoutine_Select, taskInfo.m_activityId);
                }
                else
                {
                    m_choseObj.Visible(false);
                    m_unchoseObj.Visible(true);
                }
            }
            else
            {
                // A click on a locked tab, whether on or off, only shows the
                // AdvanceRoutineLockTips prompt and changes nothing else.
                Global.Messenger.Broadcast<string, object>(DgMsgID.PROMPT_INPUT, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("AdvanceRoutineLockTips"));
            }
        }
    }
}
