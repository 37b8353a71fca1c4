/*
 * Sends a matrix update to the server and applies the reply. SendUpdateMatrixRequest copies a
 * matrix id and an ordered id list into an UpdateMatrixRequest and registers
 * OnUpdateMatrixResponse as the callback. That callback either shows an error tip or, on success,
 * refreshes the player profile and the stored matrix and broadcasts follow-up events. InitCtrl,
 * Show, Update and Finalized only call their base versions.
 */
using UnityEngine;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;

namespace JalreRia
{

    /// <summary>
    /// 排兵布阵
    /// </summary>
    public class UGUI_BossWar_TeamSettingCtrl : UGUIController
    {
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

        private void OnUpdateMatrixResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            protocol.UpdateMatrixResponse response = responseStub as protocol.UpdateMatrixResponse;
            // Errors are checked before the response, so they take priority; a null response with
            // no error returns silently.
            if (errorStub != null)
            {
                protocol.Error err = errorStub as protocol.Error;
                var str = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Messenger.Broadcast<string, object>(UGUIEvent.Prompt_Tips_Ctrl_StatusChanged, "UGUI_Prompt_TipsCtrl", str);
                return;
            }
            if (response == null)
            {
                return;
            }
            Messenger.Broadcast<protocol.PlayerProfile>(MessageID.General.UpdatePlayerProfile, response.profile);
            // The reply is stored at CurrentMatrixIndex, not at the matrix_id that was sent, and
            // the edit copy for that index is rebuilt from it.
            ModelLayer.Instance.heroLayOut.SetMatrix(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex, response.matrix);
            ModelLayer.Instance.heroLayOut.InitEditMatrix(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
            Messenger.Broadcast(MessageID.DG.LiShiHuiGuiUpdateTeam);

            Messenger.Broadcast<string>(UGUIEvent.PlaySoundEvent, "UGUI_BossWar_TeamSettingCtrl");

        }
        public void SendUpdateMatrixRequest(int number, List<long> posIds)
        {
            protocol.UpdateMatrixRequest request = new protocol.UpdateMatrixRequest();
            request.matrix_id = number;
            // buddies keep posIds order, and an empty list sends no buddies.
            for (int i = 0; i < posIds.Count; i++)
            {
                request.buddies.Add(posIds[i]);
            }
            RpcNet.stubMatrixS.UpdateMatrix(RpcNet.Instance.SetCallBack(OnUpdateMatrixResponse), request, null);
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
