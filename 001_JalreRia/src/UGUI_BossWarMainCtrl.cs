/*
 * Drives the boss-war main panel: GetInitData sends one request for the world boss state and one
 * for a page of the boss-war rank list, and each callback passes its result to the viewer cast as
 * UGUI_BossWarMainPanel. Each counted request calls AddConnectCount, and its callback calls
 * SubtractConnectCount before anything else, so the error, null and success branches all release
 * the count. The rank callback rebuilds BossWarRankInfoDic and stores myRank for the panel. Boss
 * info can also arrive as the Messenger BossWarInfo message, which the buy-times callback
 * broadcasts, so the InitCtrl subscriptions must stay in place until Finalized removes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ProtoBuf;
using protocol;
using UEGUI;
using GameData;
using Global;

namespace JalreRia 
{
    public class UGUI_BossWarMainCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
            // These listeners stay active until Finalized removes the same delegates.
            // OnResChallengeBuyTimes also raises BossWarInfo, so a purchase refreshes the boss
            // view through this subscription.
            Messenger.AddListener<WorldBossInfo>(DgMsgID.BossWarInfo, refreshBossInfo);
            Messenger.AddListener(DgMsgID.BossWarFightShow, refreshFightShow);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        /// <summary>
        /// Both requests go out back to back without waiting. Their callbacks can arrive in either
        /// order, and each one updates its own part of the panel.
        /// </summary>
        public void GetInitData()
        {
            ReqWorldBossInfoData();
            ReqWorldBossRankInfoData();
        }
        private void ReqWorldBossRankInfoData()
        {
            // 添加连接数
            AddConnectCount();

            C2SGetRank2Request request = new C2SGetRank2Request();
            request.rank_type = (int)EnumRankType.BossWarTime;

            // The rank parameter is the server's current day packed as an integer: the year modulo
            // 100 times 10000, plus the month times 100, plus the day.
            System.DateTime dt = GameData.TimeUtil.ServerNow;
            int year = (dt.Year) % 100 * 10000 + dt.Month * 100 + dt.Day;
            request.param = year;


            // Only the first page is requested here.
            request.page = 1;

            RpcNet.stubRankS.GetRank2(RpcNet.Instance.SetCallBack(OnGetWorldBossRankInfo), request, null);
        }

        /// <summary>
        /// Keyed by user id. It is cleared and refilled on each rank response whose rank_info and
        /// rank_items are both present.
        /// </summary>
        private Dictionary<long, BossWarRankInfo> BossWarRankInfoDic = new Dictionary<long, BossWarRankInfo>();
        void OnGetWorldBossRankInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Decrementing first means every branch below balances the AddConnectCount made when
            // the request was sent.
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                // The raw err.code goes to the tips controller as the argument, whereas
                // OnC2SGetProfilesResponse converts it with GetErrorString first.
                Messenger.Broadcast<string, System.Object>(DgMsgID.UI_SCENE_CHANGE, "UGUI_Prompt_TipsCtrl", err.code);
            }
            else if (responseStub == null)
            {
                LSLog.LogError("C2SGetRank2Response responseStub==null");
            }
            else
            {
                C2SGetRank2Response response = responseStub as C2SGetRank2Response;
                // If rank_info or rank_items is missing, nothing is cleared and the panel is not
                // refreshed, so the previous list stays on screen.
                if (response.rank_info != null && response.rank_info.rank_items != null)
                {
                    // rank_item_me is stored as it comes, possibly null, and is handed to
                    // refreshRankList along with the list.
                    myRank = response.rank_info.rank_item_me;
                    BossWarRankInfoDic.Clear();
                    foreach (RankItem2 item in response.rank_info.rank_items)
                    {
                        BossWarRankInfo bossWarRankInfo = new BossWarRankInfo();
                        bossWarRankInfo.userId = item.id;
                        bossWarRankInfo.rankNum = item.rank;
                        // score is read as the level, with the cast to int truncating it, and
                        // score1 is read as the damage.
                        bossWarRankInfo.level = (int)item.score;
                        bossWarRankInfo.damageNum = item.score1;
                        // teamList keeps its default whenever extra, worldboss or buddy_ids is
                        // missing.
                        if (item.extra != null)
                        {
                            if (item.extra.worldboss != null && item.extra.worldboss.buddy_ids != null)
                            {
                                bossWarRankInfo.teamList = item.extra.worldboss.buddy_ids;
                            }
                        }
                        // Each loop below scans profile_items for one ID and stops at the first
                        // match, so any field without a matching item keeps its default.
                        // item.profile and its profile_items are used without a null check, so
                        // both must be present.
                        bossWarRankInfo.showInfo = new MasterShowInfo();
                        foreach (var profle_item in item.profile.profile_items)
                        {
                            if (profle_item.ID == 114)//称号
                            {
                                bossWarRankInfo.showInfo.title_id = (int)profle_item.int_value;
                                break;
                            }
                        }
                        foreach (var profle_item in item.profile.profile_items)
                        {
                            if (profle_item.ID == 115)//形象
                            {
                                bossWarRankInfo.showInfo.image = (int)profle_item.int_value;
                                break;
                            }
                        }
                        foreach (var profle_item in item.profile.profile_items)
                        {
                            if (profle_item.ID == 116)//头像框
                            {
                                bossWarRankInfo.showInfo.head_frame = (int)profle_item.int_value;
                                break;
                            }
                        }
                        foreach (var profle_item in item.profile.profile_items)
                        {
                            if (profle_item.ID == 308)//头像
                            {
                                bossWarRankInfo.showInfo.head_icon = (int)profle_item.int_value;
                                break;
                            }
                        }
                        foreach (var profle_item in item.profile.profile_items)
                        {
                            if (profle_item.ID == 102)//昵称
                            {
                                bossWarRankInfo.nickName = profle_item.str_value;
                                break;
                            }
                        }
                        // The item with ID 308 is read a second time to look up role data. The
                        // result of GetItem is dereferenced directly, so that id must exist in
                        // roleData.
                        foreach (var profle_item in item.profile.profile_items)
                        {
                            if (profle_item.ID == 308)//头像
                            {
                                var _roleInfo = GameData.DataLayer.Instance.roleData.GetItem((int)profle_item.int_value);
                                bossWarRankInfo.icon = _roleInfo.m_strIcon;
                                break;
                            }
                        }

                        // If a user id appears twice, the first entry is kept and later ones are
                        // dropped.
                        if (!BossWarRankInfoDic.ContainsKey(bossWarRankInfo.userId))
                        {
                            BossWarRankInfoDic.Add(bossWarRankInfo.userId, bossWarRankInfo);
                        }
                    }

                    // An empty dictionary still produces an empty list, so the panel is refreshed
                    // with no rows. The list follows dictionary enumeration and is not re-sorted
                    // by rankNum here.
                    List<BossWarRankInfo> rankList = new List<BossWarRankInfo>();
                    if (BossWarRankInfoDic.Count > 0)
                    {
                        rankList = BossWarRankInfoDic.Values.ToList();
                    }
                    (viewer as UGUI_BossWarMainPanel).refreshRankList(rankList, myRank);
                }
            }
        }

        private RankItem2 myRank;
        //获取数据
        private void OnC2SGetProfilesResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Unlike the other callbacks, this one converts the error code to display text before
            // broadcasting it.
            if (errorStub != null)
            {
                Error err = errorStub as Error;
                string str = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Messenger.Broadcast<string, System.Object>(DgMsgID.UI_SCENE_CHANGE, "UGUI_Prompt_TipsCtrl", str);
            }
            else if (responseStub == null)
            {
                // A null response is ignored without logging.
                return;
            }
            else
            {
                C2SGetProfilesResponse rsp = responseStub as C2SGetProfilesResponse;
                if (rsp != null && rsp.profiles != null)
                {
                    foreach (PlayerProfile profiles in rsp.profiles)
                    {
                        BossWarRankInfoDic.ContainsKey(profiles.user_id);
                    }
                }

            }
        }

        /// <summary>
        /// Copies every id into user_ids in list order. This request is not counted with
        /// AddConnectCount, and its callback does not subtract.
        /// </summary>
        public void ReqC2SGetProfilesRequest(List<long> list)
        {
            C2SGetProfilesRequest request = new C2SGetProfilesRequest();
            for (int i = 0; i < list.Count; i++)
            {
                request.user_ids.Add(list[i]);
            }

            RpcNet.stubProfileService.GetProfiles(RpcNet.Instance.SetCallBack(OnC2SGetProfilesResponse), request, null);
        }

        /// <summary>
        /// On success this forwards the updated profile as ItemChange and the new WorldBossInfo as
        /// BossWarInfo. This controller's own listener then routes the boss info to
        /// refreshBossInfo.
        /// </summary>
        private void OnResChallengeBuyTimes(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Messenger.Broadcast<string, System.Object>(DgMsgID.UI_SCENE_CHANGE, "UGUI_Prompt_TipsCtrl", err.code);
            }
            else if (responseStub == null)
            {
                LSLog.LogError("C2SChallengeBuyTimesResponse responseStub==null");
            }
            else
            {
                C2SChallengeBuyTimesResponse response = responseStub as C2SChallengeBuyTimesResponse;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.ItemChange, response.profile);
                Messenger.Broadcast<WorldBossInfo>(DgMsgID.BossWarInfo, response.worldboss_info);
            }
        }
        private void ReqWorldBossInfoData()
        {
            // 添加连接数
            AddConnectCount();

            // The request carries no fields. The server returns the current boss state.
            C2SWorldBossInfoRequest request = new C2SWorldBossInfoRequest();

            RpcNet.stubChallenge.WorldBossInfo(RpcNet.Instance.SetCallBack(OnGetWorldBossInfo), request, null);
        }

        void OnGetWorldBossInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {

            SubtractConnectCount();

            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Messenger.Broadcast<string, System.Object>(DgMsgID.UI_SCENE_CHANGE, "UGUI_Prompt_TipsCtrl", err.code);
            }
            else if (responseStub == null)
            {
                LSLog.LogError("C2SWorldBossInfoResponse responseStub==null");
            }
            else
            {
                C2SWorldBossInfoResponse response = responseStub as C2SWorldBossInfoResponse;

                // Takes the same refreshBossInfo path as the Messenger subscription, so both
                // sources update the panel identically.
                refreshBossInfo(response.info);
            }
        }

        private void refreshBossInfo(WorldBossInfo info)
        {
            (viewer as UGUI_BossWarMainPanel).refreshBossInfo(info);
        }
        private void refreshFightShow()
        {
            (viewer as UGUI_BossWarMainPanel).refreshFightShow();
        }

        //购买挑战次数
        public void OnBuyChallengeTimes()
        {
            // Counted here and released in OnResChallengeBuyTimes.
            AddConnectCount();

            C2SChallengeBuyTimesRequest request = new C2SChallengeBuyTimesRequest();
            // The challenge type tells the shared BuyTimes endpoint which challenge the purchase
            // applies to.
            request.challenge_type = (int)EnumChallenageType.BossWar;
            RpcNet.stubChallenge.BuyTimes(RpcNet.Instance.SetCallBack(OnResChallengeBuyTimes), request, null);
        }


        // 每帧调用
        public override void Update()
        {
            base.Update();
          
        }

        public override void Finalized()
        {
            // Removes exactly the delegates added in InitCtrl, before base.Finalized runs, so
            // messages that arrive later no longer reach this controller or its viewer.
            Messenger.RemoveListener<WorldBossInfo>(DgMsgID.BossWarInfo, refreshBossInfo);
            Messenger.RemoveListener(DgMsgID.BossWarFightShow, refreshFightShow);
            base.Finalized();

        }
    }
}
