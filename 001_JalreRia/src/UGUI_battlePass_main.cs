/*
 * Drives the battle pass window with four tabs: main reward, task, store and rank. Show walks the
 * scroll content's children, gives child i the type i+1 and a label key from a fixed map, and
 * attaches red-point conditions only to the main reward and task tabs. These conditions are
 * created once and kept in fields. Selecting a tab hides the sub-panel recorded in lastType and
 * shows the new one. The task tab first fetches fresh data from the server when the daily change
 * flag is set, and the response callback saves that data before showing the task panel. Hide and
 * back hide the current sub-panel.
 */
using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_battlePass_main : UE_battlePass_main
    {
        private List<UGUI_battlePassChooseBtnItem> itemlist = new List<UGUI_battlePassChooseBtnItem>();

        /// <summary>
        /// Holds the enum's default value until the first selection, so the first hide switch hides
        /// something only if that default matches one of its cases.
        /// </summary>
        private BattlePassType lastType;
        /// <summary>
        /// Created lazily on first use and reused for the lifetime of this window.
        /// </summary>
        private BattlePassLevelRewardCondition levelCondition;
        private BattlePassTaskRewardCondition taskCondition;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            Global.Messenger.Broadcast(DgMsgID.MSG_MONEY_IN, new object[] { UIShowType.BattlePass });

            if (arg is object[] param && param.Length > 0)
            {
                BattlePassType type = (BattlePassType)param[0];

                // The label map is rebuilt on every Show; its four entries set the scroll view's
                // item count.
                Dictionary<BattlePassType, string> keyDic = new Dictionary<BattlePassType, string>();
                keyDic.Add(BattlePassType.BattlePassType_mainReward, "key_welcomeplayeractivity_401_taskdesc");
                keyDic.Add(BattlePassType.BattlePassType_task, "key_mainviewbutton_Tid_7");
                keyDic.Add(BattlePassType.BattlePassType_store, "KEY_618");
                keyDic.Add(BattlePassType.BattlePassType_rank, "KEY_1007");
                cont_btnScrollView.itemCount = keyDic.Count;

                Transform content = cont_btnScrollView.scrollRect.content;
                for (int i = 0; i < content.childCount; i++)
                {
                    Transform tf = content.GetChild(i);
                    UGUI_battlePassChooseBtnItem item;
                    if (itemlist.Count > i)
                    {
                        item = itemlist[i];
                    }
                    else
                    {
                        item = new UGUI_battlePassChooseBtnItem();
                        itemlist.Add(item);
                    }
                    item.Create(tf.gameObject);

                    // Child index maps to type by adding one, so child 0 gets 1 and child 3 gets
                    // 4; keyDic[itemType] requires each such value to be one of the four keys.
                    BattlePassType itemType = (BattlePassType)(i + 1);
                    string key = "";
                    // Store and rank tabs receive a null condition and an empty key.
                    RedPointCondition condition = GetTagCondition(itemType, out key);
                    item.InitView(itemType, keyDic[itemType], key, condition, this, setChooseBtnSelected);

                }
                // A request for none falls back to the main reward tab.
                if (type == BattlePassType.BattlePassType_none)
                {
                    type = BattlePassType.BattlePassType_mainReward;
                }
                setChooseBtnSelected(type);
            }
        }

        /// <summary>
        /// 刷新单个节点
        /// </summary>
        public void RefreshNode()
        {
            // Forwards the refresh to every tab item.
            foreach (UGUI_battlePassChooseBtnItem item in itemlist)
            {
                item.RefreshNode();
            }
        }

        /// <summary>
        /// Only main reward and task have conditions; their constructor arguments are passed as
        /// written, and every other type returns null with key "".
        /// </summary>
        private RedPointCondition GetTagCondition(BattlePassType type, out string key)
        {
            key = "";
            RedPointCondition tagCondition = null;
            switch (type)
            {
                case BattlePassType.BattlePassType_mainReward:
                    if (levelCondition == null)
                    {
                        levelCondition = new BattlePassLevelRewardCondition(9);
                    }
                    key = "MainReward";
                    tagCondition = levelCondition;
                    break;
                case BattlePassType.BattlePassType_task:
                    if (taskCondition == null)
                    {
                        //可领取的每日任务奖励和永久任务奖励
                        taskCondition = new BattlePassTaskRewardCondition(
                            new List<BattlePassTaskTagType>()
                            {
                                BattlePassTaskTagType.BattlePassTaskEverydayTag,
                                BattlePassTaskTagType.BattlePassTaskForeverTag 
                            },
                            10);
                    }
                    // Key "Task" is the red-point key for the task tab; the condition covers both
                    // the everyday and the forever task tags.
                    key = "Task";
                    tagCondition = taskCondition;
                    break;
            }
            return tagCondition;
        }

        private void setChooseBtnSelected(BattlePassType type)
        {
            // Every item is given the selected type so it can update its own highlight.
            foreach (UGUI_battlePassChooseBtnItem item in itemlist)
            {
                item.SetItemShow(type);
            }

            // The panel named by the previous lastType is hidden before the new one is shown.
            switch (lastType)
            {
                case BattlePassType.BattlePassType_mainReward:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_mainRewardCtrl");
                    break;
                case BattlePassType.BattlePassType_task:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_taskCtrl");
                    break;
                case BattlePassType.BattlePassType_store:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_storeCtrl");
                    break;
                case BattlePassType.BattlePassType_rank:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_rankCtrl");
                    break;
            }

            switch (type)
            {
                case BattlePassType.BattlePassType_mainReward:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW, "UGUI_battlePass_mainRewardCtrl");
                    break;
                case BattlePassType.BattlePassType_task:
                    //是否到达任务数据刷新点 到达了重新获取一次
                    if (battlePassData.GetBattlePassInfoDailyChange())
                    {
                        // In this branch the task panel is shown only by the response callback,
                        // after the fresh data has been saved.
                        GetBattlePassData();
                    }
                    else
                    {
                        Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW, "UGUI_battlePass_taskCtrl");
                    }
                    break;
                case BattlePassType.BattlePassType_store:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW, "UGUI_battlePass_storeCtrl");
                    break;
                case BattlePassType.BattlePassType_rank:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW, "UGUI_battlePass_rankCtrl");
                    break;
            }
            // lastType is set after both switches so that the hide step used the old value.
            lastType = type;
        }

        public void GetBattlePassData()
        {
            C2SBattlePassInfoRequest request = new C2SBattlePassInfoRequest();
            // The request asks for the current season's pass id.
            request.pass_id = battlePassData.GetSeasonBattlePassId();
            RpcNet.stubBattlePassS.BattlePassInfo(RpcNet.Instance.SetCallBack(OnC2SBattlePassInfoResponst), request);
        }


        private void OnC2SBattlePassInfoResponst(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // On error, the code is shown as a tip and logged together with the error info, and
            // nothing is saved.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW_PARAM, "UGUI_Prompt_TipsCtrl", (object)error.code);
                LSLog.LogError(error.code + " OnResBattlePassInfo " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBattlePassInfoResponse responseStub==null");
                return;
            }

            C2SBattlePassInfoResponse response = null;
            // The casts and the save are inside the try block; if any of them throws, the message
            // is logged and the task panel is not shown.
            try
            {
                response = (C2SBattlePassInfoResponse)responseStub;
                // The pass id is read back from the request stub, so the data is stored under the
                // id that was asked for.
                C2SBattlePassInfoRequest request = (C2SBattlePassInfoRequest)requestStub;
                //保存数据
                battlePassData.SetBattlePassInfo(request.pass_id, response);
                //更新界面
                Global.Messenger.Broadcast(DgMsgID.MSG_UI_SHOW, "UGUI_battlePass_taskCtrl");
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
            }
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // The current sub-panel is hidden first, then MSG_MONEY_OUT is sent, then the base
            // hide runs; lastType is left unchanged.
            switch (lastType)
            {
                case BattlePassType.BattlePassType_mainReward:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_mainRewardCtrl");
                    break;
                case BattlePassType.BattlePassType_task:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_taskCtrl");
                    break;
                case BattlePassType.BattlePassType_store:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_storeCtrl");
                    break;
                case BattlePassType.BattlePassType_rank:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_rankCtrl");
                    break;
            }

            Global.Messenger.Broadcast(DgMsgID.MSG_MONEY_OUT);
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
                case BattlePassType.BattlePassType_mainReward:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_mainRewardCtrl");
                    break;
                case BattlePassType.BattlePassType_task:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_taskCtrl");
                    break;
                case BattlePassType.BattlePassType_store:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_storeCtrl");
                    break;
                case BattlePassType.BattlePassType_rank:
                    Global.Messenger.Broadcast(DgMsgID.MSG_UI_HIDE, "UGUI_battlePass_rankCtrl");
                    break;
            }
            Global.Messenger.Broadcast(DgMsgID.MSG_UI_CLOSE, "UGUI_battlePass_mainCtrl");
        }

        private MoneyStoreTypeData moneyStoreTypeData
        {
            get { return DataLayer.Instance.moneyStoreTypeData; }
        }

        /// <summary>
        /// Looked up from ModelLayer on every access.
        /// </summary>
        private BattlePassData battlePassData
        {
            get { return ModelLayer.Instance.battlePassData; }
        }
    }
}
