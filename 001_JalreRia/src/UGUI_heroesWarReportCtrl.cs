/*
 * Controls the heroes-war battle report screen and holds the request that fills it.
 * ReqC2SHeroesWarPlayerBattleRecordRequest raises the connect count and sends a record request.
 * The callback lowers the count again and shows any server error as a tip. Otherwise it stores the
 * returned records in heroesWarModel and only then broadcasts UIVIEW_OPEN for this controller, so
 * the view finds the records ready when it shows.
 */
using protocol;

using ProtoBuf;

namespace JalreRia
{
    public class UGUI_heroesWarReportCtrl : UGUIController
    {
        /// <summary>
        /// The instance is looked up through UIManager's layer on each access and is not cached.
        /// </summary>
        public static UGUI_heroesWarReportCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarReportCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();

        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        #region Reg C2SHeroesWarPlayerBattleRecordRequest
        void OnC2SHeroesWarPlayerBattleRecordResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // The count goes down first, on every path, which pairs it with AddConnectCount(false)
            // in the request.
            SubtractConnectCount();
            if (errorStub != null)
            {
                var error = (Error)errorStub;
                // The tip receives error.code as its payload.
                global::Global.Messenger.Broadcast<string, object>(DgMsgID.UIVIEW_OPEN_PARAM, "UGUI_Prompt_TipsCtrl", error.code);
            }
            else
            {
                if (responseStub == null)
                {
                    LSLog.LogError(" C2SHeroesWarPlayerBattleRecordResponse == null");
                }
                else
                {
                    C2SHeroesWarPlayerBattleRecordResponse param = null;
                    // If the cast or SetPlayerBattleRecords throws, the message is logged and the
                    // screen stays closed.
                    try
                    {
                        param = (C2SHeroesWarPlayerBattleRecordResponse)responseStub;
                        GameModel.ModelLayer.Instance.heroesWarModel.SetPlayerBattleRecords(param.records);
                    }
                    catch (System.Exception e)
                    {
                        LSLog.LogError(e.Message);
                        return;
                    }
                    global::Global.Messenger.Broadcast<string>(DgMsgID.UIVIEW_OPEN, "UGUI_heroesWarReportCtrl");
                }


            }
        }

        public void ReqC2SHeroesWarPlayerBattleRecordRequest(int cityID = 0)
        {
            AddConnectCount(false);
            // The request is sent without setting any of its fields.
            C2SHeroesWarPlayerBattleRecordRequest quest = new C2SHeroesWarPlayerBattleRecordRequest();
            // SetCallBack registers OnC2SHeroesWarPlayerBattleRecordResponse as the handler for
            // this call's reply.
            RpcNet.stubHeroesWar.HeroesWarPlayerBattleRecord(RpcNet.Instance.SetCallBack(OnC2SHeroesWarPlayerBattleRecordResponse),
                quest);
        }
        #endregion
    }
}
