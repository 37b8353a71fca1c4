/*
 * Drives the server traffic of the seven-day login panel. Show requests the days info, and the
 * reply sets LoginRewardData.IsNotOpen_Days, broadcasts DaysInfo with the response data and
 * redraws the panel if a view is attached. GetReward sends the claim. Its reply broadcasts the
 * profile, the new items and the refreshed days info, then opens the item dialog with
 * ShowNextPreview attached and redraws the panel. ShowNextPreview opens a hero preview for day 2
 * or day 7 and, once seven rewards have been taken, hides the main-screen entry button.
 */
using GameData;
using GameModel;
using GFramework;
using net.Controller;
using protocol;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public partial class UGUI_SevenDaysLoginActivityCtrl : UGUIController
    {
        private SevenDaysLoginData sevenDaysLoginData
        {
            get
            {
                return DataLayer.Instance.sevenDaysLoginData;
            }
        }

        private SevenDaysLoginModel sevenDaysLoginModel
        {
            get { return ModelLayer.Instance.sevenDaysLoginModel; }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        //页面显示的时候
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Every showing asks the server again before the panel can be redrawn from the reply.
            GetDaysInfo();
        }


        private void GetDaysInfo()
        {
            var _req = new C2SDaysInfoRequest();
            RpcNet.stubSignS.DaysInfo(RpcNet.Instance.SetCallBack(OnResDaysInfo), _req);
        }

        private void OnResDaysInfo(IExtensible requestSub, IExtensible responseStub, IExtensible errorStub)
        {
            // Errors show a tip with the code and are also logged with the server's info text.
            if (errorStub != null)
            {
                var error = (Error)errorStub;

                Global.Messenger.Broadcast(DgMsgID.UI_SHOW, UGUI_Prompt_TipsCtrl.uiName, error.code);
                LSLog.LogError(error.code.ToString() + " OnResDaysInfo " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SDaysInfoResponse responseStub==null");
                return;
            }

            C2SDaysInfoResponse response = null;
            response = (C2SDaysInfoResponse)responseStub;

            // A value of 1 marks the activity as not open; any other value marks it open.
            LoginRewardData.IsNotOpen_Days = response.if_act_not_open == 1;

            Global.Messenger.Broadcast(DgMsgID.DaysInfo, response.response);

            // The redraw runs only when a view is attached, and ShowView itself returns early
            // until its resources have loaded.
            if (viewer != null)
            {
                (viewer as UGUI_SevenDaysLoginActivity).ShowView();
            }

        }

        public  void GetReward()
        {
            C2SDaysRewardRequest _req = new C2SDaysRewardRequest();
            RpcNet.stubSignS.DaysReward(RpcNet.Instance.SetCallBack(OnReceiveReward), _req);
        }

        //收到奖励, 刷新界面
        private void OnReceiveReward(IExtensible requestSub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = (Error)errorStub;

                Global.Messenger.Broadcast(DgMsgID.UI_SHOW, UGUI_Prompt_TipsCtrl.uiName, error.code);
                LSLog.LogError(error.code.ToString() + " OnReceiveReward " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SNewDaysRewardResponse responseStub==null");
                return;
            }
            C2SDaysRewardResponse response = null;

            try
            {
                response = (C2SDaysRewardResponse)responseStub;

                Global.Messenger.Broadcast(DgMsgID.PROP_PLAYER,response.profile);

                Global.Messenger.Broadcast(DgMsgID.NEWPROP_PLAYER, response.prize_show_item);

                // Broadcast order is profile, new items, then days info, all before the panel
                // redraw below.
                Global.Messenger.Broadcast(DgMsgID.DaysInfo, response.response);

                // The dialog, and with it the follow-up preview, opens only when at least one
                // prize item came back.
                if (response.prize_show_item != null && response.prize_show_item.Count > 0)
                {
                    List<ConvertItem> convert_items = null;
                    if (response.prize_convert_item != null)
                    {
                        convert_items = response.prize_convert_item;
                    }

                    // The fourth element hands ShowNextPreview to the dialog as an Action.
                    Global.Messenger.Broadcast(DgMsgID.UI_SHOW, UE_Common_ItemDialogCtrl.uiName, new object[]{response.prize_show_item, convert_items, "text_Rewards", new Action(ShowNextPreview)});
                }

                // The panel is redrawn whether or not a dialog was opened.
                if (viewer != null)
                {
                    (viewer as UGUI_SevenDaysLoginActivity).ShowView();
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and the remaining steps of the block are
                // skipped.
                LSLog.LogError(e.Message);
            }
        }

        //领取成功， 显示下一天的内容
        public void ShowNextPreview()
        {
            GENERAL_PREVIEW_TYPE type = GENERAL_PREVIEW_TYPE.MAIN_LINE_COPY;
            // Just after the first claim (one claim taken and today's reward taken) the preview
            // shows the day-2 hero; after any other claim it shows the day-7 hero. For example,
            // mRewardTimes 1 with mbTodayRewards true gives SECOND_DAY, while mRewardTimes 3 gives
            // SEVEN_DAY.
            if (sevenDaysLoginModel.mRewardTimes == 1 && sevenDaysLoginModel.mbTodayRewards)
            {
                type = GENERAL_PREVIEW_TYPE.SECOND_DAY;
            }
            else
            {
                type = GENERAL_PREVIEW_TYPE.SEVEN_DAY;
            }

            var curData = GetRewardData(type);
            // GetRewardData returns null unless the data holds exactly seven days, and in that
            // case no preview opens.
            if (curData != null)
            {
                Global.Messenger.Broadcast(DgMsgID.UI_SHOW, UGUI_GeneralPreviewPanelCtrl.uiName, new object[2] { curData.rewardLst[0].nActiveBuddy, type });
            }

            //如果领取第七天， 关闭入口按钮
            if (GameModel.ModelLayer.Instance.sevenDaysLoginModel.mRewardTimes == 7)
            {
                DataLayer.Instance.mainButtonData.SetButtonVisible(MainViewButtonType.SEVEN_DAYS_LOGIN, false);
                UE_ugui_mainCtrl.Instance.RefershUI();
            }
        }

        //根据类型得到领取奖励的数据
        private SevenDaysLoginRewardData GetRewardData(GENERAL_PREVIEW_TYPE type)
        {
            // The data is keyed by day number, so days 2 and 7 are read directly, and any type
            // other than SECOND_DAY or SEVEN_DAY yields null.
            if (null != sevenDaysLoginData && sevenDaysLoginData.mSevenDaysRewardData.Count == 7)
            {
                if (type == GENERAL_PREVIEW_TYPE.SECOND_DAY)
                {
                    return sevenDaysLoginData.mSevenDaysRewardData[2];
                }
                else if (type == GENERAL_PREVIEW_TYPE.SEVEN_DAY)
                {
                    return sevenDaysLoginData.mSevenDaysRewardData[7];
                }


            }

            return null;
        }

        
    }
}
