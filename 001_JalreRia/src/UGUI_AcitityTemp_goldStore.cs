/*
 * Drives a shop panel that shows one store task's sub-stores as tabs and the selected sub-store's
 * goods in a grid, with a restock countdown. Show either receives a StoreTask directly or, in
 * activity mode, asks the controller for the campaign store configuration, whose reply calls
 * SetItemTypeSelected. SetItemTypeSelected builds the tab row and calls SetItemNodeSelected, which
 * records the chosen sub-store and asks the controller for buy-limit and store data. The
 * store-info reply then calls RefreshStoreList to fill the grid, and OnUpdate counts down to the
 * next refresh time and requests the store again once that time is reached.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UEGUI;
using Tableload;
using GameModel;
using JalreRia;
using GameData;

namespace JalreRia
{
    public partial class UGUI_AcitityTemp_goldStore : UE_AcitityTemp_goldStore
    {
        /// <summary>
        /// Grid cell wrappers, reused by position on each refresh; the list only grows, so it can
        /// hold more entries than the goods now shown, and all of them still get SetSelected and
        /// OnUpdate calls.
        /// </summary>
        List<UGUI_goldStoreItem> itemList = new List<UGUI_goldStoreItem>();
        List<UGUI_storeNodeItem> PackageNodeList = new List<UGUI_storeNodeItem>();
        private StoreTask curStoreTask;
        /// <summary>
        /// Selected sub-store id; 0 means none is chosen yet, which makes SetItemTypeSelected pick
        /// the first sub-store even in Auto mode.
        /// </summary>
        private int curStoreId=0;
        private ENSystemID curType = ENSystemID.ShopActivity;
        /// <summary>
        /// Next restock time copied from the store info; 0 means the store has no timed refresh, so
        /// bRefreshTime stays false and the countdown is hidden.
        /// </summary>
        private long curRefreshTime=0;
        private bool bRefreshTime = false;
        /// <summary>
        /// True from the moment SetItemNodeSelected sends a request until RefreshStoreList handles
        /// the reply; OnUpdate checks it so an expired countdown sends one request per wait instead
        /// of one per frame.
        /// </summary>
        private bool AutoRefreshParse = false;
        ActivityModule_goldStore activityModule;
        private bool bRefresh = false;
        /// <summary>
        /// Activity mode, chosen in Show; passed to the model lookups and item views, and used by
        /// RefreshStoreList to pick which title label is shown.
        /// </summary>
        private bool bActivity = false;
        public override bool Create()
		{
		    return OnCreate ();
		}

        /// <summary>
        /// Rebuilds the current task's tabs in Auto mode, so the selected sub-store is kept, and
        /// requests its data again; the controller calls this on the StoreRefresh message.
        /// </summary>
        public void OperationEnd()
        {
            SetItemTypeSelected(curStoreTask, true);
        }


        

        SystemOpenModel SysOpenModel
        {
            get { return GameModel.ModelLayer.Instance.systemOpenModel; }
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Expected arguments: [0] the parent Transform, then either [3] a StoreTask when there
            // are more than three entries, or [1] an ActivitySchedule and [2] an
            // ActivityModule_goldStore.
            object[] param = arg as object[];
            if (param != null && param.Length > 0)
            {
                Transform pNode = param[0] as Transform;
                m_uiTrans.SetParent(pNode);
                ((UETweener)cont_center.GetComponent<UETweenPosition>()).ResetToBeginning();
                if (param.Length > 3)
                {
                    curStoreTask = param[3] as StoreTask;
                    bActivity = false;
                    SetItemTypeSelected(curStoreTask, false);
                }
                else
                {
                    ActivitySchedule activitySchedule = param[1] as ActivitySchedule;
                    ActivityModule_goldStore module_goldStore = param[2] as ActivityModule_goldStore;
                    if (activityModule != null
                         && module_goldStore.id != activityModule.id)
                    {
                        bRefresh = true;
                    }
                    else
                    {
                        bRefresh = false;
                    }
                    bActivity = true;
                    // The grid is not filled here; the configuration reply reaches the controller,
                    // which calls SetItemTypeSelected with the parsed task.
                    activityModule = module_goldStore;
                    (m_ctrl as UGUI_AcitityTemp_goldStoreCtrl).GetStoreConf(activitySchedule.id, activityModule.id);
                }

                
            }
        }

        public void SetItemSelected(int index, Store_Item item)
        {
            foreach(UGUI_goldStoreItem goldItem in itemList)
            {
                goldItem.SetSelected(index, item, curStoreId);
            }
        }

        public void SetItemNodeSelected(int storeId)
        {
            curStoreId = storeId;
            AutoRefreshParse = true;
            //根据storeId找到对应系统类型
            foreach(KeyValuePair<int, StoreTask> taskPair in storeModelData.getStoreTask(bActivity))
            {
                foreach(StoreSecTask storesec in taskPair.Value.secStoreIDList)
                {
                    if(storesec.secStoreID==curStoreId)
                    {
                        curType = (ENSystemID)storesec.systemID;
                        // break leaves only the inner loop, so the outer loop keeps scanning and
                        // the last task holding this sub-store id decides curType.
                        break;
                    }

                }
            }
            foreach(UGUI_storeNodeItem node in PackageNodeList)
            {
                node.SetSelected(curStoreId);
            }
            (m_ctrl as UGUI_AcitityTemp_goldStoreCtrl).GetBuyLimitInfo(curStoreId, bActivity);
            (m_ctrl as UGUI_AcitityTemp_goldStoreCtrl).ReqStoreInfo(new List<int> { storeId });
        }
        /// <summary>
        /// Fills the goods grid from the store info and store data cached for curStoreId; if either
        /// is missing, the grid is emptied and its content reset to the viewport size.
        /// </summary>
        public void RefreshStoreList()
        {
            AutoRefreshParse = false;
            //刷新商品信息
            Store_Info store_info = storeModelData.GetStoreInfo(curStoreId);
            StoreData storeData = storeModelData.GetStoreData(curStoreId);
            if(store_info!=null
                &&store_info.store_item_list!=null
                && storeData!=null)
            {
                if (bActivity==false)
                {
                    txt_gongneng_name_h42.gameObject.SetActive(true);
                    txt_title_s60_t3.gameObject.SetActive(false);
                    txt_gongneng_name_h42.GetComponent<UGUITMPHDLabel>().text = storeData.storeName;
                }
                else
                {
                    txt_gongneng_name_h42.gameObject.SetActive(false);
                    txt_title_s60_t3.gameObject.SetActive(true);
                    txt_title_s60_t3.GetComponent<UGUITMPHDLabel>().text = storeData.storeName;
                }
                

                curRefreshTime = store_info.next_refresh_time;
                if(curRefreshTime!=0)
                {
                    bRefreshTime = true;
                }
                else
                {
                    bRefreshTime = false;
                }
                scv_shangpinScrollView.itemCount = store_info.store_item_list.Count;
                // Above 10 goods the content grows to fit five cells per row: height = (cell
                // height + spacing) × ceil(count / 5). For example, 12 goods with cell height 200
                // and spacing 10 give 210 × 3 = 630; the width stays that of the viewport.
                if (scv_shangpinScrollView.itemCount > 10)
                {
                    Vector2 cont_size = scv_shangpinScrollView.GetComponent<RectTransform>().GetUISize();
                    GridLayoutGroup grid = scv_shangpinScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.GetComponent<UnityEngine.UI.GridLayoutGroup>();
                    cont_size.y = (grid.cellSize.y + grid.spacing.y) * Mathf.CeilToInt(scv_shangpinScrollView.itemCount / 5f);
                    scv_shangpinScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.SetUISize(cont_size);
                }
                else
                {
                    Vector2 cont_size = scv_shangpinScrollView.GetComponent<RectTransform>().GetUISize();
                    scv_shangpinScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.SetUISize(cont_size);
                }
                    
                Transform scrollContent = scv_shangpinScrollView.scrollRect.content;
                int index = 0;

                //图片表
                List<StrucCTblStore> allShopIDList = storeModelData.GetStoreList(curStoreId,bActivity);

                foreach (Store_Item item_goodInfo in store_info.store_item_list)
                {
                    // Needs the scroll view to have at least itemCount children once itemCount is
                    // set above; each wrapper is rebound to the child at the same position.
                    Transform item = scrollContent.GetChild(index);
                    UGUI_goldStoreItem goldItem;
                    if (itemList.Count > index)
                    {
                        goldItem = itemList[index];
                    }
                    else
                    {
                        goldItem = new UGUI_goldStoreItem();
                        itemList.Add(goldItem);
                    }
                    goldItem.Create(item.gameObject);

                    bool bLock=false;
                    string lockText = "";
                    // item_index points into this sub-store's table rows; goods whose index is out
                    // of range stay unlocked with empty lock text.
                    if (allShopIDList.Count > item_goodInfo.item_index)
                    {
                        string strlock = allShopIDList[item_goodInfo.item_index].m_strBuyLimit;
                        bLock = (m_ctrl as UGUI_AcitityTemp_goldStoreCtrl).GetLock(strlock, curType, out lockText);
                    }
                    //从表中读取此info信息,并且拿到解析条件信息的String传过去
                    goldItem.InitView(item_goodInfo, this, curStoreId, index, bLock,lockText,SetItemSelected);
                    index++;
                }
            }
            else
            {
                Vector2 cont_size = scv_shangpinScrollView.GetComponent<RectTransform>().GetUISize();
                scv_shangpinScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.SetUISize(cont_size);
                scv_shangpinScrollView.itemCount = 0;
            }
        }
        /// <summary>
        /// Tells the money bar which currency to show, picks the sub-store, builds one tab per
        /// sub-store and then selects it. With Auto false, or when nothing is selected yet, the
        /// first sub-store and its system type become current.
        /// </summary>
        public void SetItemTypeSelected(StoreTask item,bool Auto = false)
        {
            curStoreTask = item;
            if (item != null)
                Global.Messenger.Broadcast<object[]>(DgMsgID.MoneyBar_ChangeType, new object[] { (GameData.UIShowType)item.money });
            if (item!=null
                && item.secStoreIDList!=null)
            {
                if (!Auto || curStoreId == 0)
                {
                    curStoreId = item.secStoreIDList[0].secStoreID;
                    curType = (ENSystemID)item.secStoreIDList[0].systemID;
                }
                // The tab background is 285 units wide per sub-store and 65 high, so 3 sub-stores
                // give 855 × 65.
                img_bg.GetComponent<RectTransform>().SetUISize(new Vector2((item.secStoreIDList.Count) * 285, 65));
                scv_storeNodeScrollView.itemCount = item.secStoreIDList.Count;
                Transform pTrans = scv_storeNodeScrollView.scrollRect.content;
                int pindex = 0;
                foreach (StoreSecTask shopItem in item.secStoreIDList)
                {
                    Transform mitem = pTrans.GetChild(pindex);
                    UGUI_storeNodeItem packageNode;
                    if (PackageNodeList.Count > pindex)
                    {
                        packageNode = PackageNodeList[pindex];
                    }
                    else
                    {
                        packageNode = new UGUI_storeNodeItem();
                        PackageNodeList.Add(packageNode);
                    }
                    packageNode.Create(mitem.gameObject);
                    packageNode.InitView(shopItem,bActivity, this, SetItemNodeSelected);
                    packageNode.SetSelected(curStoreId);
                    pindex++;
                }

                // A single sub-store needs no tab row, so the background and tab list are hidden.
                if (item.secStoreIDList.Count<2)
                {
                    img_bg.gameObject.SetActive(false);
                    scv_storeNodeScrollView.gameObject.SetActive(false);
                }
                else
                {
                    img_bg.gameObject.SetActive(true);
                    scv_storeNodeScrollView.gameObject.SetActive(true);
                }
                // Selecting sends the data requests; the goods grid is filled later, from the
                // store-info reply.
                SetItemNodeSelected(curStoreId);
                ((UETweener)cont_center.GetComponent<UETweenPosition>()).ResetPlay();

            }
        }

        public override void RefreshUI(object arg = null)
		{
			base.RefreshUI (arg);

		}

        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.CloseSaleType);
            base.Hide();
        }
        public override void OnDestroy()
        {
            base.Destroy();

        }

        /// <summary>
        /// While a refresh time is known, shows the time left and lets each goods cell update. Once
        /// the time is reached it shows 0:00 and requests the store again, at most once until the
        /// reply arrives, because SetItemNodeSelected sets AutoRefreshParse.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if(bRefreshTime)
            {
                cont_shuaxin.Visible(true);
                long curTime = TimeUtil.TimeStamp;
                long surplusTime = (long)(curRefreshTime-curTime);
                if(surplusTime-0>0)
                {
                    string chtime = TimeUtil.formatLongToTextTime((int)surplusTime);
                    this.txt_shuaxin_shijian_h18.text = chtime;
                    if(itemList!=null)
                    {
                        foreach(UGUI_goldStoreItem goldItem in itemList)
                        {
                            goldItem.OnUpdate();
                        }
                    }
                }
                else
                {
                    if(AutoRefreshParse==false)
                    {
                        SetItemNodeSelected(curStoreId);
                    }
                    this.txt_shuaxin_shijian_h18.text = "0:00";
                }
            }
            else
            {
                cont_shuaxin.Visible(false);
            }
        }
        StoreModelData storeModelData
        {
            get { return GameModel.ModelLayer.Instance.storeModelData; }
        }

    }
}
