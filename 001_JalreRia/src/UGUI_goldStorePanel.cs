/*
 * Opens the gold-store panel: it picks which store to show, builds the store tab list and asks
 * another controller to fill in the products. Show takes an optional system id from args[0] and
 * searches the store tasks for a sub-store with that id whose system is open. If that search finds
 * nothing and no task is selected yet, it falls back to the first open store task. It then sizes
 * the tab scroll view to the number of open stores, binds a reused or new UGUI_storeTypeItem to
 * each child, and calls SetItemTypeSelected. That method is also the tabs' click callback and
 * OperationEnd's refresh path: it records the task, updates every tab's highlight and broadcasts
 * the task to the product-list controller.
 */
using Global;
using System.Collections.Generic;
using UnityEngine.UI;
using GameData;
using GameModel;
using UEGUI;

namespace JalreRia
{
    public class UGUI_goldStorePanel : UE_goldStore
    {
        /// <summary>
        /// Kept across Show calls. If the sub-store search fails, a value from an earlier Show
        /// survives and the fallback search is skipped.
        /// </summary>
        private StoreTask curStoreTask;
        /// <summary>
        /// Tab wrappers are reused by position. The list grows when more open stores appear and is
        /// never trimmed.
        /// </summary>
        private List<UGUI_storeTypeItem> PackageTypeList = new List<UGUI_storeTypeItem>();
        public override bool Create()
        {
            return base.OnCreate();
        }
        /// <summary>
        /// The target used when Show gets no args. It is overwritten by args[0] and persists into
        /// later Show calls.
        /// </summary>
        private ENSystemID curType = ENSystemID.SID_GOLD_STORE;
        /// <summary>
        /// Re-selects the same task so the product list is broadcast and rebuilt again.
        /// </summary>
        public void OperationEnd()
        {
            //刷新一下金币商店
            SetItemTypeSelected(curStoreTask,true);
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] args = arg as object[];
            if (args != null && args.Length != 0)
            {
                // args[0] is cast to ENSystemID, so the caller must pass a value of that enum type
                // there.
                curType = (ENSystemID)args[0];
            }
            Dictionary<int, StoreTask> storeTaskList = storeModelData.getStoreTask();
            //寻找当前需要打开的商店
            if (storeTaskList != null)
            foreach (var sTask in storeTaskList)
            {
                // The inner break only leaves the sub-store loop. bFind carries the match out so
                // the outer loop stops at the first matching task.
                bool bFind = false;
                foreach (var store in sTask.Value.secStoreIDList)
                {
                    if (store.systemID == (int)curType)
                    {
                        //只判断当前操作打开的商店是否开启                                        
                        if (SysOpenModel.IsSystemOpen(store.systemID))
                        {
                            curStoreTask = sTask.Value;
                            bFind = true;
                            break;
                        }
                    }
                }
                if (bFind == true)
                {
                    break;
                }
            }   
            
            //否则寻找满足需求的第一项
            if(this.curStoreTask == null && storeTaskList != null)
            {
                foreach(var sTask in storeTaskList)
                {
                    // The fallback tests the store task's own systemID, not its sub-stores.
                    if (SysOpenModel.IsSystemOpen(sTask.Value.systemID))
                    {
                        curStoreTask = sTask.Value;
                        break;
                    }
                }

            }

            //加载动画
            cont_topleft.GetComponent<UEGUI.UETweenPosition>().ResetToBeginning();
            // The tweens are reset so the opening animation replays on every Show.
            cont_left.GetComponent<UEGUI.UETweenPosition>().ResetToBeginning();
            cont_topleft.GetComponent<UEGUI.UETweenScale>().ResetPlay();
            
            //构造物品栏            
            if (storeTaskList == null || storeTaskList.Count == 0)
                return;
            
            //获取商店类型数量           
            int iCount = 0;

            // Counts open stores so itemCount is set before the children are fetched by index
            // below.
            foreach (var storeTask in storeTaskList)
            {                
                if (SysOpenModel.IsSystemOpen(storeTask.Value.systemID))
                {
                    iCount = iCount + 1;
                }
                    
            }
            scv_storeTypeScrollView.itemCount = iCount;

            UnityEngine.Transform content = scv_storeTypeScrollView.scrollRect.content;

            // index advances only for open stores, so child k is bound to the k-th open store in
            // dictionary order.
            int index = 0;
            //设置商店类型列表
            foreach (var storeTask in storeTaskList)
            {                                               
                if (SysOpenModel.IsSystemOpen(storeTask.Value.systemID))
                {                    
                    //遍历出来的    第index个存储格
                    UnityEngine.Transform trans = content.GetChild(index);
                    UGUI_storeTypeItem packageTypeItem;
                    //遍历出来的    第index个存储格 如果已经创建过                            
                    if (PackageTypeList.Count > index)
                    {                        
                        packageTypeItem = PackageTypeList[index];                                                                     
                    }
                    //遍历出来的    第index个存储格    没有创建
                    else
                    {                                   
                        packageTypeItem = new UGUI_storeTypeItem();
                        PackageTypeList.Add(packageTypeItem);
                    }
                    // Create runs on every Show, even for reused wrappers, binding each one to the
                    // current child object.
                    packageTypeItem.Create(trans.gameObject);
                    packageTypeItem.InitView(storeTask.Value,this, SetItemTypeSelected);
                    packageTypeItem.SetSelected(curStoreTask);
                    index++;
                }                                
            }
            // Runs only when at least one store task exists, because the empty case returned
            // above.
            SetItemTypeSelected(curStoreTask,true);
        }

        /// <summary>
        /// The broadcast sends the content node's transform, 0, null and the chosen task, in that
        /// order, to the product-list controller.
        /// </summary>
        public void SetItemTypeSelected(StoreTask item , bool Auto = false)
        {
            curStoreTask = item;

            //设置是否选中当前checkbox。
            foreach (var packageTypeItem in PackageTypeList)
            {
                packageTypeItem.SetSelected(item);
            }

            //构造商品列表
            Global.Messenger.Broadcast<string, object>(DgMsgID.CALLBACK_VIEW, "UGUI_AcitityTemp_goldStoreCtrl", new object[] { cont_viewNode.transform , 0 , null , curStoreTask });
        }

        private SystemOpenModel SysOpenModel
        {
            get { return ModelLayer.Instance.systemOpenModel; }
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }
        public override void Hide()
        {
            // SHOP_CLOSE is broadcast before the base hide runs.
            Messenger.Broadcast(DgMsgID.SHOP_CLOSE);
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
            
        }

        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Closes the panel by broadcasting its controller name with CLOSE_VIEW.
            Global.Messenger.Broadcast<string>(DgMsgID.CLOSE_VIEW, "UGUI_goldStoreCtrl");
        }

        private StoreModelData storeModelData
        {
            get { return ModelLayer.Instance.storeModelData; }
        }
    }
}
