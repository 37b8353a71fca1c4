using Global;
using ProtoBuf;
using protocol;

namespace GameModel
{
    public partial class MissionModel
    {
        public MissionModel()
        {
            ModelLayer.Listen(DgMsgID.taskUpateReqList, sendGetTaskList);
        }

        /// <summary>Asks the server for the mission list.</summary>
        public void sendGetTaskList()
        {
            C2SGetCommonMissionListRequest request = new C2SGetCommonMissionListRequest();
            RpcNet.stubMission.GetCommonMissionList(RpcNet.Instance.SetCallBack(OnGetTaskList), request);
        }

        private void OnGetTaskList(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null || responseStub == null)
                return;
            C2SGetCommonMissionListResponse response = (C2SGetCommonMissionListResponse)responseStub;
            SetMissionList(response);
            Messenger.Broadcast(DgMsgID.MAIN_TASK_GET_TASK_LIST, response);
        }

        /// <summary>
        /// A task condition was triggered: when the task is not in the list held (or its type is not
        /// the tracked one's), the list is asked for again so the views show it.
        /// </summary>
        public void GetUserTaskItemById(int taskId, int taskType)
        {
            if (m_missions.ContainsKey(taskId) && GetTaskType(taskId) == taskType)
                return;
            sendGetTaskList();
        }
    }
}
