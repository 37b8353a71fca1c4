/*
 * Controller for the PK ranking main page; it refreshes PK info on show and fetches the player's
 * formations from the server. GetMatrix raises the connect counter and sends the request.
 * OnResGetMatrix lowers the counter, then either reports the error or stores the returned layouts
 * in the hero layout model. On success it also broadcasts the current formation and re-shows the
 * panel with true, so the panel does not fetch again.
 */
using net.Controller;
using protocol;
using GameData;
using GameModel;
using Global;
using ProtoBuf;

namespace JalreRia
{
    #region Controller
    /// <summary>
    /// 类UGUI_ugui_pvpRankMainCtrl 的GUI接口
    /// </summary>
    public class UGUI_ugui_pvpRankMainCtrl : UGUIController
    {
        //得到实例
        public static UGUI_ugui_pvpRankMainCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_ugui_pvpRankMainCtrl>();
            }
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ModelLayer.Instance.pkModuleModel.InitModelInfoData();
        }

        //拉取阵型情况
        public void GetMatrix()
        {
            //显示菊花转
            AddConnectCount(false);
            C2SMatrixGetRequest requestMatrix = new C2SMatrixGetRequest();
            requestMatrix.type = 1;
            RpcNet.stubMatrixS.GetMatrix(RpcNet.Instance.SetCallBack(OnResGetMatrix), requestMatrix);
        }
        private void OnResGetMatrix(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Lowered before the result is checked, so the count raised in GetMatrix is balanced
            // on error and on success alike.
            SubtractConnectCount();
            //失败
            if (errorStub != null)
            {
                Error e = (Error)errorStub;
                // The error code is passed to the tips page as its argument and is also logged
                // with the error info.
                Messenger.Broadcast<string, object>((int)DgMsgID.MSG_UGUIOPEN, "UGUI_Prompt_TipsCtrl", e.code);
                LSLog.LogError(e.code + " OnResGetMatrix " + e.info);

            }
            else if (responseStub != null)
            {
                //成功
                C2SMatrixGetResponse getMatrix;
                getMatrix = null;
                C2SMatrixGetRequest reqGet = (C2SMatrixGetRequest)requestStub;
                getMatrix = (C2SMatrixGetResponse)responseStub;
                //所有阵型信息                                                               
                ModelLayer.Instance.heroLayOut.SetAllLayOutData(getMatrix.matrix_list, getMatrix.copy_type_matrix);
                //当前阵型Id
                ModelLayer.Instance.heroLayOut.CurrentMatrixIndex = getMatrix.base_matrix_id;
                //设置当前阵型信息
                ModelLayer.Instance.heroLayOut.SetMatrix(getMatrix.base_matrix_id, getMatrix.matrix);
                // Broadcast only after heroLayOut holds the new layouts and current index, so
                // handlers that read the model see the fetched data.
                Messenger.Broadcast<MatrixInfo, int>((int)DgMsgID.UG_MSG_SET_MATRIX, getMatrix.matrix, getMatrix.base_matrix_id);
                ModelLayer.Instance.heroLayOut.InitEditMatrix(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
                // Showing with true marks the data as already fetched. The panel's Show then draws
                // the formation instead of calling GetMatrix again, even if the edit list is still
                // empty, which avoids a fetch loop.
                if(viewer!=null && viewer is UGUI_ugui_pvpRankMainPanel)
                {
                    ((viewer) as UGUI_ugui_pvpRankMainPanel).Show(true);
                }
            }
            else
            {
                LSLog.LogError("C2SMatrixGetResponse responseStub==null");
            }
        }
    }
    #endregion
}
