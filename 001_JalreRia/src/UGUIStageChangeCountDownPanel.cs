/*
 * Drives a stage-change countdown label. When the panel is first shown, the remaining time is
 * loaded from miscData, and while it stays visible each update subtracts frame time, scaled by the
 * framework's frame time scale in ESports and spectator views. The label is rewritten only when
 * m_timecounter signals an elapsed DELTA_TIME interval, and it shows whole seconds clamped to
 * 0..99.
 */
using UnityEngine;
using GameData;

namespace JalreRia
{
    class UGUIStageChangeCountDownPanel : UGUIBase
    {
        /// <summary>
        /// Display cap: a remaining time of 150 seconds is shown as 99.
        /// </summary>
        private const int MAX_TIME = 99;
        private const float DELTA_TIME = 0.3f;
        private TimeCounter m_timecounter;
        private float       remainTime;
        private UnityEngine.UI.Text timeLabel;
        private MiscData miscData { get { return DataLayer.Instance.miscData; } }
        
        protected override bool OnCreate()
        {
            // GetUIObject returns true in every case, so Hide always runs here and creation
            // reports true.
            bool bRes = GetUIObject();
            if (bRes)
            {
                Hide();
            }
            base.OnCreate();

            return bRes;
        }

        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                timeLabel = UIExtention.FindChild<UnityEngine.UI.Text>(m_objUI.transform, "manager/content/daojishi/Label", true);
                m_timecounter = new TimeCounter(DELTA_TIME);
                Hide();
            }
            return true;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        public override void Show(object arg = null)
        {
            // The start value is loaded only while the panel is hidden, so a second Show while
            // visible keeps the running countdown instead of restarting it.
            if (!IsShow)
            {
                remainTime = miscData._nLevelTeam_StageChangeCountDown;
            }
            base.Show(arg);
            UpdateTime((int)(remainTime));
        }

        public override void Hide()
        {
            base.Hide();
        }
        
        protected override void OnUpdate()
        {
            if(!IsShow)
            {
                return;
            }
            base.OnUpdate();
            var       timeScale = 1f;
            RoomAngleOfView cv = WorldManager.Instance().CurLSGame.BattleSeedData.selfView;

            if (cv == RoomAngleOfView.ESportsMode || cv == RoomAngleOfView.SpectatorMode)
            {
                timeScale = (float)WorldManager.Instance().CurFramework.FrameTimeScale;
            }
            // At 60 fps with a scale of 1, each frame removes about 0.0167 seconds; with a frame
            // time scale of 2 it removes about 0.033.
            remainTime -= Time.deltaTime* timeScale;
            if (null != m_timecounter && m_timecounter.Update())
            {
                if (remainTime <= 0f)
                {
                    remainTime = 0f;
                }
                // The int cast truncates, so 4.9 seconds remaining displays as 4. remainTime is
                // clamped at zero first, so the label stops at 0.
                UpdateTime((int)(remainTime));
                m_timecounter.Reset(DELTA_TIME);
            }
        }

        private void UpdateTime(int nTime)
        {
            if (nTime < 0)
            {
                return;
            }
            if (nTime >= MAX_TIME)
            {
                nTime = MAX_TIME;
            }
            string szTime = nTime.ToString();
            timeLabel.text = szTime;
        }
    }
}
