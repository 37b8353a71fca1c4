/*
 * Queues reward results from submitted missions and shows them one mission at a time through the
 * UITaskDoneTip window. Each submit response is stored by task id, and CheckTaskCompleteTip opens
 * the window for the next entry that has show items. The showTaskReward flag blocks a second
 * opening while one is running. The window's end callback, set in Show, clears the flag and checks
 * the queue again.
 */
using System.Collections.Generic;
using GameData;
using Global;
using protocol;
using UnityEngine;
namespace JalreRia
{
    class UITaskDoneTipCtrl : UGUIController
    {
        /// <summary>
        /// Pending responses keyed by task id; an entry is removed only when it is picked for
        /// display.
        /// </summary>
        public Dictionary<int, C2SSubmitCommonMissionResponse> completeTaskId = new Dictionary<int, C2SSubmitCommonMissionResponse>();
        private TaskTipType curType;

        /// <summary>
        /// True while the window is showing one mission's rewards.
        /// </summary>
        bool showTaskReward = false;

        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener<int, C2SSubmitCommonMissionResponse>(DgMsgID.SubmitCommonMissionResponse, dealDoneTask);
            // The finishOne message reopens the window after a card display and resumes its
            // sequence.
            Global.Messenger.AddListener(DgMsgID.UITaskDoneTip_finishOne, continueAnimPlay);
        }

        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener<int, C2SSubmitCommonMissionResponse>(DgMsgID.SubmitCommonMissionResponse, dealDoneTask);
            Global.Messenger.RemoveListener(DgMsgID.UITaskDoneTip_finishOne, continueAnimPlay); 
        }

       

        private void dealDoneTask(int taskId, C2SSubmitCommonMissionResponse info)
        {
            // A repeated task id keeps the first response, and the later one is dropped.
            if (!completeTaskId.ContainsKey(taskId)) completeTaskId.Add(taskId, info);
            CheckTaskCompleteTip();
        }

        public void continueAnimPlay()
        {
            (viewer as UITaskDoneTip).continueAddRewardItem();
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            
            // The end callback is set on every show so that each finished reward run pulls the
            // next queued mission.
            if (viewer != null)
                (viewer as UITaskDoneTip).SetEndEvent(CheckTaskNext);
        }


        private void CheckTaskNext()
        {
            showTaskReward = false;
            CheckTaskCompleteTip();
        }

        public void CheckTaskCompleteTip()
        {
            if (completeTaskId.Count > 0)
            {
                // A second response that arrives mid-display is only queued; CheckTaskNext shows
                // it later.
                if (showTaskReward) return;
                List<protocol.PrizeShowItem> prizes = new List<protocol.PrizeShowItem>();
                List<protocol.ConvertItem> convertItems = new List<protocol.ConvertItem>();

                int removeid = 0;
                foreach (var item in completeTaskId)
                {
                    if (item.Value == null) continue;
                    // Convert items are taken only from a response that also has show items.
                    if (item.Value.prize_show_item != null && item.Value.prize_show_item.Count > 0 && item.Value.prize_convert_item != null && item.Value.prize_convert_item.Count > 0)
                    {
                        foreach (var showitem in item.Value.prize_convert_item)
                        {
                            convertItems.Add(showitem);
                        }
                    }
                    if (item.Value.prize_show_item != null && item.Value.prize_show_item.Count > 0)
                    {
                        foreach (var showitem in item.Value.prize_show_item)
                        {
                            prizes.Add(showitem);
                        }
                        // Stops at the first entry in enumeration order that has show items, so
                        // each call displays one mission.
                        removeid = item.Key;
                        break;
                    }
                }
                // The window gets both lists in the object array layout that UITaskDoneTip.Show
                // expects: prizes first, then convert items.
                if (removeid != 0)
                {
                    showTaskReward = true;
                    completeTaskId.Remove(removeid);
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIShow, GameConst.UITaskDoneTipCtrl, new object[] { prizes, convertItems });
                }
                
            }
            else
            {
                showTaskReward = false;
            }
        }
    }
}
