/*
 * Controller for the city selection screen that sends city info and city mark requests to the
 * server and refreshes the view when answers arrive. Each request raises the connect count with
 * AddConnectCount(false), and its callback lowers it first, before any error check, so every path
 * keeps the count balanced. A server error is shown through the prompt tip controller with its
 * code. It also listens for the battle-times update message between InitCtrl and Finalized and
 * redraws the times label while the view is visible.
 */
using ProtoBuf;
using protocol;


namespace JalreRia
{
    // 逐鹿2 选城界面
    public class UGUI_heroesWarCitiesCtrl : UGUIController
    {
        public static UGUI_heroesWarCitiesCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarCitiesCtrl>();
            }
        }

        public override void InitCtrl()
        {
            // The listener added here is removed in Finalized, so the two calls must stay paired.
            Global.Messenger.AddListener((DgMsgID)HeroesWarMessageID.UPDATE_CITIES_BATTLE_TIMES, OnUpdateHeroesWarBattleTimes);
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener((DgMsgID)HeroesWarMessageID.UPDATE_CITIES_BATTLE_TIMES, OnUpdateHeroesWarBattleTimes);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        // 更新巡回次数
        private void OnUpdateHeroesWarBattleTimes()
        {
            // Skips the refresh while the view is missing or hidden; ShowBattleTimes reads the
            // model again when the view is next shown with a state.
            if (null != viewer && viewer.IsShow)
            {
                (viewer as UGUI_heroesWarCitiesView).ShowBattleTimes();
            }
        }

        // C2SHeroesWarCityInfoResponse
        private void OnC2SHeroesWarCityInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (null != errorStub)
            {
                protocol.Error ex = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>((DgMsgID)BgCommonMessageID.UGUICTRL_PROMPT_TIP, "UGUI_Prompt_TipsCtrl", ex.code);
                return;
            }

            if (null == responseStub)
            {
                LSLog.LogError(" C2SHeroesWarCityInfoResponse == null");
                return;
            }

            // A failed cast is logged and ends the handler.
            try
            {
                C2SHeroesWarCityInfoResponse data = (C2SHeroesWarCityInfoResponse)responseStub;
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        public void ReqC2SHeroesWarCityInfoRequest()
        {
            AddConnectCount(false);

            C2SHeroesWarCityInfoRequest req = new C2SHeroesWarCityInfoRequest();
            // The response arrives on OnC2SHeroesWarCityInfoResponse through the back server
            // channel.
            RpcNet.stubHeroesWar.HeroesWarCityInfo(RpcNet.Instance.SetCallBack(new net.Controller.MessageCBDelegate(OnC2SHeroesWarCityInfoResponse), ServerType.BACK), req, null);
        }

        // OnC2SGuildMarkHeroesWarCityResponse
        private void OnC2SGuildMarkHeroesWarCityResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (null != errorStub)
            {
                protocol.Error ex = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>((DgMsgID)BgCommonMessageID.UGUICTRL_PROMPT_TIP, "UGUI_Prompt_TipsCtrl", ex.code);
                return;
            }

            if (null == responseStub)
            {
                LSLog.LogError(" C2SGuildMarkHeroesWarCityResponse == null");
                return;
            }

            C2SGuildMarkHeroesWarCityResponse data = null;
            try
            {
                data = (C2SGuildMarkHeroesWarCityResponse)responseStub;
                // The marked list from the server replaces the model's marks before the view
                // redraws from it; if the cast or this call throws, the error is logged and the
                // view is not refreshed.
                GameModel.ModelLayer.Instance.heroesWarModel.SetCityMark(data.marked_cities);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            if (null != viewer && viewer.IsShow)
            {
                (viewer as UGUI_heroesWarCitiesView).SetCityMarked();
            }
          
        }

        // 设置城池标记
        public void ReqC2SGuildMarkHeroesWarCityRequest(int cityid, bool isMark)
        {
            AddConnectCount(false);

            C2SGuildMarkHeroesWarCityRequest req = new C2SGuildMarkHeroesWarCityRequest();
            // isMark false asks the server to clear the mark on cityid.
            req.city_id = cityid;
            req.marked = isMark;
            // The answer goes to OnC2SGuildMarkHeroesWarCityResponse, which updates the model and
            // then the view.
            RpcNet.stubGuild.MarkHeroesWarCity(RpcNet.Instance.SetCallBack(new net.Controller.MessageCBDelegate(OnC2SGuildMarkHeroesWarCityResponse), ServerType.BACK), req, null);
        }
    }
}
