/*
 * Controls the battle pass level purchase view. buyLevel sends the purchase request with
 * OnC2SBattlePassBuyLevelResponse as its callback. That callback reports the result, stores the
 * returned player info and asks the view to rebuild. An error reply only shows the error text and
 * changes nothing else.
 */
using System.Collections.Generic;
using ProtoBuf;
using protocol;
using Global;
using GameModel;
using GameData;


namespace JalreRia
{
    public class UGUI_battlePass_buyExpCtrl : UGUIController
    {   
        public override void InitCtrl()
        {
            base.InitCtrl();
        }
        /// <summary>
        /// 界面显示方法。由UI界面调用，控制层感知。
        /// 如果重写Show,基类显示foreach (UIViewRef viewRef in m_viewRefList) {viewRef.m_view.Show();}
        /// </summary>
        /// <param name="arg">显示界面时的上下文参数</param>
        public override void Show(object arg = null)
        {
            base.Show(arg);

        }
        public override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// Order matters here. The profile and reward dialogs are shown first; then the pass info
        /// is stored in battlePassData before listeners are notified and refreshView reads it
        /// again, so the view sees the new purchase counts.
        /// </summary>
        private void OnC2SBattlePassBuyLevelResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error dataErr = errorStub as Error;
                var str = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(dataErr.code);
                Global.Messenger.Broadcast<string, object>((DgMsgID)DgMsgID.UI_Show, "UGUI_Prompt_TipsCtrl", str);
                return;
            }
            if (responseStub == null)
                return;

            C2SBattlePassBuyLevelResponse rsp = responseStub as C2SBattlePassBuyLevelResponse;

            Global.Messenger.Broadcast<PlayerProfile>((DgMsgID)DgMsgID.PersonalData_Show, rsp.profile);
            // The reward dialog opens only when at least one prize item came back; convert items
            // are passed along when present, otherwise null.
            if (rsp.prize_show_item != null &&
                rsp.prize_show_item.prize_show_item.Count > 0)
            {
                List<ConvertItem> converts = null;
                if (rsp.prize_show_item != null && rsp.prize_show_item.show_convert_items != null)
                {
                    converts = rsp.prize_show_item.show_convert_items;
                }
		        Global.Messenger.Broadcast<string, object>((DgMsgID)DgMsgID.UI_Show, "UE_Common_ItemDialogCtrl", new object[]{rsp.prize_show_item.prize_show_item, converts,"text_Rewards"}); 
            }

            var buypass = "";

            DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_level_buy", ref buypass);

            var buypassfinished = "";

            DataLayer.Instance.languageData.GetLanguageTextValue("key_error_0_describe", ref buypassfinished);


            // The success dialog joins two localized texts and closes with no further action.
            Global.Messenger.Broadcast<string, object>((DgMsgID)DgMsgID.UI_Show, "UE_Common_tipsDialogCtrl", new object[]{TipsDialogType.BigSize,new TipsDialogUIData(buypass+buypassfinished,  
    	    									delegate(){}, null)});


            battlePassData.refreshBattlePassInfo(rsp.player_info.id,rsp.player_info);

            // A null notification is broadcast, so listeners of battle pass info reload from
            // battlePassData.
            Global.Messenger.Broadcast<S2CBattlePassInfoNtf>((DgMsgID)DgMsgID.BattlePass_S2CInfoNtf, null);
            
            (viewer as UGUI_battlePass_buyExp).refreshView();
        }

        /// <summary>
        /// passId and buyLevel come from the view's confirm dialog, which has already checked the
        /// item cost against the bag before this is called.
        /// </summary>
        public void buyLevel(int passId,int buyLevel)
        {
            C2SBattlePassBuyLevelRequest req = new C2SBattlePassBuyLevelRequest();
            req.pass_id = passId;
            req.buy_level = buyLevel;

            RpcNet.stubBattlePassS.BattlePassBuyLevel( RpcNet.Instance.SetCallBack(OnC2SBattlePassBuyLevelResponse) , req);
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        /// <summary>
        /// 模型层针对模块，数据均已本地化，即一套数据适合多种ui类型，模型层获取数据时，ui无需区分
        /// </summary>
        private BattlePassData battlePassData
        {
            get { return ModelLayer.Instance.battlePassData; }
        }


    }
}
