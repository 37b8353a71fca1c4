/*
 * Sends battle pass task reward claims and task refresh requests to the server and applies the
 * replies. Each public method builds a request and registers its handler. An error reply shows a
 * tip and stops. A success stores the returned player pass info in the shared model and redraws
 * the task view. The refresh reply also replaces the task config, and the reward reply broadcasts
 * a red point check afterwards.
 */
using GameModel;
using net.Controller;
using Global;
using ProtoBuf;
using protocol;

namespace JalreRia
{
    public class UGUI_battlePass_taskCtrl : UGUIController
    {
        BattlePassData battlePassData { get { return ModelLayer.Instance.battlePassData; } }
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        private void OnBattlePassTaskRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (null != errorStub)
            {
                Error error = (Error)errorStub;
                string e = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UGUI_Prompt_TipsCtrl", e);
                return;
            }

            if (responseStub == null)
                return;
            var rsp = (C2SBattlePassTaskRewardResponse)responseStub;
            // The model must be updated before refreshView, which reads the model.
            battlePassData.refreshBattlePassInfo(rsp.player_info.id, rsp.player_info);
            (viewer as UGUI_battlePass_task).refreshView();
            // Broadcast after the model update, so red point checks see the claimed reward.
            Global.Messenger.Broadcast(DgMsgID.BattlePassRewardRedPointCheck);
        }

        public void GetTaskReward(int passId, int taskId)
        {
            var req = new C2SBattlePassTaskRewardRequest();
            req.pass_id = passId;
            req.task_id = taskId;
            RpcNet.stubBattlePassS.BattlePassTaskReward(RpcNet.Instance.SetCallBack(OnBattlePassTaskRewardResponse, ServerType.Default), req, null);
        }


        void OnBattlePassTaskRefreshResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (null != errorStub)
            {
                Error error = (Error)errorStub;
                string e = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                // Every refresh error is shown as the NoRefreshTimes prompt instead of the text
                // mapped from the error code.
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("NoRefreshTimes"));
                return;
            }

            if (responseStub == null)
                return;
            var rsp = (C2SBattlePassRefreshTaskResponse)responseStub;
            battlePassData.refreshBattlePassInfo(rsp.player_info.id, rsp.player_info);
            // The new task config is stored as well, because refreshView looks tasks up in it by
            // mission id.
            battlePassData.refreshBattlePassTaskConfig(rsp.player_info.id, rsp.task_conf);
            (viewer as UGUI_battlePass_task).refreshView();
        }

        public void TaskRefresh(int passId, int taskId, int group)
        {
            var req = new C2SBattlePassRefreshTaskRequest();
            req.pass_id = passId;
            req.task_id = taskId;
            // group is the task view's current tab value cast to int.
            req.task_group = group;
            RpcNet.stubBattlePassS.BattlePassRefreshTask(RpcNet.Instance.SetCallBack(OnBattlePassTaskRefreshResponse, ServerType.Default), req, null);
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
