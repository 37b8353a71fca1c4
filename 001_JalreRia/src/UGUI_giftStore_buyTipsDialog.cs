/*
 * Shows a purchase prompt for an item the player lacks. Show takes the item type and needed
 * amount, and refreshView draws the item icon and amount and picks a pay-table entry into
 * targetConfig. That entry sets the price labels and what the buy button pays for. Other buttons
 * close the prompt or open the pay store.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_giftStore_buyTipsDialog : UE_ugui_giftStore_buyTipsDialog
    {
        /// <summary>
        /// Needed amount shown under the icon, and the threshold used when choosing a pay entry;
        /// replaced by the second Show argument.
        /// </summary>
        private int needPriceNum = 6;
        /// <summary>
        /// Item table ID whose icon is shown; replaced by the first Show argument.
        /// </summary>
        private int needItemType = 54;
        /// <summary>
        /// Pay entry chosen by refreshView and read later by the buy button, including inside the
        /// pay dialog callback.
        /// </summary>
        private Tableload.StrucCTblVipPay targetConfig;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // The argument is expected as an object array of item type then amount, both boxed
            // ints; with no array or an empty one the current field values stay, starting at 54
            // and 6.
            var paramArr = arg as object[];
            if (paramArr != null && paramArr.Length > 0)
            {
                needItemType = (int) paramArr[0];
                needPriceNum = (int) paramArr[1];
            }

            refreshView();
        }

        //刷新界面的主方法
        public void refreshView()
        {
            var g_oTblItem = tablemgr.Instance.g_oTblItem.Get(needItemType);
            string g_sItemIconFileName = UEItemIcon.GetAtlasNameByType(g_oTblItem.m_nType);
            SetSprite(img_54_size50, g_sItemIconFileName, g_oTblItem.m_strIcon, false);

            //商品图标下面数量
            txt_jiage_h34_t5_1.text = needPriceNum.ToString();

            // Only pay entries that grant diamonds are candidates; entries with zero or negative
            // m_nDiamond are dropped.
            var config = tablemgr.Instance.g_oTblVipPay.m_hTblVipPay;
            var targetList = new List<Tableload.StrucCTblVipPay>();
            foreach (var tblItemInfo in config)
            {
                if (tblItemInfo.Value.m_nDiamond > 0)
                {
                    targetList.Add(tblItemInfo.Value);
                }
            }

            //排序
            targetList.Sort(SortTargetListByDiamond);

            //元宝购买按钮相关
            foreach (var info in targetList)
            {
                // Each pass overwrites targetConfig, so the result is the first entry in list
                // order whose m_nDiamond exceeds needPriceNum, or the last entry if none does.
                // With needPriceNum 6 and diamonds in list order 3, 10, 60, it stops at 10. An
                // empty list leaves targetConfig as it was.
                targetConfig = info;
                if (info.m_nDiamond > needPriceNum)
                {
                    break;
                }
            }

            // Both price labels show the chosen entry's m_nPrice through the same "Yuan" format
            // prompt.
            txt_jiage_h34_t5.text = string.Format(PromptData.GetPrompt("Yuan"), targetConfig.m_nPrice.ToString());
            txt_Text.text = string.Format(PromptData.GetPrompt("Yuan"), targetConfig.m_nPrice.ToString());
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        int SortTargetListByDiamond(Tableload.StrucCTblVipPay data1, Tableload.StrucCTblVipPay data2)
        {
            if (data1.m_nDiamond < data2.m_nDiamond)
            {
                return 1;
            }
            if (data1.m_nDiamond < data2.m_nDiamond)
            {
                return -1;
            }
            return 0;
        }

        public override void Hide()
        {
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

        public override void On_ClickBtn_BTN_jiage(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_jiage(btnGo);
            // For Korea the purchase goes out as an SDK product request instead of through the
            // shared pay dialog.
            if (GameConfig.nation == eNation.Korea)
            {
                string pluginID = "37";

                VipPayParam payParam =
                    ModelLayer.Instance.vipData.GetPayParam(targetConfig.m_nPayID, "");
                // directID is cleared before both the log and the SDK parameter build read it.
                payParam.directID = "";

                LSLog.LogFormat(LSLogTag.None,
                    "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}",
                    payParam.payID, payParam.prize, pluginID, payParam.curPriceFromApp, payParam.curCurrencyCodeFromApp,
                    payParam.payDataInfo.m_nDiamond, payParam.payDataInfo.m_nType, payParam.directID);

                SDKYapParam sdkPayParam = ModelLayer.Instance.vipData.GetCurSDKPayParamNew(payParam.payID, payParam.prize, pluginID,
                    payParam.curPriceFromApp, payParam.curCurrencyCodeFromApp, payParam.payDataInfo.m_nDiamond, "", payParam.payDataInfo.m_nType, payParam.directID);

                LSLog.LogFormat(LSLogTag.None, "购买元宝 Product_Id:{0} Product_Price:{1}",
                    sdkPayParam.Product_Id, sdkPayParam.Product_Price);

                // The payload order is app year flag, use year flag, inland year flag, then the
                // SDK parameters.
                Global.Messenger.Broadcast<string, object>(GMsgID.YAP_PRODUCT, "yapForProduct",
                    new object[] { ConfigData.appYearFlag, ConfigData.useYearFlag, ConfigData.useInlandYearflag, sdkPayParam });
            }
            else
            {
                int targetID = targetConfig.m_nPayID;
                VipPayParam payParam =
                    ModelLayer.Instance.vipData.GetPayParam(targetID, "");

                Messenger.Broadcast<string, object>(
                    DgMsgID.OnCommonGMPay_UIOpen, nameof(UGUI_Common_GMPay_DialogCtrl), new object[]
                    {
                        payParam.curPayPriceInfo,
                        payParam.payDataInfo.m_nPrice,
                        (Action) (() =>
                        {
                            // Reads targetConfig when the callback runs, not when the dialog
                            // opens, so a refreshView in between changes which pay ID reaches the
                            // controller's VIPPay.
                            int tg = targetConfig.m_nPayID;
                            (this.m_ctrl as UGUI_giftStore_buyTipsDialogCtrl).VIPPay((int) eAPPID.eAppID_Honor,
                                tg);
                        })
                    });
            }
        }

        public override void On_ClickBtn_BTN_qita(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_qita(btnGo);

            // Closes this prompt and the buy dialog beneath it before asking the money store
            // controller to load its pay store list.
            Messenger.Broadcast(DgMsgID.OnUIClose, nameof(UGUI_giftStore_buyTipsDialogCtrl));
            Messenger.Broadcast(DgMsgID.OnUIClose, nameof(UGUI_giftStore_buyDialogCtrl));
            UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>()
                .GetMallListData(MoneyStoreType.MoneyStoreType_payStore);
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Messenger.Broadcast(DgMsgID.OnUIClose, nameof(UGUI_giftStore_buyTipsDialogCtrl));
        }

        /// <summary>
        /// Shortcut to the shared VIP model data.
        /// </summary>
        public VIPData vipData
        {
            get => ModelLayer.Instance.vipData;
        }
    }
}
