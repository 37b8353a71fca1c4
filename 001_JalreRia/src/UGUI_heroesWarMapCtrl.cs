/*
 * Controller of the heroes war map, reached through the Instance property from the UI layer.
 * InitCtrl subscribes to two messages and Finalized removes the same two. A HEROESWAR_UPDATE
 * message checks that the system is open, requests the war info, stores the reply's war and city
 * info in heroesWarModel and broadcasts UGUI_INIT for this controller. Buying battle times runs
 * from OnBuyBattleTimes through a confirm dialog and a bag check to the buy request; its reply
 * stores the new war info and broadcasts BATTLE_TIMES_UPDATE, which this controller itself handles
 * by refreshing the map view's battle times while it is shown.
 */
using UnityEngine;
using System;
using GameData;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_heroesWarMapCtrl : UGUIController
    {

        /// <summary>
        /// Looks the controller up from the UI manager's layer on each access.
        /// </summary>
        public static UGUI_heroesWarMapCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarMapCtrl>(); }
        }

        public override void InitCtrl()
        {
            // Each listener added here is removed in Finalized, so the two lists must be kept in
            // step.
            Global.Messenger.AddListener((int)DgMsgID.DGMSGID_UGUI_HEROESWAR_UPDATE, OnHeroesWarInfo);
            Global.Messenger.AddListener((int)DgMsgID.DGMSGID_UGUI_HEROESWAR_BATTLE_TIMES_UPDATE, OnUpdateHeroesWarBattleTimes);
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener((int)DgMsgID.DGMSGID_UGUI_HEROESWAR_UPDATE, OnHeroesWarInfo);
            Global.Messenger.RemoveListener((int)DgMsgID.DGMSGID_UGUI_HEROESWAR_BATTLE_TIMES_UPDATE, OnUpdateHeroesWarBattleTimes);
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
        /// Refreshes only when a view exists and is shown; the cast assumes that view is a
        /// UGUI_heroesWarMapView.
        /// </summary>
        private void OnUpdateHeroesWarBattleTimes()
        {
            if (null != viewer && viewer.IsShow)
            {
                (viewer as UGUI_heroesWarMapView).ShowBattleTimes();
            }
        }

        private void OnHeroesWarInfo()
        {
            // When the system is closed the notice is shown and no request is sent.
            if(!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_Hero_War))
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_Hero_War);
                return;
            }

            ReqC2SHeroesWarInfoRequest();
        }

        private void OnC2SHeroesWarInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Balances the AddConnectCount made when the request was sent.
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                // Server errors are shown as a tip with the error code.
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", error.code);
            }
            else if (responseStub != null)
            {
                
                protocol.C2SHeroesWarInfoResponse ev = null;
                try
                {
                    // A failed cast or read is logged and stops before UGUI_INIT is broadcast,
                    // leaving the model as it was up to the failure.
                    ev = (protocol.C2SHeroesWarInfoResponse)responseStub;

                    ModelLayer.Instance.heroesWarModel.WarInfo = ev.heroes_war_info;
                    ModelLayer.Instance.heroesWarModel.CityInfos = ev.city_info;
                    
                }
                catch (Exception e)
                {
                    LSLog.LogError(e.Message);
                    return;
                }
                Global.Messenger.Broadcast<string>((int)DgMsgID.DGMSGID_UGUI_INIT, "UGUI_heroesWarMapCtrl");
            }
            else
            {
                LSLog.LogError(" C2SHeroesWarInfoResponse == null");
            }
        }

        public void ReqC2SHeroesWarInfoRequest()
        {

            // Counts the request as pending before sending; the response handler for this request
            // subtracts it.
            AddConnectCount();
            protocol.C2SHeroesWarInfoRequest stub = new protocol.C2SHeroesWarInfoRequest();
            RpcNet.stubHeroesWar.GetHeroesWarInfo(RpcNet.Instance.SetCallBack(OnC2SHeroesWarInfoResponse), stub);
        }

        private void OnC2SHeroesWarBuyTimesResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            DoUICricle(false, false);
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", error.code);

            }
            else if (responseStub != null)
            {
                protocol.C2SHeroesWarBuyTimesResponse ev = null;
                try
                {
                    ev = (protocol.C2SHeroesWarBuyTimesResponse)responseStub;

                    ModelLayer.Instance.heroesWarModel.WarInfo = ev.heroes_war_info;

                }
                catch (Exception e)
                {
                    LSLog.LogError(e.Message);
                    return;
                }
                // This message also reaches OnUpdateHeroesWarBattleTimes above, which redraws the
                // map view's battle times.
                Global.Messenger.Broadcast((int)DgMsgID.DGMSGID_UGUI_HEROESWAR_BATTLE_TIMES_UPDATE);

            }
            else
            {
                LSLog.LogError(" C2SHeroesWarBuyTimesResponse == null");
            }
        }

        public void ReqC2SHeroesWarBuyTimesRequest()
        {
            AddConnectCount();
            protocol.C2SHeroesWarBuyTimesRequest stub = new protocol.C2SHeroesWarBuyTimesRequest();
            RpcNet.stubHeroesWar.HeroesWarBuyTimes(RpcNet.Instance.SetCallBack(OnC2SHeroesWarBuyTimesResponse), stub);
        }

        /// <summary>
        /// Starts a purchase of battle times: returns without war info, shows a limit tip when
        /// every purchase is used, otherwise shows a confirm dialog priced for the next purchase.
        /// </summary>
        public void OnBuyBattleTimes()
        {
            if(ModelLayer.Instance.heroesWarModel.WarInfo == null)
            {
                return;
            }

            // If buy_times is above max_buy_times, neither this branch nor the next runs and
            // nothing is shown.
            if (ModelLayer.Instance.heroesWarModel.WarInfo.max_buy_times == ModelLayer.Instance.heroesWarModel.WarInfo.buy_times)
            {
                string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_heroesWar_battleTimes_limit");
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", str);
                return;
            }

            if (ModelLayer.Instance.heroesWarModel.WarInfo.buy_times < ModelLayer.Instance.heroesWarModel.WarInfo.max_buy_times)
            {
                // Cost is looked up for the next purchase number: with buy_times 2 the row for
                // purchase 3 gives the item ID and count.
                int itemId = ModelLayer.Instance.vipData.GetTimesCostInfo(ModelLayer.Instance.heroesWarModel.WarInfo.buy_times + 1).nHeroesWarBattleCostItemID;
                int nCost = ModelLayer.Instance.vipData.GetTimesCostInfo(ModelLayer.Instance.heroesWarModel.WarInfo.buy_times + 1).nHeroesWarBattleCostCount;

                string strVipBuy = GameData.PromptData.GetPrompt("OfflinePk_BuyTimes");
                // Only the {0} placeholder is replaced, with the cost count.
                strVipBuy = strVipBuy.Replace("{0}", nCost.ToString());

                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.TIPS_DIALOG_COMMON, new GameModel.TipsDialogUIData(strVipBuy, () =>
                {
                    // The confirm callback checks the bag again when pressed; a shortage opens the
                    // bag dialog for that item instead of sending the request.
                    if (ModelLayer.Instance.bagModelData.getItemCount(itemId) < nCost)
                    {
                        string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_error_203_describe");
                        Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", str);

                        protocol.Item item = new protocol.Item();
                        item.item_id = itemId;
                        Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
                        return;
                    }
                        ReqC2SHeroesWarBuyTimesRequest();
                    
                }, null), ModelLayer.Instance.heroesWarModel.WarInfo.max_buy_times - ModelLayer.Instance.heroesWarModel.WarInfo.buy_times, ModelLayer.Instance.heroesWarModel.WarInfo.max_buy_times} );
            }
            
        }
    }
}
