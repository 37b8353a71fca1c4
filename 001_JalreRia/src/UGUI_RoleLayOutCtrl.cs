/*
 * Controls the formation screen through the UI layer. ShowRoleLayout checks that the feature is
 * open and preloads the formation UI scene. When the scene loads, it sets ForwardIn and broadcasts
 * the show message, so the view's Show starts on the enabled team. ReqEnableMatrixRequest sends an
 * enable request for a team index. The response handler stores the new enabled team in the model,
 * broadcasts the updated profile and refreshes the view if one exists.
 */
using ProtoBuf;
using protocol;

using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_RoleLayOutCtrl : UGUIController
    {

        /// <summary>
        /// Looked up from the UI layer on every access, not stored.
        /// </summary>
        public static UGUI_RoleLayOutCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_RoleLayOutCtrl>();
            }
        }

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

        #region 调用相机部分代码

        private void ScenePreLoadOk(int sceneId, EUISceneType sceneType)
        {
            ModelLayer.Instance.heroLayOut.ForwardIn = true;
            Global.Messenger.Broadcast<string>(DgMsgID.DG_MSG_VIEW_SHOWUI, "UGUI_RoleLayOutCtrl");
        }
        #endregion
        #region 请求数据

        public void ShowRoleLayout()
        {
            SystemOpenModel systemOpenMgr = ModelLayer.Instance.systemOpenModel;
            if (systemOpenMgr.IsSystemOpen(ENSystemID.E_SYSTEM_BUREAU) == false)
            {
                systemOpenMgr.SystemNotOpenShow(ENSystemID.E_SYSTEM_BUREAU);
                return;
            }
            WorldManager.Instance().uiSceneManager.PreLoadScene(DataLayer.Instance.miscData.heroLayoutUISceneId, EUISceneType.BATTLE, ScenePreLoadOk);
        }
        private void OnEnableMatrixResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // An error becomes a hint text built from its code and stops handling; a missing
            // response is ignored.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string str = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_VIEW_HINT, "UGUI_Prompt_TipsCtrl", str);
                return;
            }
            if (responseStub == null)
            {
                return;
            }
            EnableMatrixResponse response = (EnableMatrixResponse)responseStub;
            // The request is cast back because the new enabled index is taken from the matrix_id
            // that was sent, not from the response.
            EnableMatrixRequest request = (EnableMatrixRequest)requestStub;
            //有新值类型刷新

            ModelLayer.Instance.heroLayOut.CurrentMatrixIndex = request.matrix_id;
            Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.DG_MSG_VIEW_USERINFO, response.profile);
            if (viewer != null)
            {
                (viewer as UGUI_RoleLayOutConfig).ShowModel(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
            }
        }
        public void ReqEnableMatrixRequest(int index)
        {
            EnableMatrixRequest request = new EnableMatrixRequest();
            request.matrix_id = index;
            RpcNet.stubMatrixS.EnableMatrix(RpcNet.Instance.SetCallBack(OnEnableMatrixResponse), request, null);
        }
        #endregion
    }
}
