using System.Collections.Generic;
using GameData;
using UnityEngine;

namespace GameData
{
    /// <summary>a condition on a guide series (it may start; it is kept from starting)</summary>
    public interface ITriggerCondition
    {
        bool CheckGuideCanTrigger(GuideSerialData serial);
    }

    /// <summary>a scroll view a guide step scrolls to show its widget</summary>
    public partial class GuideScrollViewEvent
    {
        public string strWidgetPath = "";
        public Vector2 widgetPivot;
    }

    /// <summary>
    /// One step of a guide series: the event that starts it and the one that finishes it, what it
    /// points at on which screen, its text, sound and timing.
    /// </summary>
    public partial class GuideOneStepData
    {
        public int Id;
        public int SerialId;
        public int SerialIdx;
        public int PreStepSerialIdx;
        public int EventId;
        public int FinishEvent;
        public List<int> disAppearList = new List<int>();
        public int HandleType;
        public List<string> HandleParam = new List<string>();
        public GuideSerialData mySerialData;
        public int guideType;
        public int childUIType;
        public string dyAddUIKey = "";
        public bool IgnoreTopUI;
        public List<string> dyUIChildList = new List<string>();
        public List<string> uiChildList = new List<string>();
        public List<Vector3> uiChildPositionList = new List<Vector3>();
        public List<float> uiRotateList = new List<float>();
        public List<int> uiNotUseOffset = new List<int>();
        public List<GuideScrollViewEvent> dyUIScrollViewEventList = new List<GuideScrollViewEvent>();
        public string SoundGuide = "0";
        public string DisAppearEvent = "0";
        public string UIContent = "";
        public float UIWaitTime;
        public long duration;
        public bool isBegin;
    }

    /// <summary>
    /// A guide series: its steps in order, its priority, how far the player is in it
    /// (nowStepIdx), whether it can be skipped, and its start and exception conditions.
    /// </summary>
    public partial class GuideSerialData
    {
        public int Id;
        public int Priority;
        public int Skip;
        public int Guide_Mode;
        /// <summary>the index of the step the player has reached (0: none yet)</summary>
        public int nowStepIdx;
        public bool bFinished;
        public List<GuideOneStepData> stepList = new List<GuideOneStepData>();
        /// <summary>the series that must be done before this one may start</summary>
        public List<int> mutexGuideIds = new List<int>();
        public List<ITriggerCondition> triggerConditionList = new List<ITriggerCondition>();
        public List<ITriggerCondition> exceptConditionList = new List<ITriggerCondition>();
        public List<ITriggerCondition> triggerCondition;
        public List<ITriggerCondition> exceptCondition;
        /// <summary>the guide the series belongs to, to look up the other series</summary>
        public JalreRia.GuideManager Owner;

        public List<ITriggerCondition> GetTriggerConditions()
        {
            return triggerConditionList;
        }

        public List<ITriggerCondition> GetExceptionConditions()
        {
            return exceptConditionList;
        }

        /// <summary>the series may start: it is not done and every series it waits for is</summary>
        public bool CheckMutexGuideId_GuideCanTrigger()
        {
            if (bFinished)
                return false;
            foreach (int id in mutexGuideIds)
            {
                GuideSerialData other = Owner != null ? Owner.GetSerial(id) : null;
                if (other != null && !other.bFinished)
                    return false;
            }
            return true;
        }

        public void AddStep(GuideOneStepData step)
        {
            step.mySerialData = this;
            step.SerialId = Id;
            stepList.Add(step);
        }
    }
}

namespace JalreRia
{
    /// <summary>
    /// The newbie guide: the guide series, the step shown now and the player's progress in each
    /// series. A step starts when the guide screen shows it and is done when the player does
    /// what it asks; the last step of a series finishes the series.
    /// </summary>
    public partial class GuideManager
    {
        public bool IsShowNewBie;
        public bool IsShowGuideUI;
        public int NowPvmGroupId;
        public bool bCheckGuideStop;

        /// <summary>the step shown now, null when none</summary>
        public GuideOneStepData NowGuideOneStep;

        /// <summary>where the guide points in a mirrored fight (zero: nowhere)</summary>
        public LVector3 m_NowLocal = LVector3.zero;

        private readonly List<GuideSerialData> m_serials = new List<GuideSerialData>();

        /// <summary>the guide's series as Data/settings/guide.json holds them</summary>
        public class Settings
        {
            public List<GuideSerialData> serials = new List<GuideSerialData>();
        }

        /// <summary>adds the series of Data/settings/guide.json, each step joined to its series</summary>
        public void LoadSerials()
        {
            foreach (GuideSerialData serial in SettingsFile.Read<Settings>("guide").serials)
            {
                List<GuideOneStepData> steps = serial.stepList;
                serial.stepList = new List<GuideOneStepData>();
                steps.ForEach(serial.AddStep);
                AddSerial(serial);
            }
        }

        public void AddSerial(GuideSerialData serial)
        {
            serial.Owner = this;
            m_serials.Add(serial);
        }

        public GuideSerialData GetSerial(int serialId)
        {
            return m_serials.Find(s => s.Id == serialId);
        }

        public List<GuideSerialData> GetGuideSerialStepData()
        {
            return m_serials;
        }

        public void SetCheckGuideStop(bool bStop)
        {
            bCheckGuideStop = bStop;
        }

        /// <summary>the step shows: its series has reached it</summary>
        public void StartGuide(GuideOneStepData step)
        {
            if (step == null)
                return;
            NowGuideOneStep = step;
            step.isBegin = true;
            if (step.mySerialData != null)
                step.mySerialData.nowStepIdx = step.SerialIdx;
            IsShowGuideUI = true;
        }

        /// <summary>the step is done: its series moves on, and is finished after its last step</summary>
        public void FinishGuideStep(GuideOneStepData step)
        {
            if (step == null)
                return;
            step.isBegin = false;
            GuideSerialData serial = step.mySerialData ?? GetSerial(step.SerialId);
            if (serial != null)
            {
                if (step.SerialIdx > serial.nowStepIdx)
                    serial.nowStepIdx = step.SerialIdx;
                if (step.SerialIdx >= LastStepIdx(serial))
                    serial.bFinished = true;
            }
            if (NowGuideOneStep == step)
            {
                NowGuideOneStep = null;
                IsShowGuideUI = false;
            }
        }

        /// <summary>the id of the series' last step, 0 for an unknown or empty series</summary>
        public int GetFinalGuideStepID(int serialId)
        {
            GuideSerialData serial = GetSerial(serialId);
            if (serial == null || serial.stepList.Count == 0)
                return 0;
            GuideOneStepData last = serial.stepList[0];
            foreach (GuideOneStepData step in serial.stepList)
                if (step.SerialIdx > last.SerialIdx)
                    last = step;
            return last.Id;
        }

        /// <summary>the whole series is done at once (the player skips it)</summary>
        public void GMFinishGuide(int serialId)
        {
            GuideSerialData serial = GetSerial(serialId);
            if (serial == null)
                return;
            serial.nowStepIdx = LastStepIdx(serial);
            serial.bFinished = true;
            if (NowGuideOneStep != null && NowGuideOneStep.SerialId == serialId)
            {
                NowGuideOneStep = null;
                IsShowGuideUI = false;
            }
        }

        private static int LastStepIdx(GuideSerialData serial)
        {
            int idx = 0;
            foreach (GuideOneStepData step in serial.stepList)
                if (step.SerialIdx > idx)
                    idx = step.SerialIdx;
            return idx;
        }
    }
}
