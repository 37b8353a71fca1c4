/*
 * Sends the claim request for a tower storey reward and applies the server's reply. Reward rows
 * call ReqC2STowerRewardRequest with the storey id. OnC2STowerRewardResponse then updates the
 * shared tower reward data, broadcasts the new profile and prize list, opens an item dialog when
 * prizes came back, and asks the rewards view to redraw.
 */
using Global;
using GameData;
using GameModel;
using net;
using protocol;
using UnityEngine;
using ProtoBuf;
using System.Collections.Generic;

namespace JalreRia
{
    public class UGUI_towerRewardsPreCtrl : UGUIController
    {
        public static UGUI_towerRewardsPreCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_towerRewardsPreCtrl>();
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

        private void OnC2STowerRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // The connect count is decremented before any check, so error and empty replies also
            // decrement it.
            SubtractConnectCount();
            if (errorStub != null)
            {
                // Errors are only logged with their code and info; the player sees no dialog and
                // no data changes.
                protocol.Error error = (protocol.Error)errorStub;
                LSLog.LogError(error.code.ToString() + " C2STowerRewardResponse " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2STowerRewardResponse responseStub = null");
                return;
            }

            C2STowerRewardResponse response = (C2STowerRewardResponse)responseStub;
            // The reward list is refreshed before the state refresh, the same order the tower get
            // response uses.
            DataLayer.Instance.townerData.RefreshTowerFinalReward(response.reward_list);
            DataLayer.Instance.townerData.RefreshFinalRewardState();
            Messenger.Broadcast(DgMsgID.OwnerProfile, response.profile); //更新自己的信息
            Messenger.Broadcast(DgMsgID.PrizeShowReward, response.prize_show_item);//发送更新奖励界面
            // The item dialog opens only for a non-empty prize list. The convert list is passed as
            // null when the server sent none, and the dialog gets the prizes, the convert list and
            // the title key as one object array.
            if (response.prize_show_item != null && response.prize_show_item.Count > 0)//物品预览界面
            {
                List<ConvertItem> convertItemList = null;
                if (response.prize_convert_item != null)
                {
                    convertItemList = response.prize_convert_item;
                }
                Messenger.Broadcast<string, object>(DgMsgID.ShowDialog , "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item, convertItemList, "text_Rewards" });

            }

            if ((null != viewer && viewer.IsShow || viewer is UGUI_towerRewardsPreView))
            {
                (viewer as UGUI_towerRewardsPreView).ShowRewards();
            }
        }

        public void ReqC2STowerRewardRequest(int id)
        {
            C2STowerRewardRequest request = new C2STowerRewardRequest();
            // The id is the storey id taken from the row's reward unit.
            request.tower_id = id;
            RpcNet.stubChallenge.TowerReward(RpcNet.Instance.SetCallBack(OnC2STowerRewardResponse), request);
        }
    }
}
