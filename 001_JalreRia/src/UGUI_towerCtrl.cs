/*
 * Drives entry into tower storeys and syncs tower progress from the server. EnterAgain listens for
 * the TowerQuickEnter message, which is registered in InitCtrl and removed in Finalized. It either
 * advances to the next storey or re-enters the given one, and both paths look up the storey data
 * and hand it to EnterGame. EnterGame turns the storey's copy into group and copy IDs, records
 * them on the shared pvm model and broadcasts CopyBattleStart. ReqC2STowerGetRequest asks the
 * server for tower state, and its callback refreshes the tower data layer before updating the
 * tower view if that is the current viewer.
 */
using UnityEngine;
using UnityEngine.UI;
using Global;
using GameData;
using GameModel;
using net;
using ProtoBuf;
using protocol;

namespace JalreRia
{
    public class UGUI_towerCtrl : UGUIController
    {
        /// <summary>
        /// Resolved on every access through the UI manager's current layer, so it returns whichever
        /// controller instance that layer holds.
        /// </summary>
        public static UGUI_towerCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_towerCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
            // The <int, bool> signature here must match the removal in Finalized and the broadcast
            // sent by the defeat view's retry button.
            Messenger.AddListener<int, bool>(DgMsgID.TowerQuickEnter, EnterAgain);
        }

        public override void Finalized()
        {
            Messenger.RemoveListener<int, bool>(DgMsgID.TowerQuickEnter, EnterAgain);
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

        /// <summary>
        /// 快速进入 破塔关
        /// </summary>
        /// <param name="id">正常为-1  </param>
        /// <param name="isNext">true 代表为下一关卡  false更换技能阵容</param>
        private void EnterAgain(int id, bool isNext)
        {
            if (isNext == true)
            {
                // Only storeys below maxStoreyNum have a next one. With id 5 and a maximum of 10,
                // storey 6 is entered; with id 10, the max-level prompt is shown instead.
                if (id < DataLayer.Instance.townerData.maxStoreyNum)
                {
                    TowerStoreyUnitData data2 = DataLayer.Instance.townerData.GetStoreyUnitDataByStoreyID(id + 1);
                    // A missing storey ends the call silently, before any broadcast or flag
                    // change.
                    if (data2 == null)
                        return;
                    Messenger.Broadcast(DgMsgID.RepeatedTouchPrevention);
                    CopyEntryCtrl.bEnterBattle = false;
                    EnterGame(data2);
                }
                else 
                {
                    string sText2 = DataLayer.Instance.languageData.GetLanguageText("key_maxlevel_done");
                    Messenger.Broadcast<string, object>(DgMsgID.ShowDialog, "UGUI_Prompt_TipsCtrl", sText2);
                }
            }
            else
            {
                // Re-enters the same storey id, as sent by the defeat view's retry button.
                TowerStoreyUnitData data = DataLayer.Instance.townerData.GetStoreyUnitDataByStoreyID(id);
                if (data == null)
                    return;
                Messenger.Broadcast(DgMsgID.RepeatedTouchPrevention);
                CopyEntryCtrl.bEnterBattle = false;
                EnterGame(data);
            }
        }

        public void EnterGame(TowerStoreyUnitData data)
        {
            sCopyInfo sCopyInfo = null;
            // copyId is stored as a string and parsed here; a non-numeric value makes int.Parse
            // throw a FormatException.
            int nGroupID = DataLayer.Instance.sceneDirInfo.GetCopyGroupId(int.Parse(data.copyId));
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(nGroupID, int.Parse(data.copyId), out sCopyInfo);
            ActCopyConfigData  config = ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(eChallengeCopyType.TOWER);

            // Without a tower config, no model state is changed and no battle starts.
            if (config != null)
            {
                Messenger.Broadcast(DgMsgID.StopMatchRequest);
                sCopyUnit copyUnit = new sCopyUnit();
                copyUnit.nGroupID = sCopyInfo.nGroupID;
                copyUnit.nCopyID = sCopyInfo.nCopyID;
                // The level is fixed to 1 both in the copy unit and on the pvm model.
                copyUnit.nLevel = 1;
                copyUnit.type = GameStateType.TowerCopy;
                copyUnit.ChallengeCopyType = config.type;
                // These pvm model fields are written before CopyBattleStart is broadcast, so
                // listeners of that message already see the tower copy as current.
                ModelLayer.Instance.pvmModel.m_curCopyId = sCopyInfo.nCopyID;
                ModelLayer.Instance.pvmModel.m_nChallengeType = config.type;
                ModelLayer.Instance.pvmModel.level = 1;
                ModelLayer.Instance.pvmModel.m_eCopyFlag = eCopyEnterFlag.TOWERCOPY_CHANGE;
                Messenger.Broadcast<sCopyUnit>(DgMsgID.CopyBattleStart, copyUnit);
            }
        }

        private void OnC2STowerGetResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Server errors are shown to the player as a prompt dialog built from the error code,
            // and no tower data is touched.
            if (errorStub != null)
            {
                protocol.Error e = (protocol.Error)errorStub;
                string sErrInfo = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(e.code);
                Messenger.Broadcast<string, object>(DgMsgID.ShowDialog, "UGUI_Prompt_TipsCtrl", sErrInfo);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2STowerGetResponse responseStub = null");
                return;
            }

            C2STowerGetResponse response = (C2STowerGetResponse)responseStub;
            // The storey is refreshed first, then the reward list, and the reward state refresh
            // runs after both.
            DataLayer.Instance.townerData.RefreshTowerStorey(response.tower_id);
            DataLayer.Instance.townerData.RefreshTowerFinalReward(response.reward_list);
            DataLayer.Instance.townerData.RefreshFinalRewardState();
            // The view is redrawn only when the current viewer is the tower view.
            if (viewer != null && viewer is UGUI_towerView)
            {
                (viewer as UGUI_towerView).UpdateView();
            }
        }

        public void ReqC2STowerGetRequest()
        {
            C2STowerGetRequest request = new C2STowerGetRequest();
            // The reply arrives in OnC2STowerGetResponse through the callback registered here.
            RpcNet.stubChallenge.TowerGet(RpcNet.Instance.SetCallBack(OnC2STowerGetResponse), request);
        }
    }
}
