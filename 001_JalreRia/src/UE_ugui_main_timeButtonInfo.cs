/*
 * Shows a countdown on a button until an end time. ShowLimit does the base display, stores a pack
 * and click callback, and turns on the time node. Each RefreshButtonShow after that writes the
 * time left as hours:minutes:seconds and hides the whole button once the end time has passed. A
 * click runs the base handling first, then passes the stored pack to the callback.
 */
using System;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_ugui_main_timeButtonInfo : UE_ugui_main_buttonInfo
    {
        private UETMPText _time_text;
        /// <summary>
        /// Found under the UI transform on first read and cached after that.
        /// </summary>
        public UETMPText time_text
        {
            get
            {
                if (_time_text == null)
                    this._time_text = m_uiTrans.FindUEComponent<UETMPText>("button/timeNode/time_text");
                return _time_text;
            }
        }
        private UEContainer _cont_timeNode;
        public UEContainer cont_timeNode
        {
            get
            {
                if (this._cont_timeNode == null)
                    this._cont_timeNode = m_uiTrans.FindUEComponent<UEContainer>("button/timeNode");
                return this._cont_timeNode;
            }
        }

        /// <summary>
        /// Set only by ShowLimit; until then RefreshButtonShow does no more than the base refresh.
        /// </summary>
        private bool bShow = false;

        private Action<LuckPackUnitInfo> curBtnEvent = null;
        private LuckPackUnitInfo curPackInfo = null;

        /// <summary>
        /// Returns at once if there is no UI object, so bShow stays false and no countdown runs.
        /// </summary>
        public void ShowLimit(GameData.MainButtonInfo info, LuckPackUnitInfo packInfo, Action<LuckPackUnitInfo> btnEvent, UGUIBase view)
        {
            if (m_objUI == null)
                return;
            base.Show(info, null, view);
            curPackInfo = packInfo;
            curBtnEvent = btnEvent;
            this.cont_timeNode.gameObject.SetActive(true);
            bShow = true;
        }

        public override void RefreshButtonShow()
        {
            base.RefreshButtonShow();
            if (m_uiTrans == null)
                return;
            if (bShow)
            {
                if (this.redPointView != null)
                {
                    this.redPointView.Show(buttonInfo.redPoint);
                }
                // The end time is compared with server time, not the local clock.
                DateTime endTime = TimeUtil.ConvertIntDateTime(buttonInfo.endTime);
                TimeSpan timeSpan = endTime - TimeUtil.ServerNow;
                if (endTime > TimeUtil.ServerNow)
                {
                    // Hours include whole days, so 1 day 2 h 3 min 4 s left shows as 26:03:04.
                    time_text.text = string.Format("{0}:{1}:{2}", ((int)timeSpan.TotalHours).ToString("D2"), timeSpan.Minutes.ToString("D2"), timeSpan.Seconds.ToString("D2"));
                }
                else
                {
                    // After expiry the button's own object is hidden too; bShow is not reset.
                    time_text.text = string.Format("00:00:00");
                    this.cont_timeNode.gameObject.SetActive(false);
                    this.m_uiTrans.gameObject.SetActive(false);
                }
            }
        }

        public override void On_ClickBtn_item(GameObject go)
        {
            // If ShowLimit never ran, the callback is null and only the base handling happens.
            base.On_ClickBtn_item(go);
            if (curBtnEvent != null)
                curBtnEvent(curPackInfo);
        }

    }
}
