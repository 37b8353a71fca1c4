/*
 * Sends the heroes war city network requests and passes their results to the model layer and to
 * UGUI_heroesWarCityView. Most request methods raise the connect count and send a protobuf request
 * through the heroes war RPC stub with a callback. Most callbacks lower the count, show any error
 * code in a tip prompt and cast the response. They then store it in
 * ModelLayer.Instance.heroesWarModel and refresh the view or open another panel. _cityID is set by
 * the rank and clear-CD requests and read later by the battle request and by the rank and clear-CD
 * callbacks.
 */
using Global;
using GameData;
using GameModel;
using protocol;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalreRia
{
    public class UGUI_heroesWarCityCtrl : UGUIController 
    {
        /// <summary>
        /// Callback that runs once the lock check reports the team is not locked.
        /// </summary>
        public delegate void Delegate_BegainBattle();

        /// <summary>
        /// City of the last rank or clear-CD request. The battle request targets this city, and the
        /// rank and clear-CD callbacks act on it.
        /// </summary>
        private int _cityID = 0;
        public Delegate_BegainBattle OnBegainBattle;
        
        /// <summary>
        /// Looked up through UIManager on every access rather than cached.
        /// </summary>
        public static UGUI_heroesWarCityCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarCityCtrl>(); }
        }

        public override void InitCtrl()
        {
            // Each listener added here is removed in Finalized with the same message id and
            // handler.
            Global.Messenger.AddListener<int>(DgMsgID.C_HeroesWarCity_Open, OnOpenCity);
            Global.Messenger.AddListener<int>(DgMsgID.C_HeroesWarCity_ResetMatrix, OnUpdateMatrix);
            Global.Messenger.AddListener(DgMsgID.C_HeroesWarCity_UpdateBattleTimes, OnUpdateHeroesWarBattleTimes);
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener<int>(DgMsgID.C_HeroesWarCity_Open, OnOpenCity);
            Global.Messenger.RemoveListener<int>(DgMsgID.C_HeroesWarCity_ResetMatrix, OnUpdateMatrix);
            Global.Messenger.RemoveListener(DgMsgID.C_HeroesWarCity_UpdateBattleTimes, OnUpdateHeroesWarBattleTimes);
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
        /// Forwards to the view only while it is shown; updates that arrive while hidden are not
        /// applied here.
        /// </summary>
        private void OnUpdateHeroesWarBattleTimes()
        {
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_heroesWarCityView).ShowBattleTimes();
            }
        }

        /// <summary>
        /// fight is passed through unchanged to ShowTeamInfo.
        /// </summary>
        private void OnUpdateMatrix(int fight)
        {
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_heroesWarCityView).ShowTeamInfo(fight);
            }
        }

        /// <summary>
        /// Opening a city always starts with a rank request; the view is shown from that response,
        /// not from here.
        /// </summary>
        public void OnOpenCity(int cityID)
        {
            ReqC2SHeroesWarCityInfoRequest(cityID);
        }

        #region //8436
        private void OnC2SHeroesWarRankGetResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Pairs with the AddConnectCount in ReqC2SHeroesWarCityInfoRequest and runs before any
            // early return, so the count drops on error and on null responses as well.
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SHeroesWarCityInfoResponse == null");
                return;
            }
            C2SHeroesWarRankGetResponse response = null;

            try
            {
                response = (C2SHeroesWarRankGetResponse)responseStub;
                // The rank list, local entry, war info and city infos are all stored before the
                // view is touched. The view, and UGUI_heroesWarCityAwardsView reading RankList[0],
                // therefore see the new data.
                ModelLayer.Instance.heroesWarModel.RankList = response.rank_info.rank_items;
                ModelLayer.Instance.heroesWarModel.LocalRankItemInfo = response.rank_info.rank_item_me;
                ModelLayer.Instance.heroesWarModel.WarInfo = response.heroes_war_info;
                ModelLayer.Instance.heroesWarModel.CityInfos = response.city_info;
            }
            catch (Exception exception)
            {
                LSLog.LogError(exception.Message);
                return;
            }

            // If the city view is already up it is redrawn in place. Otherwise a show-refresh
            // message opens this controller with _cityID as its argument.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_heroesWarCityView).Show(_cityID);
            }
            else
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShowRefresh, "UGUI_heroesWarCityCtrl", _cityID);
            }
        }

        /// <summary>
        /// Sends C2SHeroesWarRankGetRequest for the city. _cityID is recorded before sending so the
        /// callback knows which city to show.
        /// </summary>
        public void ReqC2SHeroesWarCityInfoRequest(int cityID)
        {
            AddConnectCount(false);
            _cityID = cityID;

            //请求
            C2SHeroesWarRankGetRequest args = new C2SHeroesWarRankGetRequest();
            args.cityid = cityID;
            (RpcNet.stubHeroesWar as C2SHeroesWarService).HeroesWarRank(RpcNet.Instance.SetCallBack(OnC2SHeroesWarRankGetResponse), args);
        }

        #endregion

        #region //8435
        private void OnC2SHeroesWarBattleResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SHeroesWarBattleResponse == null");
                return;
            }
            C2SHeroesWarBattleResponse response = null;

            try
            {
                response = (C2SHeroesWarBattleResponse)responseStub;
            }
            catch (Exception exception)
            {
                LSLog.LogError(exception.Message);
                return;
            }

            // Before joining the battle copy, the PVM model is given the hero-war copy id from the
            // data layer, level 1 and the hero-war enter flag. The server address and copy details
            // come from the response instead.
            var pvmData = ModelLayer.Instance.pvmModel;
            sCopyUnit copy = new sCopyUnit();
            DataLayer.Instance.pvmData.GetOfflinePkHeroWarCopyID(out copy.nCopyID,out copy.nGroupID);
            pvmData.m_curCopyId = copy.nCopyID;
            pvmData.level = 1;
            pvmData.m_eCopyFlag = eCopyEnterFlag.ECE_HeroWar;

            // Connection target for the battle server, filled from the nested response fields and
            // sent with C_RequestJionCopy.
            CopyConnect cp = new CopyConnect();
            response = (C2SHeroesWarBattleResponse)responseStub;
            cp.nGroupID = response.response.groupid;
            cp.nCopyID = response.response.copyid;
            cp.strIP = response.response.ipaddr;
            cp.nPort = response.response.port;
            cp.nSceneID = response.response.sceneid;
            cp.nServerID = response.response.battle_server_id;


            // Both players' info goes to SetLoadingPlayerInfo before the join broadcast.
            ModelLayer.Instance.heroesWarModel.SetLoadingPlayerInfo(response.self, response.other);

            var arg = cp;
            Global.Messenger.Broadcast<CopyConnect>(DgMsgID.C_RequestJionCopy, arg);
        }

        /// <summary>
        /// Uses the stored _cityID, not a parameter. The team comes from the model's _Buddy array.
        /// If the array is missing or has an empty slot (0), the city's saved heroes fill it. If
        /// the city has no saved heroes, a tip is shown and nothing is sent.
        /// </summary>
        public void ReqC2SHeroesWarBattleRequest(int _copyid, long user_id, int rank)
        {
            //请求
            C2SHeroesWarBattleRequest args = new C2SHeroesWarBattleRequest();
            args.cityid = _cityID;
            args.copyid = _copyid;
            args.challenge_player_id = user_id;
            args.challenge_player_rank = rank;
            if (ModelLayer.Instance.heroesWarModel._Buddy == null || ModelLayer.Instance.heroesWarModel._Buddy.Contains(0))
            {
                var citytInfo = ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(_cityID);
                if (citytInfo == null)
                {
                    string name = DataLayer.Instance.languageData.GetLanguageText("key_herowar_matrix");
                    Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", name);
                    return;
                }
                // A new team array has three slots. Slots beyond citytInfo.heroes.Count keep their
                // old value, or 0 in a fresh array.
                if (ModelLayer.Instance.heroesWarModel._Buddy == null) ModelLayer.Instance.heroesWarModel._Buddy = new int[3];
                for (int i = 0; i < citytInfo.heroes.Count; i++)
                {
                    ModelLayer.Instance.heroesWarModel._Buddy[i] = citytInfo.heroes[i];
                }
            }

            // Every slot is sent, including any 0 left when the saved team has fewer heroes than
            // slots.
            for (int i = 0; i < ModelLayer.Instance.heroesWarModel._Buddy.Length; i++)
            {
                args.buddies.Add(ModelLayer.Instance.heroesWarModel._Buddy[i]);
            }

            // The connect count is raised only after the team checks, so the early return above
            // leaves it unchanged.
            AddConnectCount(false);
            (RpcNet.stubHeroesWar as C2SHeroesWarService).HeroesWarBattle(RpcNet.Instance.SetCallBack(OnC2SHeroesWarBattleResponse), args);
        }

        #endregion

        #region //清除CD

        private void OnC2SHeroesWarClearCityCdResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SHeroesWarClearCityCdResponse == null");
                return;
            }
            C2SHeroesWarClearCityCdResponse response = null;

            try
            {
                response = (C2SHeroesWarClearCityCdResponse)responseStub;
                // Clears the CD for _cityID, the city set by the matching request. The shown view
                // then recomputes its remaining time.
                ModelLayer.Instance.heroesWarModel.ClearCityCD(_cityID);
            }
            catch (Exception exception)
            {
                LSLog.LogError(exception.Message);
                return;
            }

            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_heroesWarCityView).CalculateLeftTime();
            }
        }

        public void ReqC2SHeroesWarClearCityCdRequest(int cityID)
        {
            AddConnectCount(false);
            _cityID = cityID;

            //请求
            C2SHeroesWarClearCityCdRequest args = new C2SHeroesWarClearCityCdRequest();
            args.city_id = cityID;
            (RpcNet.stubHeroesWar as C2SHeroesWarService).HeroesWarClearCityCD(RpcNet.Instance.SetCallBack(OnC2SHeroesWarClearCityCdResponse), args);
        }

        #endregion

        #region //8438
        private void OnC2SHeroesWarCompareFightResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SHeroesWarCompareFightResponse == null");
                return;
            }
            C2SHeroesWarCompareFightResponse response = null;

            try
            {
                response = (C2SHeroesWarCompareFightResponse)responseStub;
                // The whole response is kept in the model for UGUI_heroesWarTeamMergeCtrl, which
                // opens right after.
                ModelLayer.Instance.heroesWarModel._MergeInfo = response;
            }
            catch (Exception exception)
            {
                LSLog.LogError(exception.Message);
                return;
            }

            Global.Messenger.Broadcast<string>(DgMsgID.C_UGUICtrlOpen, "UGUI_heroesWarTeamMergeCtrl");
        }

        /// <summary>
        /// Fills the team the same way as the battle request, but keyed on the cityid argument.
        /// When that city has no saved heroes it shows the key_herowar_merge tip.
        /// </summary>
        public void ReqC2SHeroesWarCompareFightRequest(int cityid, long userid)
        {
            //请求
            if (ModelLayer.Instance.heroesWarModel._Buddy == null || ModelLayer.Instance.heroesWarModel._Buddy.Contains(0))
            {
                var citytInfo = ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(cityid);
                if (citytInfo == null)
                {
                    string name = DataLayer.Instance.languageData.GetLanguageText("key_herowar_merge");
                    Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", name);
                    return;
                }
                if (ModelLayer.Instance.heroesWarModel._Buddy == null) ModelLayer.Instance.heroesWarModel._Buddy = new int[3];
                for (int i = 0; i < citytInfo.heroes.Count; i++)
                {
                    ModelLayer.Instance.heroesWarModel._Buddy[i] = citytInfo.heroes[i];
                }
            }

            AddConnectCount(false);
            C2SHeroesWarCompareFightRequest args = new C2SHeroesWarCompareFightRequest();
            args.heroes_war_player_id = userid;
            args.city_id = cityid;
            for (int i = 0; i < ModelLayer.Instance.heroesWarModel._Buddy.Length; i++)
            {
                args.buddies.Add(ModelLayer.Instance.heroesWarModel._Buddy[i]);
            }

            (RpcNet.stubHeroesWar as C2SHeroesWarService).HeroesWarCompareFight(RpcNet.Instance.SetCallBack(OnC2SHeroesWarCompareFightResponse), args);
        }

        #endregion

        #region //8432

        private void OnC2SHeroesWarBattleRecordResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SHeroesWarBattleRecordResponse == null");
                return;
            }
            C2SHeroesWarBattleRecordResponse response = null;

            try
            {
                response = (C2SHeroesWarBattleRecordResponse)responseStub;
                // Records are stored before the report panel opens, so the panel can read them
                // from the model.
                ModelLayer.Instance.heroesWarModel.SetBattleRecrods(response.records);
            }
            catch (Exception exception)
            {
                LSLog.LogError(exception.Message);
                return;
            }

            Global.Messenger.Broadcast<string>(DgMsgID.C_UGUICtrlOpen, "UGUI_heroesWarReportCtrl");
        }

        /// <summary>
        /// cityID is 0 when the caller passes none.
        /// </summary>
        public void ReqC2SHeroesWarBattleRecordRequest(int cityID=0)
        {
            AddConnectCount(false);

            C2SHeroesWarBattleRecordRequest args = new C2SHeroesWarBattleRecordRequest();
            args.city_id = cityID;
            (RpcNet.stubHeroesWar as C2SHeroesWarService).HeroesWarBattleRecord(RpcNet.Instance.SetCallBack(OnC2SHeroesWarBattleRecordResponse), args);
        }

        #endregion

        #region //跳过战斗8439

        private void OnC2SHeroesWarIgnoreBattleResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SHeroesWarIgnoreBattleResponse == null");
                return;
            }
            C2SHeroesWarIgnoreBattleResponse response = null;
            C2SHeroesWarIgnoreBattleRequest req = null;
            try
            {
                response = (C2SHeroesWarIgnoreBattleResponse)responseStub;
                // The request is cast back to recover its city id, which is used at the end to
                // reopen the city.
                req = (C2SHeroesWarIgnoreBattleRequest)requestStub;
                ModelLayer.Instance.heroesWarModel.WarInfo = response.heroes_war_info;
                ModelLayer.Instance.heroesWarModel.CityInfos = response.city_info;
                //获得奖励
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.S_HeroesWarNoviceGift, response.profile);
                // The item dialog opens only when there are prize items. Its argument array holds
                // the prize list, the convert list (null when absent) and a text key.
                if (response.prize_show_item != null && response.prize_show_item.prize_show_item.Count > 0)
                {
                    List<ConvertItem> convertList = null;
                    if (response.prize_show_item.show_convert_items != null)
                    {
                        convertList = response.prize_show_item.show_convert_items;
                    }
                    Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item.prize_show_item, convertList, "text_Rewards" });
                }
                // Sends the rank request again for the same city, so the view is redrawn from
                // fresh server data after the skip.
                OnOpenCity(req.city_id);
            }
            catch (Exception exception)
            {
                LSLog.LogError(exception.Message);
                return;
            }
        }

        /// <summary>
        /// Fills the team the same way as ReqC2SHeroesWarCompareFightRequest, including its tip
        /// key. The connect count is raised only once a team is known.
        /// </summary>
        public void ReqC2SHeroesWarIgnoreBattleRequest(int _cityID, int _copyid,long playerid)
        {
            //请求
            if (ModelLayer.Instance.heroesWarModel._Buddy == null || ModelLayer.Instance.heroesWarModel._Buddy.Contains(0))
            {
                var citytInfo = ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(_cityID);
                if (citytInfo == null)
                {
                    string name = DataLayer.Instance.languageData.GetLanguageText("key_herowar_merge");
                    Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", name);
                    return;
                }
                if (ModelLayer.Instance.heroesWarModel._Buddy == null) ModelLayer.Instance.heroesWarModel._Buddy = new int[3];
                for (int i = 0; i < citytInfo.heroes.Count; i++)
                {
                    ModelLayer.Instance.heroesWarModel._Buddy[i] = citytInfo.heroes[i];
                }
            }

            AddConnectCount(false);
            C2SHeroesWarIgnoreBattleRequest args = new C2SHeroesWarIgnoreBattleRequest();
            args.city_id = _cityID;
            args.copyid = _copyid;
            args.heroes_war_player_id = playerid;
            for (int i = 0; i < ModelLayer.Instance.heroesWarModel._Buddy.Length; i++)
            {
                args.buddies.Add(ModelLayer.Instance.heroesWarModel._Buddy[i]);
            }

            (RpcNet.stubHeroesWar as C2SHeroesWarService).HeroesWarIgnoreBattle(RpcNet.Instance.SetCallBack(OnC2SHeroesWarIgnoreBattleResponse), args);
        }

        #endregion

        #region //8440 开启军情主动锁定战队阵容

        private void OnC2SHeroesWarCheckLockResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // This handler has no SubtractConnectCount, and its request never calls
            // AddConnectCount.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SHeroesWarCheckLockResponse == null");
                return;
            }
            C2SHeroesWarCheckLockResponse response = null;

            try
            {
                response = (C2SHeroesWarCheckLockResponse)responseStub;

                // While locked, the callback is not run. It stays stored until the next check
                // request replaces it.
                if (response.locked)
                {
                    string HeroesWarLocked = DataLayer.Instance.languageData.GetLanguageText("key_heroeswar_locked");
                    Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_Prompt_TipsCtrl", HeroesWarLocked);
                    return;
                }
                else
                {
                    // Cleared after running, so a later unlocked response does not run the same
                    // callback again.
                    if(OnBegainBattle != null)
                    {
                        OnBegainBattle();
                        OnBegainBattle = null;
                    }
                }
            }
            catch (Exception exception)
            {
                LSLog.LogError(exception.Message);
                return;
            }
        }

        /// <summary>
        /// Only one pending callback is held; a new check replaces any earlier one that has not yet
        /// run.
        /// </summary>
        public void ReqC2SHeroesWarCheckLockRequest(Delegate_BegainBattle delegateBegin)
        {
            OnBegainBattle = delegateBegin;
            C2SHeroesWarCheckLockRequest args = new C2SHeroesWarCheckLockRequest();
            (RpcNet.stubHeroesWar as C2SHeroesWarService).HeroesWarCheckLock(RpcNet.Instance.SetCallBack(OnC2SHeroesWarCheckLockResponse), args);
        }

        #endregion
    }
}
