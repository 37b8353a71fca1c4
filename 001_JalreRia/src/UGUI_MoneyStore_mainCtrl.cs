/*
 * Requests mall data from the server and routes each reply into the VIP model and the money store
 * view. GetMallListData stores the requested store type in curMoneyStoreType before sending, and
 * OnMallListData reads it back when the reply arrives, so the type shown is the one from the
 * latest call. GetGiftStoreData sends a mall id, and OnMallInfoData recovers that id from the
 * echoed request before asking the viewer to open the gift store. Both callbacks open a tip with
 * the error code on failure and only log when the response is missing.
 */
using GameModel;
using DG.Tweening;
using GameData;
using Global;
using net;
using ProtoBuf;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

namespace JalreRia
{
    public class UGUI_MoneyStore_mainCtrl : UGUIController
    {
        /// <summary>
        /// Looked up through the UI layer on each access rather than held in a field, so it returns
        /// whatever controller of this type the layer holds at that moment.
        /// </summary>
        public static UGUI_MoneyStore_mainCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>();
            }
        }

        private bool GetMallOpenList = false;
        /// <summary>
        /// Carries the store type from the list request to its reply; starts as the YB store type.
        /// </summary>
        private MoneyStoreType curMoneyStoreType = MoneyStoreType.MoneyStoreType_YBStore;

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (!GetMallOpenList)
            {
                GetMallOpenList = false;
            }
        }

        public override void Update()
        {
            base.Update();
        }

        public void GetMallListData(MoneyStoreType openType)
        {
            curMoneyStoreType = openType;
            C2SMallListRequest tos = new C2SMallListRequest();
            RpcNet.stubMallS.MallList(RpcNet.Instance.SetCallBack(OnMallListData), tos);
        }

        void OnMallListData(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Prompt_TipsCtrl", err.code);
            }
            else if (responseStub == null)
            {
                LSLog.LogError("OnMallListData responseStub==null");
            }
            else
            {
                C2SMallListResponse res = (C2SMallListResponse)responseStub;
                ModelLayer.Instance.vipData.RefreshMallListData(res);
                UIHistoryData lastUI = UIHistory.GetLastView();
                // If the money store is already the last view in history, only its content
                // switches to the stored type; otherwise the view is switched to with that type as
                // its argument.
                if (lastUI != null && lastUI.key == "UGUI_MoneyStore_mainCtrl")
                {
                    showMoneyStoreByType(curMoneyStoreType);
                }
                else
                {
                    Messenger.Broadcast<string, object>(DgMsgID.MSG_SWITCH_UIVIEW, "UGUI_MoneyStore_mainCtrl", new object[] { curMoneyStoreType });
                }
            }
        }

        public void GetGiftStoreData(int mallId)
        {
            C2SMallInfoRequest tos = new C2SMallInfoRequest();
            tos.mall_id = mallId;
            RpcNet.stubMallS.MallInfo(RpcNet.Instance.SetCallBack(OnMallInfoData), tos);
        }

        void OnMallInfoData(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Prompt_TipsCtrl", err.code);
            }
            else if (responseStub == null)
            {
                LSLog.LogError("OnMallInfoData responseStub==null");
            }
            else
            {
                C2SMallInfoResponse res = (C2SMallInfoResponse)responseStub;
                // The mall id is read from the request object handed back with this reply, so the
                // gift store opened matches the request this reply answers.
                C2SMallInfoRequest tos = (C2SMallInfoRequest)requestStub;
                ModelLayer.Instance.vipData.RefreshMallGiftData(res);
                
                (viewer as UGUI_MoneyStore_main).OpenGiftStore(tos.mall_id);
            }
        }
        
        public void showMoneyStoreByType(MoneyStoreType type)
        {
            (viewer as UGUI_MoneyStore_main).showMoneyStoreByType(type);
        }
        
        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
