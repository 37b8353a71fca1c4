/*
 * Sends the network requests the gold-store panel needs and feeds the replies into the store model
 * before calling back into the view. The campaign configuration reply becomes a StoreTask handed
 * to SetItemTypeSelected. The store-info reply updates the cached store list and then triggers
 * RefreshStoreList. The controller also decides from a buy-limit string and the sub-store's system
 * type whether a goods row is locked. On the StoreRefresh message it asks the view to rebuild.
 */
using UnityEngine;
using System.Collections.Generic;
using JalreRia;
using GameModel;
using GameData;
using ProtoBuf;
using protocol;
using net.Controller;
using System;

namespace JalreRia
{
    public class UGUI_AcitityTemp_goldStoreCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
            // Removed again in Finalized; RefreshView forwards to the view's OperationEnd.
            Global.Messenger.AddListener(DgMsgID.StoreRefresh, RefreshView);
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }
        #region 网络

        //获取全部商品信息
        public void GetStoreConf(int campaignId, int unitId)
        {
            C2SCampaignStoreConfRequest args = new C2SCampaignStoreConfRequest();
            args.campaign_id = campaignId;
            args.unit_id = unitId;
            RpcNet.stubCampainService.CampaignStoreConf(RpcNet.Instance.SetCallBack(OnC2SCampaignStoreConfResponse), args, null);
        }

        private void OnC2SCampaignStoreConfResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Server errors are shown through the prompt tips UI with the error code, and the view
            // is left unchanged.
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI_Ctrl, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
                return;

            C2SCampaignStoreConfResponse response = null;
            try
            {
                // A failed cast or parse is logged and the view is not updated.
                response = (C2SCampaignStoreConfResponse)responseStub;
                // 解析商品
                GameModel.StoreTask taskData = storeModelData.AddCampaignStoreConf(response.conf);
                // 刷新商品列表显示
                (viewer as UGUI_AcitityTemp_goldStore).SetItemTypeSelected(taskData, false);
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
            }
        }
        #endregion
        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener(DgMsgID.StoreRefresh, RefreshView);
        }
        public void RefreshView()
        {
            (viewer as UGUI_AcitityTemp_goldStore).OperationEnd();
        }
        /// <summary>
        /// Returns true when the goods row is locked and fills lockText with the reason. Spaces are
        /// removed and the string is split on '|'; if there are two or more parts the second is
        /// split on ';', otherwise the first. For example, "2|3;2" gives conditions ["3", "2"].
        /// Only the arena store and the VIP store can lock; every other system type returns false.
        /// </summary>
        public bool GetLock(string strLock, ENSystemID systemId, out string lockText)
        {
            bool bResult = false;
            lockText = "";
           // 0表示不锁，1|0;0表示不锁，2|3;2表示锁
            if (string.IsNullOrEmpty(strLock) || strLock == "0")
                return bResult;
            string[] as1 = strLock.Replace(" ", "").Split('|');
            string[] conditions; 
            if (as1.Length > 1)
                conditions = as1[1].Split(';');
            else
                conditions = as1[0].Split(';');
            switch (systemId)
            {
                case ENSystemID.PKStoreChapter:
                    //竞技场等级
                    if (conditions.Length > 0)
                    {
                        string rankText = "";
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_store_good_lock_rank", ref rankText);

                        // The first condition is the required arena section id; int.Parse throws
                        // on non-numeric text, which reaches the caller.
                        int sectionId = int.Parse(conditions[0]);

                        SectionUnitInfo sectionInfo = GameData.DataLayer.Instance.pkModuleData.GetSectionInfo(sectionId);
                        if (sectionInfo != null)
                        {
                            string sectionText = "";
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(sectionInfo.name, ref sectionText);
                            lockText = string.Format(rankText,sectionText);
                        }
                        

                        // Locked while the player's current section is below the required one:
                        // with "2|3;2" a player in section 2 is locked and one in section 3 is
                        // not. The lock text is filled even when the row stays unlocked.
                        if (pkModuleModel.GetCurSectionFromPkInfo() < sectionId)
                            bResult = true;
                    }
                    break;
                case ENSystemID.ShopVIC:
                        //Vip1
                        List<VipCardType> outlist = new List<VipCardType>();
                        // Unlocked when GetVipPrivilege reports a privilege; otherwise locked,
                        // with the VIP activation tip as the text.
                        if (ModelLayer.Instance.vipData.GetVipPrivilege(ref outlist))
                            bResult = false;
                        else
                        {
                            //需要激活VIP
                            string vipText = "";
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_Vip_BuyItem_tip1", ref vipText);
                            lockText = vipText;
                            bResult = true;
                        }
                        break;
                case ENSystemID.ShopMoney:
                    //无锁
                    break;
                case ENSystemID.ShopCHG:
                    //储值
                    break;
            }
            return bResult;
        }

        //根据商店类型，拉取最新数据，目前只有竞技场需要拉取
        public void GetBuyLimitInfo(int storeId, bool bActivity)
        {
            //判断系统类型,进行对应的处理
            switch ((ENSystemID)storeModelData.GetStoreList(storeId, bActivity)[0].m_nSystemID)
            {
                // The system type comes from the first table row of the store list, so that list
                // must not be empty; only the arena store asks the arena model to initialise its
                // data.
                case ENSystemID.PKStoreChapter:  //竞技场商店
                    ModelLayer.Instance.pkModuleModel.InitModelInfoData();
                    break;
                default:
                    break;
            }
        }
        //根据store拉取这个store信息
        public void ReqStoreInfo(List<int> store_ids)
        {
            // All ids go in one request, and the reply is handled by OnResStoreInfo.
            C2SStoreInfoRequest args = new C2SStoreInfoRequest();
            args.store_ids.AddRange(store_ids);
            RpcNet.stubStoreS.StoreInfo(RpcNet.Instance.SetCallBack(OnResStoreInfo), args, null);
        }

        public void OnResStoreInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI_Ctrl, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SStoreInfoResponse responseStub==null");
                return;
            }

            C2SStoreInfoResponse response = null;
            try
            {
                response = (C2SStoreInfoResponse)responseStub;

                // The model is updated before RefreshStoreList, so the view reads the new store
                // info and next refresh time.
                storeModelData.UpdateData(response.storelist);
                storeModelData.lEndTimestamp = response.black_store_timestamp;
                storeModelData.bFirstLogin = false;
                (viewer as UGUI_AcitityTemp_goldStore).RefreshStoreList();
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
            }

        }
        #region 属性
        /// <summary>
        /// Both properties look up the model layer singleton on every access instead of holding a
        /// reference.
        /// </summary>
        public PkModuleModel pkModuleModel
        {
            get { return GameModel.ModelLayer.Instance.pkModuleModel; }
        }
        StoreModelData storeModelData
		{
			get { return GameModel.ModelLayer.Instance.storeModelData;}
		}
        #endregion
    }
}
