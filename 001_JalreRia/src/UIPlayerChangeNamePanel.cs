/*
 * Runs a rename dialog in which the player's ChangeNameNum attribute picks the path. When it is
 * above zero, Show displays the cost item and amount and Save first asks for confirmation in a
 * tips dialog. Otherwise no cost is shown and the current name is prefilled. Both paths end in
 * OnClickChangeName, which sends the ChangeName RPC; ResChangeName then closes the guide and the
 * window and fires the callback stored by Show. The random button asks the server for a name and
 * writes it into the same input field.
 */
using GameData;
using GameModel;
using net.Controller;
using ProtoBuf;
using protocol;
using System;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace JalreRia
{
    //改名面板
    public class UIPlayerChangeNamePanel : UE_ugui_peripheral_naming
    {
        /// <summary>
        /// Set only when Show gets a non-null arg, and cleared only after a successful rename, so a
        /// Show with a null arg keeps any earlier callback.
        /// </summary>
        Callback changeNameCallBack;
        //玩家数据
        private PlayerModel m_playerData = null;

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Makes the background clickable so that tapping outside the dialog closes it.
            GetUIObject();
            return true;
        }
        /// <summary>
        /// 显示界面
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg != null)
            {
                // A direct cast, so an arg that is not a Callback throws here before the panel is
                // filled.
                changeNameCallBack = (Callback)arg;
            }
            // A count above zero means this rename costs the configured item; zero or below takes
            // the free branch.
            if (playerData.GetPlayerAttrInt(PlayerAttrID.ChangeNameNum) > 0)
            {
                cont_costarea.Visible(true);
                // The cost item comes from the item table, keyed by the configured rename item ID;
                // its icon and type pick the sprite and atlas.
                var data = tablemgr.Instance.g_oTblItem.m_hTblItem[DataLayer.Instance.gameConfigData.nChangeNameID];
                string icon = data.m_strIcon;
                string atlas = UEItemIcon.GetAtlasNameByType(data.m_nType);
                SetSprite(img_costicon.image, atlas, icon);
                txt_costnumber.text = DataLayer.Instance.gameConfigData.nChangeNameMoney.ToString();
                inputarea.transform.Find("default_text").GetComponent<Text>().text = PromptData.GetPrompt("InputName").GetLanguageStr();
                txt_titletext.text = PromptData.GetPrompt("NoFirstName");
            }
            else//第一次不需要消耗了
            {
                cont_costarea.Visible(false);
                // Cleared first and then set to the player's current name, so the free path always
                // opens with the existing name to edit.
                inputarea.text = "";
                inputarea.transform.Find("default_text").GetComponent<Text>().text = PromptData.GetPrompt("InputName").GetLanguageStr();
                inputarea.text = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.Name);
                txt_titletext.text = PromptData.GetPrompt("FirstName");
            }
        }

        /// <summary>
        /// 监听界面的输入框变化
        /// </summary>
        public override void On_inputarea(string inputName)
        {
            // Whitespace-only input returns without writing back, so the field keeps what was
            // typed.
            inputName = inputName.Trim();
            if (string.IsNullOrEmpty(inputName))
            {
                return;
            }
            // The limit is 12 characters in an English region and 6 otherwise; for example,
            // "abcdefgh" in a non-English region is cut to "abcdef".
            int maxLen = RegionCode.IsEnglish() ? 12 : 6;
            if (inputName.Length > maxLen)
            {
                inputarea.text = inputName.Substring(0, maxLen);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void On_btn_common_main(GameObject obj)
        {
            // The measure from GetStringLength must lie between 4 and 12 inclusive; anything
            // outside that shows tip 23 and sends nothing.
            int length = inputarea.text.GetStringLength();
            if (length < 4 || length > 12)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_COMMON_PROMPTWORD_SHOW, UGUI_Prompt_TipsCtrl.uiName, 23);
                return;
            }

            // On the paid path OnClickChangeName runs only as the confirm action of the yellow
            // dialog, whose text holds the cost and the localized item name.
            if (playerData.GetPlayerAttrInt(PlayerAttrID.ChangeNameNum) > 0)
            {
                var data = tablemgr.Instance.g_oTblItem.m_hTblItem[DataLayer.Instance.gameConfigData.nChangeNameID];
                string itembName = data.m_strName.GetLanguageStr();
                var callBack = new TipsDialogUIData(string.Format(PromptData.GetPrompt("ChangeNameTips"),DataLayer.Instance.gameConfigData.nChangeNameMoney, itembName),(Callback)OnClickChangeName, null, PromptData.GetPrompt("TipText"), false);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_COMMON_PROMPTWORD_SHOW, UE_Common_tipsDialogCtrl.uiName, new object[] { TipsDialogType.YELLOW_3, callBack });
            }
            else
            {
                OnClickChangeName();
            }
        }
        /// <summary>
        /// 随机名字按钮
        /// </summary>
        public override void On_btn_random(GameObject obj)
        {
            OnRandomName();
        }
        /// <summary>
        /// 随机名字
        /// </summary>
        void OnRandomName()
        {
            C2SPlayerRandNameRequest request = new C2SPlayerRandNameRequest();
            // The server reply is handled in ResRandomName.
            RpcNet.stubPlayerS.RandName(RpcNet.Instance.SetCallBack(ResRandomName), request, null);
        }
        /// <summary>
        /// 随机返回
        /// </summary>
        /// <param name="requestStub">服务端 输入参数</param>
        /// <param name="responseStub">服务端输出参数</param>
        /// <param name="errorStub">服务端错误码信息</param>
        private void ResRandomName(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var err = (Error)errorStub;
                // The server error code is passed straight to the tips prompt as its message key.
                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_COMMON_PROMPTWORD_SHOW, UGUI_Prompt_TipsCtrl.uiName, err.code);
                return;
            }
            if (responseStub == null)
            { return; }
            C2SPlayerRandNameResponse response = null;
            try
            {
                response = (C2SPlayerRandNameResponse)responseStub;
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // Spaces are removed from the server name before it replaces the field's contents.
            inputarea.text = response.response.Replace(" ","");
        }

        /// <summary>
        /// 点击改名按钮
        /// </summary>
        void OnClickChangeName()
        {
            C2SPlayerChangeNameRequest request = new C2SPlayerChangeNameRequest();
            // Spaces are stripped again because the user may have typed them; the server gets the
            // name with name_status fixed at 0.
            request.nick_name = inputarea.text.Replace(" ", "");
            request.name_status = 0;
            RpcNet.stubPlayerS.ChangeName(RpcNet.Instance.SetCallBack(ResChangeName), request, null);
        }
        /// <summary>
        /// 改名返回
        /// </summary>
        /// <param name="requestStub">服务端 输入参数</param>
        /// <param name="responseStub">服务端输出参数</param>
        /// <param name="errorStub">服务端错误码信息</param>
        private void ResChangeName(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var err = (Error)errorStub;
                // Error 203 gets its own dialog naming the rename item, whose confirm action is
                // OnClickYB; all other codes show a plain tip.
                if (err.code == 203)
                {
                    string itembName = tablemgr.Instance.g_oTblItem.m_hTblItem[DataLayer.Instance.gameConfigData.nChangeNameID].m_strName.GetLanguageStr();
                    var callBack = new TipsDialogUIData(string.Format(PromptData.GetPrompt("SZYBLack"), itembName), OnClickYB, null, PromptData.GetPrompt("TipText"), false);
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_COMMON_PROMPTWORD_SHOW, UE_Common_tipsDialogCtrl.uiName, new object[] { TipsDialogType.YELLOW_3, callBack });
                    return;
                }
                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_COMMON_PROMPTWORD_SHOW, UGUI_Prompt_TipsCtrl.uiName, err.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerChangeNameRequest responseStub==null");
                return;
            }
            C2SPlayerChangeNameResponse data = null;
            try
            {
                data = (C2SPlayerChangeNameResponse)responseStub;
             
                // If the cast fails, the error is logged and the method returns, so the guide,
                // window and callback steps below are skipped and the dialog stays open.
                Global.Messenger.Broadcast(DgMsgID.UI_MAINUI_PLAYERPOWERCHANGE, data.profile);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            //关闭引导
            Global.Messenger.Broadcast(DgMsgID.GUIDE_FINISH_FORCE);
            // After a success the steps run in order: finish the guide, show tip 0, leave the
            // stress background, close this window, then run the stored callback.
            Global.Messenger.Broadcast<string, object>(DgMsgID.UI_COMMON_PROMPTWORD_SHOW, UGUI_Prompt_TipsCtrl.uiName, 0);
            Global.Messenger.Broadcast(DgMsgID.UI_COMMON_STRESS_BG_LEAVE);
            Global.Messenger.Broadcast(DgMsgID.UI_WINDOW_CLOSE, UIPlayerChangeNameCtrl.uiName);
            if (changeNameCallBack != null)
            {
                changeNameCallBack();
                // Cleared after running, so a later success does not fire the same callback unless
                // Show passes it again.
                changeNameCallBack = null;
            }
        }
        /// <summary>
        /// 点击改名道具
        /// </summary>
        void OnClickYB()
        {
            SystemOpenModel systemOpenModel = GameModel.ModelLayer.Instance.systemOpenModel;
            // If the shop system is open, the mall is opened from the main player info UI and an
            // OpenMarket operation is recorded; otherwise the standard not-open notice is shown.
            if (systemOpenModel.IsSystemOpen((int)ENSystemID.shopAssistant))//商店是否开放
            {
                Global.Messenger.Broadcast<string>(DgMsgID.UI_MAINUI_MALL, UIMainPlayerInfoCtrl.uiName);
				GameData.UIOperateManager.Instance().AddUIOperateData(EUIInputType.OpenMarket);

            }
            else
            {
                GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.shopAssistant);

            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public override void Hide()
        {
            base.Hide();
            // The field is emptied on hide, so the paid path in the next Show starts blank; the
            // free path refills it anyway.
            if (inputarea != null)
            {
                inputarea.text = "";
            }
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        public override void On_btn_popup_close(GameObject obj)
        {
            // Closing goes through the window-close message rather than calling Hide directly.
            Global.Messenger.Broadcast(DgMsgID.UI_WINDOW_CLOSE, UIPlayerChangeNameCtrl.uiName);
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        public override void On_btn_common_secondary(GameObject obj)
        {
            // The secondary button closes the window the same way the close button does.
            Global.Messenger.Broadcast(DgMsgID.UI_WINDOW_CLOSE, UIPlayerChangeNameCtrl.uiName);
        }
        public bool GetUIObject()
        {
            // With raycastTarget on, the background receives clicks, which the next line routes to
            // the close handler.
            img_background.image.GetComponent<Image>().raycastTarget = true;//UI面板会阻挡事件
            img_background.AddClickAction(On_btn_popup_close);
            return true;
        }
        /// <summary>
        /// 玩家信息数据
        /// </summary>
        private PlayerModel playerData
        {
            get
            {
                // The player model is fetched once from ModelLayer and then reused from
                // m_playerData.
                if (m_playerData != null)
                    return m_playerData;
                return m_playerData = ModelLayer.Instance.playerModel;
            }
        }
    }
}
