/*
 * Controls the stage information UI and the step that sends the player into a normal or elite
 * copy. C2WReqGateItemSelect sends the selected magic items (type 0, matrix type 0) to the server
 * and keeps the copy level for the reply. The reply handler refreshes the player profile and
 * matrix. Then EnterNormalAndEliteCopy writes the copy id, level and entry flag into the PVM model
 * and broadcasts OnEnterCopy.
 */
using UnityEngine;
using System;
using GameModel;
using GameData;
using UnityEngine.UI;
using UEGUI;
using Global;
using protocol;
using DG.Tweening;

namespace JalreRia
{
    public class UGUI_StageInfoCtrl : UGUIController
    {

        /// <summary>
        /// Looked up from the UI layer on every access rather than cached.
        /// </summary>
        public static UGUI_StageInfoCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_StageInfoCtrl>(); }
        }


        public override void InitCtrl()
        {
            base.InitCtrl();
        }
        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(object arg=null)
        {
            base.Show(arg);
        }
        public override void Hide()
        {
            base.Hide();
        }



        

        #region 进入副本
        private void EnterNormalAndEliteCopy(int copyid, int level)
        {
            // The group id comes from the model's current group, so it must be set before this
            // runs; GoToCopy in the stage list does that.
            GameData.sCopyUnit cu = new GameData.sCopyUnit();
            cu.nGroupID = ModelLayer.Instance.pvmModel.m_curGroupId;
            cu.nCopyID = copyid;
            cu.nLevel = level;
            cu.type = GameData.GameStateType.PVM;

            ModelLayer.Instance.pvmModel.m_curCopyId = copyid;
            ModelLayer.Instance.pvmModel.level = level;
            ModelLayer.Instance.pvmModel.m_eCopyFlag = GameData.eCopyEnterFlag.eCopyEnterFlag_Home;

            Messenger.Broadcast<sCopyUnit>(DgMsgID.OnEnterCopy, cu);
            ModelLayer.Instance.pvmModel.Enter_Battle_Before = true;
        }
        #endregion
        #region 3.28.1
        /// <summary>
        /// Shared between the request and its callback; a second request sent before the reply
        /// arrives overwrites it.
        /// </summary>
        private GameData.NewCopyLevel m_level;
        public void C2WReqGateItemSelect(NewCopyLevel level)
        {
            m_level = level;
            var req = new C2SItemPutGateOnBattleRequest();
            var listLong = ModelLayer.Instance.heroModel.GetSelectMagicListByType(0);
            for (int i = 0; i < listLong.Count; i++)
            {
                req.gate_list.Add(listLong[i]);
            }
            req.matrix_type = 0;
            RpcNet.stubItemS.PutGateOnBattle(RpcNet.Instance.SetCallBack(OnW2CResGateItemSelect, ServerType.PVM), req, null);
        }
        private void OnW2CResGateItemSelect(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {
            // An error reply shows its tip and stops, so the copy is not entered.
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                string tipString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_Prompt_TipsCtrl", tipString);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SItemPutGateOnBattleResponse responseStub==null");
                return;
            }
            C2SItemPutGateOnBattleRequest req = null;
            C2SItemPutGateOnBattleResponse res = null;
            // A failed cast or broadcast is logged and the copy is not entered.
            try
            {
                req = (C2SItemPutGateOnBattleRequest)requestStub;
                res = (C2SItemPutGateOnBattleResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.RefreshPlayer, res.profile);
                Messenger.Broadcast<MatrixInfo, int>(DgMsgID.UpdataMatrixInfo, res.matrix, req.matrix_type);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
            // Uses the copy id already in the model and the level saved when the request was sent.
            EnterNormalAndEliteCopy(ModelLayer.Instance.pvmModel.m_curCopyId, (int)m_level);
        }
        #endregion
    }
}
