/*
 * Controls a ranking overview screen: it builds a rank request, sends it through the game-server
 * RPC stub with a callback, and stores the reply in the shared rank model before refreshing the
 * attached view. The lifecycle overrides only forward to the base controller. A server error is
 * turned into a tip message and broadcast, and the model and view are left unchanged.
 */
using System;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// 排行榜界面的控制层
    /// </summary>
    public class UGUI_RankingOverviewCtrl : UGUIController
    {
        public static UGUI_RankingOverviewCtrl Instance
        {
            // Resolved through the UI manager's layer on every access, so it reflects whichever
            // controller instance is registered at that moment.
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_RankingOverviewCtrl>(); }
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

        /// <summary>
        /// 发送获取排行榜协议
        /// </summary>
        /// <param name="rankType">排行榜类型</param>
        /// <param name="level">关卡 1是内门 2是外门</param>
        /// <param name="timeNum">0是当天 1是前一天 2是前两天</param>
        public void ReqC2SGetRank2Request(GameModel.EnRankType rankType, int level, int timeNum = 0)
        {
            C2SGetRank2Request request = new C2SGetRank2Request();
            request.rank_type = (int)rankType;

            // For this rank type the request parameter carries a packed day code; every other type
            // sends the level instead.
            if (rankType == GameModel.EnRankType.ET_LASTWEEK_RELIEFSPEED) //至尊巅峰 需要传日期
            {
                if (timeNum == 0) //当天数据
                {
                    DateTime weekMonday = GameData.TimeUtil.ServerNow;
                    // Packs the server date as YYMMDD: two-digit year times 10000, plus month
                    // times 100, plus day.
                    timeNum = weekMonday.Year % 100 * 10000 + weekMonday.Month *100 + weekMonday.Day;
                }
                else if (timeNum == 1) //前一天数据
                {
                    // Subtracting a day before packing lets month and year boundaries roll over
                    // correctly.
                    DateTime weekMonday = GameData.TimeUtil.ServerNow.AddDays(-1);
                    timeNum = weekMonday.Year % 100 * 10000 + weekMonday.Month * 100 + weekMonday.Day;
                }
                else if (timeNum == 2) //前两天数据
                {
                    DateTime weekMonday = GameData.TimeUtil.ServerNow.AddDays(-2);
                    timeNum = weekMonday.Year % 100 * 10000 + weekMonday.Month*100 + weekMonday.Day;
                }

                // A timeNum other than 0, 1 or 2 is sent unchanged as a raw parameter.
                request.param = timeNum;
            }
            else
            {
                request.param = level;
            }

           // Only the first page is ever requested.
           request.page = 1;
         
           RpcNet.stubRankS.GetRank2(RpcNet.Instance.SetCallBack(OnC2SGetRank2Response, ServerType.Game), request, null);
        }

        /// <summary>
        /// 处理获取排行榜协议返回
        /// </summary>
        /// <param name="requestStub">客户端请求协议</param>
        /// <param name="responseStub">服务器响应协议</param>
        /// <param name="errorStub">错误码</param>
        private void OnC2SGetRank2Response(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {
                        
            // On error, only the tip is shown and the model keeps its previous data.
            if (errorStub != null)
            {
                var error = errorStub as Error;
                string ss = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast(DgMsgID.UGUIPromptTip, "UGUI_Prompt_TipsCtrl", (object)ss);
            }
            else
            {
                if (responseStub == null)
                    return;

                C2SGetRank2Response msg = responseStub as C2SGetRank2Response;
                // The model is updated before the view is refreshed, so UpdateView reads the new
                // data.
                GameModel.ModelLayer.Instance.newRankModel.SetBriefRankData(msg.rank_info.rank_item_me, msg.rank_info.rank_items);

                if (viewer != null )
                {
                    (viewer as UGUI_RankingOverview).UpdateView();
                }
            }
        }
    }
}
