/*
 * Controls the breakthrough-stage task panel. ReqC2SBuddyGetBreakThrStateAwardRequest records the
 * template and sends a reward claim for one task to the buddy service. The response handler logs
 * any error, stores the returned breakthrough data on that template in the hero model, broadcasts
 * a tip with the shown items, and redraws the view and requests a task list update if the view is
 * showing. Instance resolves the controller through the UI manager on every access.
 */
using GameModel;
using Global;
using ProtoBuf;
using protocol;
using UnityEngine;
namespace JalreRia
{
    public class UGUI_trainStateCtrl : UGUIController
    {
        public static UGUI_trainStateCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_trainStateCtrl>(); }
        }

        /// <summary>
        /// Template of the most recent claim request. The response handler reads this field rather
        /// than anything in the response.
        /// </summary>
        private int m_templateid;

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void OnC2SBuddyGetBreakStateTaskRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // The error stub is checked first, and in that case nothing in the model or the view
            // changes.
            if (errorStub != null)
            {
                protocol.Error _errorData = (protocol.Error)errorStub;
                LSLog.LogError(_errorData.code.ToString() + " C2SBuddyGetBreakStateTaskRewardResponse " + _errorData.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyGetBreakStateTaskRewardResponse responseStub==null");
                return;
            }

            protocol.C2SBuddyGetBreakStateTaskRewardResponse req = (protocol.C2SBuddyGetBreakStateTaskRewardResponse)responseStub;
            ModelLayer.Instance.heroModel.SetBuddyBreakTask(m_templateid, req.breakthrough);
            Messenger.Broadcast(DgMsgID.uguiParam, "UITaskDoneTipCtrl", new object[] { req.show_items.prize_show_item, req.show_items.show_convert_items });

            // The redraw and the task-list update happen only while the view exists and is shown.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_trainStateView).ShowView();
                Messenger.Broadcast(DgMsgID.taskUpateReqList);
            }
        }

        //领取突破奖励
        public void ReqC2SBuddyGetBreakThrStateAwardRequest(int itemplate,int taskid)
        {
            m_templateid = itemplate;
            //突破阶级
            protocol.C2SBuddyGetBreakStateTaskRewardRequest req = new protocol.C2SBuddyGetBreakStateTaskRewardRequest();
            // The server identifies the buddy by GUID, so the template ID is converted first.
            long guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(itemplate);
            req.buddy_guid = guid;
            req.task_id = taskid;
            ((protocol.C2SBuddyService)RpcNet.stubBuddyS).BuddyGetBreakStateTaskReward(RpcNet.Instance.SetCallBack(OnC2SBuddyGetBreakStateTaskRewardResponse, ServerType.ST_TO_DB), req, null);
        }

    }
}
