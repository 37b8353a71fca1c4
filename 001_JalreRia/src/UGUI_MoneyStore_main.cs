/*
 * Drives the money-store window, which has one tab button per mall config entry and a sub-panel
 * for the selected mall type. Show builds or reuses the tab items, gives each a red-point
 * condition cached by mall id, and then selects a tab. A selection hides the sub-panel recorded in
 * lastType and shows the new one, or first fetches data for it, through broadcast messenger
 * messages. A month card tab may first request fresh card data, and the response callback opens
 * the panel with the mall id stored before the request. Hide and the back button both hide
 * whichever sub-panel lastType names.
 */
using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_MoneyStore_main : UE_MoneyStore_main
    {
        /// <summary>
        /// Tab item wrappers kept across Show calls and reused by index; the list grows when the
        /// content has more children than before and never shrinks.
        /// </summary>
        private List<UGUI_chooseBtnItem> itemlist = new List<UGUI_chooseBtnItem>();
        /// <summary>
        /// Type of the sub-panel now shown. It starts as none, so the first selection hides
        /// nothing, and Show reuses it when asked for type none.
        /// </summary>
        private MoneyStoreType lastType = MoneyStoreType.MoneyStoreType_none;

        /// <summary>
        /// Red-point conditions keyed by "Mall_{id}", so repeated Show calls reuse one condition
        /// object per mall.
        /// </summary>
        private Dictionary<string, RedPointCondition> conditionDic = new Dictionary<string, RedPointCondition>();

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            Global.Messenger.Broadcast(DgMsgID.MSG_MONEY_IN, new object[] { UIShowType.MoneyStore });

            // Tab setup runs only when an argument array with at least one element is passed; its
            // first element is cast to MoneyStoreType.
            if (arg is object[] param && param.Length > 0)
            {
                MoneyStoreType type = (MoneyStoreType)param[0];

                // A request for none reopens the last shown type, or the gift store when nothing
                // has been shown yet.
                if (type == MoneyStoreType.MoneyStoreType_none)
                {
                    if (lastType != MoneyStoreType.MoneyStoreType_none)
                    {
                        type = lastType;
                    }
                    else
                    {
                        type = MoneyStoreType.MoneyStoreType_giftStore;
                    }
                }

                protocol.MallConfigInfo typeMallInfo = null;

                // Pay-store entries are dropped from this list while directBuyModel reports pay as
                // not open.
                List<MallConfigInfo> mallConfigInfos = vipData.GetMallConfigInfos();
                for (int i = 0; i < mallConfigInfos.Count; i++)
                {
                    if (mallConfigInfos[i].mall_type == (int)MoneyStoreType.MoneyStoreType_payStore)
                    {
                        //判断海外包内信赏钻石购买是否开启
                        if (!directBuyModel.GetOpenPay())
                        {
                            mallConfigInfos.RemoveAt(i);
                        }
                    }
                }

                // The item count comes from the filtered list, and the loop below pairs content
                // child i with config i.
                cont_btnScrollView.itemCount = mallConfigInfos.Count;

                Transform content = cont_btnScrollView.scrollRect.content;
                for (int i = 0; i < content.childCount; i++)
                {
                    Transform tf = content.GetChild(i);
                    UGUI_chooseBtnItem item;
                    if (itemlist.Count > i)
                    {
                        item = itemlist[i];
                    }
                    else
                    {
                        item = new UGUI_chooseBtnItem();
                        itemlist.Add(item);
                    }
                    // Create is called on every Show, on reused items too, binding each wrapper to
                    // the child at the same index.
                    item.Create(tf.gameObject);

                    protocol.MallConfigInfo config = mallConfigInfos[i];
                    string key = "";
                    RedPointCondition condition = GetTagCondition(config.mall_id, config.mall_type, out key);
                    // Each item receives its config, its red-point key and condition, this window,
                    // and setChooseBtnSelected as its selection callback.
                    item.InitView(config, key, condition, this, setChooseBtnSelected);

                    // The first config whose mall_type equals the requested type wins. If
                    // pay-store entries were removed, a pay-store request finds no match.
                    if (typeMallInfo == null && (int)type == config.mall_type)
                    {
                        typeMallInfo = config;
                    }
                }

                // With no match, the first entry in the list is selected.
                if (typeMallInfo == null)
                {
                    typeMallInfo = mallConfigInfos[0];
                }
                setChooseBtnSelected(typeMallInfo);
            }
        }

        /// <summary>
        /// The key is "Mall_" plus the mall id, so mall 3 gives "Mall_3". A condition is built only
        /// on the first lookup, and later calls return the cached one whatever mallType they pass.
        /// </summary>
        private RedPointCondition GetTagCondition(int mallId, int mallType, out string key)
        {
            RedPointCondition rp = null;
            key = String.Format("Mall_{0}", mallId);
            if (!conditionDic.ContainsKey(key))
            {
                rp = new MallTagCondition(mallId, (MoneyStoreType)mallType);
                conditionDic.Add(key, rp);
            }
            else
            {
                rp = conditionDic[key];
            }
            return rp;
        }

        /// <summary>
        /// 选中对应类型商城 
        /// </summary>
        public void showMoneyStoreByType(MoneyStoreType type)
        {
            // Unlike Show, this reads the unfiltered list and returns quietly when it is null or
            // empty; otherwise it selects the first entry of the type, or else the first entry.
            List<MallConfigInfo> mallConfigInfos = vipData.GetMallConfigInfos();
            if (mallConfigInfos == null || mallConfigInfos.Count == 0)
            {
                return;
            }
            protocol.MallConfigInfo config = null;
            foreach (MallConfigInfo info in mallConfigInfos)
            {
                if (info.mall_type == (int)type)
                {
                    config = info;
                    break;
                }
            }
            if (config == null)
            {
                config = mallConfigInfos[0];
            }
            this.setChooseBtnSelected(config);
        }

        public void setChooseBtnSelected(protocol.MallConfigInfo config)
        {
            // Every item is given the selected config so it can update its own selected or
            // unselected look.
            foreach (UGUI_chooseBtnItem item in itemlist)
            {
                item.SetItemShow(config);
            }

            // The old sub-panel is hidden first, using lastType before it is overwritten;
            // newPlayer and giftStore share the gift store panel.
            switch (lastType)
            {
                case MoneyStoreType.MoneyStoreType_monthCard:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_MonthCard_mainCtrl");
                    break;
                case MoneyStoreType.MoneyStoreType_payStore:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_PayStore_mainCtrl");
                    break;
                case MoneyStoreType.MoneyStoreType_giftStore:
                case MoneyStoreType.MoneyStoreType_newPlayer:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_giftStore_mainCtrl");
                    break;
            }

            switch ((MoneyStoreType)config.mall_type)
            {

                case MoneyStoreType.MoneyStoreType_monthCard:
                    // The mall is marked open in vipData before its panel is shown or its data is
                    // fetched.
                    ModelLayer.Instance.vipData.SetMallOpen(config.mall_id);
                    //月卡信息 每日拉取服务器最新的月卡数据
                    if (ModelLayer.Instance.vipData.GetMonthCardInfoDailyChange())
                    {
                        // The month card panel then opens from OnMonthCardData once the server
                        // replies, not here.
                        GetMonthCardData(config.mall_id);
                    }
                    else
                    {
                        Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW_PARAM, "UGUI_MonthCard_mainCtrl", (object)new object[] { config.mall_id });
                    }
                    break;
                case MoneyStoreType.MoneyStoreType_payStore:
                    ModelLayer.Instance.vipData.SetMallOpen(config.mall_id);
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW, "UGUI_PayStore_mainCtrl");
                    break;
                case MoneyStoreType.MoneyStoreType_giftStore:
                case MoneyStoreType.MoneyStoreType_newPlayer:
                    // Reselecting the same gift-type tab broadcasts the gift panel hide a second
                    // time, after the hide above.
                    if ((int)lastType == config.mall_type)
                    {
                        Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_giftStore_mainCtrl");
                    }
                    // Gift store data is fetched through the controller; this method does not show
                    // the gift panel itself, while OpenGiftStore does so with a mall id.
                    ModelLayer.Instance.vipData.SetMallOpen(config.mall_id);
                    (m_ctrl as UGUI_MoneyStore_mainCtrl).GetGiftStoreData(config.mall_id);
                    break;
            }

            // lastType is updated only at the end so that the hide switch above sees the previous
            // type. It is also set for types that no case handles.
            lastType = (MoneyStoreType)config.mall_type;
        }

        /// <summary>
        /// Opens the gift store panel, passing the mall id as a single-element parameter array.
        /// </summary>
        public void OpenGiftStore(int mallId)
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW_PARAM, "UGUI_giftStore_mainCtrl", (object)new object[] { mallId });
        }

        /// <summary>
        /// Carries the mall id from GetMonthCardData to OnMonthCardData. A second request sent
        /// before the first reply overwrites it.
        /// </summary>
        private int monthCardMallId;

        public void GetMonthCardData(int mallId)
        {
            monthCardMallId = mallId;
            C2SMonthCardInfoRequest request = new C2SMonthCardInfoRequest();
            // The reply is routed to OnMonthCardData through SetCallBack.
            RpcNet.stubActivityS.MonthCardInfo(RpcNet.Instance.SetCallBack(OnMonthCardData), request);
        }


        private void OnMonthCardData(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // On error, the raw error code goes to the tips panel and no month card panel is
            // opened.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW_PARAM, "UGUI_Prompt_TipsCtrl", (object)error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("OnMonthCardData responseStub==null");
                return;
            }

            C2SMonthCardInfoResponse response = (C2SMonthCardInfoResponse)responseStub;
            // The card list is broadcast before the panel opens, using the mall id saved when the
            // request was sent.
            Global.Messenger.Broadcast(DgMsgID.MSG_MONTH_CARD_GET_INFO_RESPONSE, response.card_list);
            Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW_PARAM, "UGUI_MonthCard_mainCtrl", (object)new object[] { monthCardMallId });
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // lastType is kept after hiding, so a later Show with type none restores the same tab.
            Global.Messenger.Broadcast(DgMsgID.MSG_MONEY_OUT);

            switch (lastType)
            {
                case MoneyStoreType.MoneyStoreType_monthCard:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_MonthCard_mainCtrl");
                    break;
                case MoneyStoreType.MoneyStoreType_payStore:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_PayStore_mainCtrl");
                    break;
                case MoneyStoreType.MoneyStoreType_giftStore:
                case MoneyStoreType.MoneyStoreType_newPlayer:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_giftStore_mainCtrl");
                    break;
            }
            base.Hide();
        }

        public override void OnDestroy()
        {
            Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            // After hiding the current sub-panel, the whole window is closed through its
            // controller name.
            base.On_ClickBtn_back(btnGo);

            switch (lastType)
            {
                case MoneyStoreType.MoneyStoreType_monthCard:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_MonthCard_mainCtrl");
                    break;
                case MoneyStoreType.MoneyStoreType_payStore:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_PayStore_mainCtrl");
                    break;
                case MoneyStoreType.MoneyStoreType_giftStore:
                case MoneyStoreType.MoneyStoreType_newPlayer:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_giftStore_mainCtrl");
                    break;
            }
            Global.Messenger.Broadcast(DgMsgID.MSG_UI_CLOSE, "UGUI_MoneyStore_mainCtrl");
        }

        /// <summary>
        /// Looked up from ModelLayer on every access; nothing is cached.
        /// </summary>
        private VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }

        private DirectBuyModel directBuyModel
        {
            get { return ModelLayer.Instance.directBuyModel; }
        }
    }
}
