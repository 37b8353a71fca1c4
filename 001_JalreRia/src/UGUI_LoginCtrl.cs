/*
 * Drives the client's login to the social server and then the batch of data requests that must all
 * answer before the lobby opens. ConnectSocial opens the connection. Its success callback clears
 * the progress bits, refills a queue of request functions and arms a flag that Update turns into
 * either a login check or a direct login. A successful login starts the queue, which Update drains
 * one request per frame, waiting each time for that request's response handler to set its bit in
 * canJump. When isOk and isCheck are both true and every bit is set, GotoLobby hides the login UI
 * and reports game entry to the SDK. OnResProfile pauses that gate for a player with no role until
 * role selection ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using protocol;
using net.Controller;
using ProtoBuf;
using UnityEngine;
using GameModel;
using GameData;
using GFramework;

#pragma warning disable 0108   //屏蔽警告  编译
namespace JalreRia
{
    /// <summary>
    /// Most response handlers below follow one pattern. They set their canJump bit, show the code
    /// of an error stub in the tips prompt, log and return on a null response, and only then cast
    /// the response and hand the data to a model or a broadcast.
    /// </summary>
    public class UGUI_LoginCtrl : UGUIController
    {
        /// <summary>
        /// Each value is both a bit index into canJump and the key of a queue entry. Count equals
        /// 19 and sizes both canJump and the queue's starting capacity, so the lobby gate checks
        /// indexes 0 to 18.
        /// </summary>
        private enum GetInfos
        {
            Profile = 0,            //角色信息
            LoginProtocol,          //登陆协议
            GetLanguageInfo,        //获取语言信息
            GetHotMisc,             //热修改信息
            DaysInfo,               //连续登陆信息
            GetCard,                //充值卡信息
            AdvertisingInfo,        //广告推广信息
            Buddyskilllist,         //好感技能
            MyGuildInfo,            //我的帮派目前信息
            GuildCopyAllInfo,        //帮派副本所有信息
            MyGuildExerciseSkillInfo,  //好感特技
            /// <summary>
            /// The explicit 11 is the same value implicit numbering would give here, so the members
            /// after it keep counting on as 12, 13 and up.
            /// </summary>
            CityNpcInfo = 11,          //城中Npc信息
            TaskInfo,                 //任务列表信息
            SelectTaskInfo,          //当前追踪任务
            CopyAllInfo,            //副本信息
            ScenarioPerform,
            TopMsgContent,            //顶部公告栏
            DailyChallengeInfo,       //新增每日挑战
            CollectionInfo,           //新增招募信息
            Count,
            UpgradeExpertInfo,

        }
        /// <summary>
        /// Together with isCheck this gates the lobby check. ConnectSocial clears it until the
        /// connection succeeds, and GotoLobby and the no-role branch of OnResProfile clear it
        /// again.
        /// </summary>
        private bool isOk = true;
        /// <summary>
        /// Also picks the path after connecting: true sends the login check first, and false goes
        /// straight to the login request.
        /// </summary>
        private bool isCheck = false;
        /// <summary>
        /// Both flags are set by callbacks and read by Update, so the request goes out on the next
        /// frame, and only once for each time a flag is set.
        /// </summary>
        private bool m_bCanCheckLogin = false;      //能够发送开始验证登录
        private bool m_bCanLogin = false;              //能够发送开始登录请求
        private string m_strAccountTemp = "";

        private LoginType m_typeLogin;

        static public string strCode = "";     //注册中生成的唯一验证码

        /// <summary>
        /// One bit per GetInfos value below Count, all false at start. A handler sets its bit when
        /// its reply (or error) arrives, UpdateSendMessages waits on the bit of the request in
        /// flight, and the lobby gate needs every bit set.
        /// </summary>
        private BitArray canJump = new BitArray((int)GetInfos.Count, false);
        /// <summary>
        /// Recomputed from scratch on every lobby check; it only carries the result of the AND
        /// loop.
        /// </summary>
        private bool SendOver = true;
        /// <summary>
        /// Key of the request last sent from the queue, or -1 right after SendMessages so the first
        /// entry goes out without waiting on any bit.
        /// </summary>
        private int m_nCurSendProtol;
        /// <summary>
        /// True while the queue should be drained: SendMessages raises it and UpdateSendMessages
        /// lowers it once the queue is empty.
        /// </summary>
        private bool m_bDoSendReq;
        /// <summary>
        /// Holds the request functions in send order and is refilled by SetAllReqFunc after each
        /// connection.
        /// </summary>
        private Queue<ReqServerContext> m_queReqServerData = new Queue<ReqServerContext>((int)GetInfos.Count);

        public delegate void ReqServerData();

        /// <summary>
        /// Pairs a request function with the GetInfos key whose canJump bit tells the queue that
        /// its reply has arrived.
        /// </summary>
        public struct ReqServerContext
        {
            public ReqServerData call;
            public int nKey;
        }

        /// <summary>
        /// Captured from playdata in InitCtrl. OnResProfile reads role attributes from it and skips
        /// the whole role branch when it is null.
        /// </summary>
        private GameModel.PlayerModel m_playerData;


        /// <summary>
        /// One shared instance sent by both ReqProfile and ReqPlayData, which attach different
        /// callbacks to the same profile call.
        /// </summary>
        private protocol.C2SPlayerProfileRequest request = new protocol.C2SPlayerProfileRequest();

        /// <summary>
        /// Registers this controller's message handlers, each of which Finalized removes again,
        /// then asks the SDK for extra user data.
        /// </summary>
        public override void InitCtrl()
        {
            m_playerData = playdata;
            //消息入口
            Global.Messenger.AddListener(DgMsgID.APP_ConnectSoci_Suc, new Callback(OnConnectSocialSuc));
            Global.Messenger.AddListener(DgMsgID.APP_SELECTBUDDY, OnSelectBuddy);
            Global.Messenger.AddListener(DgMsgID.APP_RESETSENDMES, OnResetSendMes);
            Global.Messenger.AddListener(DgMsgID.MsgLoadingScene, OnSelectRoleOver);
            // Actions queued through this message run the next time Show is called.
            Global.Messenger.AddListener<Action>(DgMsgID.APP_AddToWantShow, AddToLaterShowEvent);
            Global.Messenger.AddListener<SDKAntiData>(DgMsgID.APP_QUERY_AntiAddicted, OnAntiAddictionQuery);


            // Only sends the SDK getRegion command when bIsOverseaOppo is set; otherwise it does
            // nothing.
            GetUserExtentionData();
        }

        /// <summary>
        /// Each removal mirrors an AddListener in InitCtrl with the same id and handler. A listener
        /// added there needs its matching removal here, or it stays registered after this
        /// controller is finalized.
        /// </summary>
        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.APP_ConnectSoci_Suc, OnConnectSocialSuc);
            Global.Messenger.RemoveListener(DgMsgID.APP_SELECTBUDDY, OnSelectBuddy);
            Global.Messenger.RemoveListener(DgMsgID.APP_RESETSENDMES, OnResetSendMes);
            Global.Messenger.RemoveListener(DgMsgID.MsgLoadingScene, OnSelectRoleOver);
            Global.Messenger.RemoveListener<Action>(DgMsgID.APP_AddToWantShow, AddToLaterShowEvent);
            Global.Messenger.RemoveListener<SDKAntiData>(DgMsgID.APP_QUERY_AntiAddicted, OnAntiAddictionQuery);
        }

        #region 发送请求函数

        /// <summary>
        /// Clears the queue first, so calling this after every reconnect never stacks duplicate
        /// entries. The order of the calls below is the send order, starting with Profile at key 0.
        /// GuildCopyAllInfo has no entry because OnResMyGuildInfo starts it, so 18 functions are
        /// queued for 19 bits.
        /// </summary>
        private void SetAllReqFunc()
        {
            m_queReqServerData.Clear();

            SetSingleReqFunc((int)GetInfos.Profile, ReqProfile);
            SetSingleReqFunc((int)GetInfos.LoginProtocol, ReqLoginProtocolData);
            SetSingleReqFunc((int)GetInfos.GetLanguageInfo, ReqGetLanguageInfo);
            SetSingleReqFunc((int)GetInfos.GetHotMisc, ReqGetHotMisc);
            SetSingleReqFunc((int)GetInfos.DaysInfo, GetDaysInfo);
            SetSingleReqFunc((int)GetInfos.GetCard, GetCardInfo);
            SetSingleReqFunc((int)GetInfos.AdvertisingInfo, GetAdvertisingInfo);
            SetSingleReqFunc((int)GetInfos.Buddyskilllist, ReqBuddySkillList);
            SetSingleReqFunc((int)GetInfos.MyGuildInfo, GetMyGuildInfo);
            SetSingleReqFunc((int)GetInfos.MyGuildExerciseSkillInfo, GetMyGuildExerciseSkillInfo);
            SetSingleReqFunc((int)GetInfos.CityNpcInfo, GetCityNPCInfo);
            SetSingleReqFunc((int)GetInfos.TaskInfo, SendGetTaskList);
            SetSingleReqFunc((int)GetInfos.SelectTaskInfo, SendGetCurTrackId);
            SetSingleReqFunc((int)GetInfos.CopyAllInfo, GetCopyAllInfo);
            SetSingleReqFunc((int)GetInfos.ScenarioPerform, GetScenarioPerformInfo);
            SetSingleReqFunc((int)GetInfos.TopMsgContent, GetTopMsgContent);
            SetSingleReqFunc((int)GetInfos.DailyChallengeInfo, ReqC2SChallengeAllInfoRequest);
            SetSingleReqFunc((int)GetInfos.CollectionInfo, ReqC2SCollectionInfoRequest);
        }

        //获得顶部公告栏内容
        public void OnC2SGetTopMessageResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // The bit is set before any check, so an error or an empty reply still lets the queue
            // and the lobby gate move on.
            canJump.Set((int)GetInfos.TopMsgContent, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                // The prompt is opened with the raw error code as its parameter; the code and info
                // are then logged.
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " C2SGetTopMessageResponse " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGetTopMessageResponse == null");
                return;
            }
            C2SGetTopMessageResponse response;
            try
            {
                response = (C2SGetTopMessageResponse)responseStub;
                // With no language items, no top notice is stored and the chat model keeps
                // whatever it already had.
                if (response.language_items == null || response.language_items.Count == 0) return;
                // Builds a pinned chat message stamped with the current client time, assigns it to
                // the chat model as the top notice, then fills its language items from the reply.
                Cht2CChatMessageNtf content = new Cht2CChatMessageNtf();
                content.timestamp = TimeUtil.TimeStamp;
                content.top = true;
                ModelLayer.Instance.uChatModel.TopContent = content;
                content.language_items.AddRange(response.language_items);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

        }

        /// <summary>
        /// Sends the top notice request through the chat stub. The reply arrives in
        /// OnC2SGetTopMessageResponse, which sets the TopMsgContent bit.
        /// </summary>
        private void GetTopMsgContent()
        {
            C2SGetTopMessageRequest request = new C2SGetTopMessageRequest();
            RpcNet.stubChat.GetTopMessage(
               (RpcNet.Instance.SetCallBack(OnC2SGetTopMessageResponse)),
               request);
        }

        //每日挑战
        private void OnC2SChallengeAllInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, so any outcome releases the DailyChallengeInfo step of the queue.
            canJump.Set((int)GetInfos.DailyChallengeInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SChallengeAllInfoResponse: responseStub == null");
                return;
            }

            C2SChallengeAllInfoResponse response = (C2SChallengeAllInfoResponse)responseStub;

            // The whole response goes to the challenge model. This handler has no try block, so a
            // failed cast is not caught here.
            ModelLayer.Instance.challengeModuleData.SetChallengeInfo(response);
        }

        // 每日挑战
        private void ReqC2SChallengeAllInfoRequest()
        {
            C2SChallengeAllInfoRequest request = new C2SChallengeAllInfoRequest();

            RpcNet.stubChallenge.ChallengeInfo(
                (RpcNet.Instance.SetCallBack(OnC2SChallengeAllInfoResponse)),
                request);
        }


        ///////////////////招募///////////////////////////
        private void OnC2SCollectionInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {

            // Set first, like the other queued handlers, so a failed reply does not stall the
            // queue.
            canJump.Set((int)GetInfos.CollectionInfo, true);
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterWuXingLuLevelUpResponse responseStub == null");
                return;
            }

            protocol.C2SCollectionInfoResponse response = null;
            try
            {
                response = (protocol.C2SCollectionInfoResponse)responseStub;

                // The collection model receives the whole response.
                GameModel.ModelLayer.Instance.collectionModel.SetCollectionInfo(response);


            }

            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // Runs only after the cast and SetCollectionInfo both succeed, because the catch block
            // returns before reaching it.
            GameModel.ModelLayer.Instance.friendModuleData.AddFriendPricticeRefuseTimes(0);


        }

        /// <summary>
        /// Queued under CollectionInfo; the reply goes to OnC2SCollectionInfoResponse.
        /// </summary>
        public void ReqC2SCollectionInfoRequest()
        {
            protocol.C2SCollectionInfoRequest request = new protocol.C2SCollectionInfoRequest();
            RpcNet.stubCollectionS.CollectionInfo((RpcNet.Instance.SetCallBack(OnC2SCollectionInfoResponse)), request);
        }
        /// <summary>
        /// Sends a parameter set holding a gid entry to the SDK through its loginWithParam command.
        /// </summary>
        private void ReportGameId()
        {
            SDKLoginExtParam extPar = new SDKLoginExtParam();
            extPar.Add("gid", "<GAME_ID>");

            Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "loginWithParam", extPar.paramDict);
        }


        private void GetAdvertisingInfo()
        {
            protocol.C2SAdvertisementInfoRequest request = new protocol.C2SAdvertisementInfoRequest();
            RpcNet.stubSLBS.AdvertisementInfo((RpcNet.Instance.SetCallBack(OnResAdvertisingInfo)), request);
        }

        private void OnResAdvertisingInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, before the error and null checks, as in the other queued handlers.
            canJump.Set((int)GetInfos.AdvertisingInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError("OnResAdvertisingInfo " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("OnResAdvertisingInfo: responseStub == null");
                return;
            }
            protocol.C2SAdvertisementInfoResponse response = null;
            try
            {
                response = (protocol.C2SAdvertisementInfoResponse)responseStub;
                // Only the infos list of the reply is passed on to the system open model.
                GameModel.ModelLayer.Instance.systemOpenModel.UpdateAdver(response.infos);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Copies key and function into a new struct value and appends it, so each queued pair is
        /// independent of later calls.
        /// </summary>
        private void SetSingleReqFunc(int nKey, ReqServerData callFunc)
        {
            ReqServerContext tempContext;
            tempContext.nKey = nKey;
            tempContext.call = callFunc;
            m_queReqServerData.Enqueue(tempContext);
        }

        #endregion

        /// <summary>
        /// Answers the APP_SELECTBUDDY message by fetching all master items again through
        /// ReqSelectBuddy.
        /// </summary>
        void OnSelectBuddy()
        {
            ReqSelectBuddy();
        }

        void OnResetSendMes()
        {
            ResetSendMes();
        }

        /// <summary>
        /// Clearing the bits before refilling the queue means every queued request is sent again
        /// after each reconnect.
        /// </summary>
        void ResetSendMes()
        {
            ResetSendMessages();
            SetAllReqFunc();
        }

        /// <summary>
        /// Only a failed exit (bInLoginReq false and isLoginErr true) records the login social
        /// error bury point. The view, when one is attached, is told the new in-request state
        /// either way.
        /// </summary>
        void SetLoginReqFlag(bool bInLoginReq, bool isLoginErr = true)
        {
            if (!bInLoginReq && isLoginErr)
                BuryPointManager.Instance().Step("Game_Enter_LoginSocialError");

            if (viewer != null)
                ((UGUI_Login)viewer).SetLoginReqFlag(bInLoginReq);
        }

        /// <summary>
        /// Starts a checked login. isCheck true makes OnConnectSocialSuc ask for login
        /// verification, and isOk false holds the lobby gate until the connection succeeds.
        /// int.Parse throws a FormatException if the stored port is not a number.
        /// </summary>
        public void ConnectSocial(LoginType type)
        {
            m_typeLogin = type;
            isCheck = true;
            isOk = false;
            RpcNet.Instance.Connect(ServerType.PST_SLBS, HttpServer.hCurServer.strHttpIP, int.Parse(HttpServer.hCurServer.strHttpPort), HttpServer.hCurServer.nZoneId);
            BuryPointManager.Instance().Step("Game_Enter_ConnetSocial");
        }

        /// <summary>
        /// Runs on every successful connection. It resets progress and the queue, arms exactly one
        /// of the two login flags for the next Update, then runs the events RpcNet queued for a
        /// reconnection.
        /// </summary>
        void OnConnectSocialSuc()
        {
            LoginLog(string.Format("OnConnectSocial Suc : {0}", isCheck));
            // Marks the network layer as connected for login before any request is armed.
            RpcNet.isLoginConnect = true;
            this.isOk = true;
            ResetSendMes();
            if (isCheck)
                m_bCanCheckLogin = true;
            else
                m_bCanLogin = true;
            RpcNet.Instance.OnReconnectExcuteEventQueue();
        }

        //发送消息
        public override void Update()
        {
            // The order within a frame matters: queued sends first, then the one-shot login check
            // and login flags, then the lobby gate. Flags set by a callback are therefore acted on
            // by the next Update.
            base.Update();
            UpdateSendMessages();
            UpdateCheckLogin();
            UpdateLogin();
            UpdateCheckSendOverGotoLobby();
        }

        /// <summary>
        /// ANDs every canJump bit together. With 19 bits and only CollectionInfo unset, SendOver
        /// ends false and nothing happens. Once all bits are set, GotoLobby clears isOk and isCheck
        /// so this fires only once, and SetLoginReqFlag gets isLoginErr false so no error point is
        /// recorded.
        /// </summary>
        void UpdateCheckSendOverGotoLobby()
        {
            if (isOk && isCheck)
            {
                SendOver = true;
                for (int i = 0; i < canJump.Length; ++i)
                    SendOver = SendOver && canJump.Get(i);
                if (SendOver == true)
                {
                    GotoLobby();
                    SetLoginReqFlag(false, false);
                }
            }
        }

        /// <summary>
        /// Clears the flag before sending, so one connection yields one verification request.
        /// </summary>
        void UpdateCheckLogin()
        {
            if (m_bCanCheckLogin)
            {
                m_bCanCheckLogin = false;
                ReqCheckLogin();
            }
        }

        //验证登录请求
        void ReqCheckLogin()
        {
            LoginLog(string.Format("ReqCheckLogin   uid : {0}  token : {1}", HttpServer.LoginUID, HttpServer.LoginToken));
            // Builds the verification request from the login values held by HttpServer and the
            // TalkingData ids in GameConfig, with can_realname fixed at 0. The reply goes to
            // OnCheckLoginResponse.
            protocol.C2SCheckLoginRequest request = new protocol.C2SCheckLoginRequest();
            request.appkey = GameConfig.strTalkingdataAppID;
            request.tdid = GameConfig.strTDID;
            request.can_realname = 0;
            request.server_id = HttpServer.hCurServer.nZoneId;
            request.channel = HttpServer.LoginChannel;
            request.uid = HttpServer.LoginUID;
            request.token = HttpServer.LoginToken;
            RpcNet.stubSLBS.CheckLogin(
                (RpcNet.Instance.SetCallBack(OnCheckLoginResponse)),
                request);
        }

        //验证登录返回
        void OnCheckLoginResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Every failure (error stub, null reply or non-zero error_code) ends with
            // CloseConnect, and the two cases that carry a code go through HandleErrorCode first.
            // Success is the only way this handler arms the login.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                LSLog.LogError(error.code + " OnCheckLoginResponse " + error.info);
                HandleErrorCode(error.code);
                CloseConnect();
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("OnCheckLoginResponse responseStub = null");
                CloseConnect();
                return;
            }
            C2SCheckLoginResponse response = (C2SCheckLoginResponse)responseStub;
            if (response.error_code != 0)
            {
                HandleErrorCode(response.error_code);
                CloseConnect();
                return;
            }
            // ReqLogin reads this LoginAccount value as the account to send, and the saved token
            // feeds the uid and token login path in UpdateLogin.
            PlayerPrefs.SetString("LoginAccount", response.account.ToString());
            PlayerPrefs.SetString("token", HttpServer.LoginToken);
            // The login request itself goes out on the next Update through UpdateLogin.
            m_bCanLogin = true;
        }

        /// <summary>
        /// Maps a server code to a reaction. The three negative codes and 4923 return the view to
        /// account login and show a prompt. 4920 goes only to the anti-addiction model, -1 shows
        /// the token prompt, and any other code opens the error UI with the raw value. For example,
        /// 4923 shows the text for key_error_4923_describe.
        /// </summary>
        void HandleErrorCode(int value)
        {
            if (value == -500000)
            {
                OnLoginAccount();
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("AccountDel"));
                return;
            }
            if (value == -500001)
            {
                OnLoginAccount();
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("AccountBan"));
                return;
            }
            if (value == -500002)
            {
                OnLoginAccount();
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("DeviceBan"));
                return;
            }
            if (value == 4920)
            {
                AntiAddictionModel.Get().OnServerLoginError(value, "");
                return;
            }
            if (value == 4923)
            {
                OnLoginAccount();
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", DataExtension.GetLanguageStr("key_error_4923_describe"));
                return;
            }
            if (value == -1)
            {
                UIErrorCtrl.Open(PromptData.GetPrompt("Error_Token"));
                return;
            }
            UIErrorCtrl.Open(value);
        }

        /// <summary>
        /// Closes the SLBS connection and clears the login request flag with the default isLoginErr
        /// of true, so the error bury point is recorded.
        /// </summary>
        void CloseConnect()
        {
            RpcNet.Instance.Close(ServerType.PST_SLBS);
            SetLoginReqFlag(false);
        }

        /// <summary>
        /// Switches the view back to account login; with no view attached it does nothing.
        /// </summary>
        void OnLoginAccount()
        {
            if (viewer != null)
                ((UGUI_Login)viewer).LoginAccount();
        }

        /// <summary>
        /// Consumes the login flag set by OnConnectSocialSuc or OnCheckLoginResponse, so one flag
        /// yields one login request.
        /// </summary>
        void UpdateLogin()
        {
            if (m_bCanLogin)
            {
                m_bCanLogin = false;
                LSLog.Log(LSLogTag.LogicLogin, "++ : HttpManager.strPlatForm " + HttpManager.strPlatForm + "  " + GameConfig.bIsUseIxvovelLogin.ToString());
                // The OldServer platform, or a build without bIsUseIxvovelLogin, logs in with the
                // account from GetAccountTwoPart and the stored password. Every other build uses
                // the uid and token saved in PlayerPrefs, and exceptions on that path are only
                // logged.
                if (HttpManager.strPlatForm == "OldServer" || !GameConfig.bIsUseIxvovelLogin)
                    ReqLogin(WorldManager.manHttp.GetAccountTwoPart(), HttpServer.LoginPassWord);
                else
                {
                    try
                    {
                        ReqLogin(PlayerPrefs.GetString("uid"), PlayerPrefs.GetString("token"));
                    }
                    catch (Exception ex)
                    {
                        LSLog.LogException(ex);
                    }
                }
                // Push tags are set up whenever a login request was attempted, whichever path was
                // taken and even if that path threw.
                InitPush();
            }
        }

        //初始化推送
        void InitPush()
        {
            // Push setup runs on every login, using the push list held by the push data model.
            PushData data = ModelLayer.Instance.pushData;
            // On the first run FirstTagSet is missing, so GetInt returns 0. Each tag is then set
            // or removed by its defaultOpen value, and FirstTagSet is stored as 1 so later runs
            // replay each tag's saved state instead.
            if (PlayerPrefs.GetInt("FirstTagSet") == 0)
            {
                foreach (PushInfo item in data._listPush)
                {
                    if (item.defaultOpen)
                        Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "GamePushSetTag", item.tag);
                    else
                        Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "GamePushDelTags", item.tag);
                }
                PlayerPrefs.SetInt("FirstTagSet", 1);
            }
            else
            {
                // Later runs use the native set and delete commands, driven by the per-tag state
                // that GetPushTagState reads.
                foreach (PushInfo item in data._listPush)
                {
                    bool tmp = GetPushTagState(item.tag);
                    if (tmp)
                        Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "GamePushSetTagNative", item.tag);
                    else
                        Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "GamePushDelTagNative", item.tag);
                }
            }
            // The tag made of strPushTagPrefix plus all is set on every run, whatever the
            // individual tags are.
            Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "GamePushSetTag", GameConfig.strPushTagPrefix + "all");
        }

        /// <summary>
        /// Reads pushTag_ plus the tag name, so tag news uses the key pushTag_news. A missing key
        /// reads as 0, so a tag that was never saved counts as off.
        /// </summary>
        public bool GetPushTagState(string tagName)
        {
            string key = "pushTag_" + tagName;
            int state = PlayerPrefs.GetInt(key);
            return state == 1;
        }
        void GetUserExtentionData()
        {
            if (GameConfig.bIsOverseaOppo)
            {
                Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "getRegion", null);
            }
        }
        public void LoginLog(string str)
        {

        }

        //登陆请求
        public void ReqLogin(string strAccount, string strPassword, int gmLogin = 0)
        {
            // Called from UpdateLogin with the chosen credentials; the reply goes to
            // ResLoginSocal.
            LoginLog(string.Format("C2SLoginRequest   strAccount : {0}  strPassword : {1}", strAccount, strPassword));
            protocol.C2SLoginRequest request = new protocol.C2SLoginRequest();
            request.gm_login = gmLogin;
            // Both branches read the LoginAccount preference written by OnCheckLoginResponse, so
            // the account sent does not depend on strAccount.
            if (HttpManager.strPlatForm == "OldServer" || gmLogin == 1)
                request.account = PlayerPrefs.GetString("LoginAccount");
            else
                request.account = PlayerPrefs.GetString("LoginAccount");
            // The account actually sent is kept in m_strAccountTemp.
            m_strAccountTemp = request.account;
            // A null or empty password is sent as the token 1.
            if (string.IsNullOrEmpty(strPassword))
                request.token = "1";
            else
                request.token = strPassword;

            request.device_model = SystemInfo.deviceModel;
            request.operating_system = SystemInfo.operatingSystem;
            request.network_type = (int)GameUtils.curNetworkType;
            request.version = GameConfig.localShowVersion;
            request.device_id = SystemInfo.deviceUniqueIdentifier;
            request.signature = GameUtil.GetSignMD5();
            request.channel = GameConfig.channelId;
            request.device_lang = Application.systemLanguage.ToString();
            // nLan must be a valid index into arrLan, or this throws before the request is sent.
            request.game_lang = RegionCode.arrLan[RegionCode.nLan].ToString();

            Dictionary<string, MobileSocScores.ScoreMap> model = null;
            // model starts null and is passed by ref, so GetCPUName may fill it; only the returned
            // name is sent.
            request.cpu_model = (QualityLevelCheck.Instance.GetCPUName(ref model)).ToString();
            request.gpu_model = SystemInfo.graphicsDeviceName;
            request.device_level = QualityLevelCheck.Instance.GetQualityLevel();
            request.quality_plane = QualityLevelCheck.Instance.GetQualityPlane();
            // The float quality score is rounded to the nearest integer, so 73.6 is sent as 74.
            request.quality_score = (int)(Mathf.RoundToInt(QualityLevelCheck.Instance.GetQualityScore()));
            request.quality_level = GraphicsQualityConfig.GetQualityScheme();
            request.user_type = HttpServer.UserType;
            // The package bits field is always sent as 64bit.
            string bits = "64bit";
            request.package_bits = bits;
            request.mobile_brand = SystemUtils.GetDeviceBrand();
            Resolution resolution = Screen.currentResolution;
            request.device_resolution = resolution.ToString();
            // The remaining fields describe the device, graphics quality and client build; the
            // reply is handled by ResLoginSocal.
            RpcNet.stubSLBS.Login(
                (RpcNet.Instance.SetCallBack(ResLoginSocal)),
                request);
            // This bury point marks that the login request was sent, not that it succeeded.
            BuryPointManager.Instance().Step("Game_Enter_LoginSocial");
        }

        /// <summary>
        /// Fills an SDK user record from the current server and login state, then sends three SDK
        /// events: a yidun_SetInfo custom event, the todayHead_login user id and an af_login
        /// tracking event.
        /// </summary>
        private void SDKLogin(string player_id)
        {
            SDKUserParam sdkUp = new SDKUserParam();
            // On the OldServer platform the user id is Older_ followed by zone and login name, so
            // zone 3 and name abc give Older_3_abc. Other platforms use FinalUID and the saved
            // LoginAccount.
            if (HttpManager.strPlatForm == "OldServer")
            {
                sdkUp.strUserID = string.Format("Older_{0}_{1}",
                    HttpServer.hCurServer.nZoneId, HttpServer.LoginName);
                sdkUp.strUserAccount = HttpServer.LoginName;
            }
            else
            {
                sdkUp.strUserID = ConfigData.FinalUID;
                sdkUp.strUserAccount = PlayerPrefs.GetString("LoginAccount");
            }
            sdkUp.strServer = HttpServer.hCurServer.strDes;
            sdkUp.strPackageVersion = GameConfig.packageShowVersion;
            sdkUp.strUpdateVersion = GameConfig.localShowVersion;
            sdkUp.strPlayerID = player_id;
            sdkUp.strTransHost = GameHotMiscManager.Instance().GetHotMiscStringValue(GameHotMiscType.TRANS_HOST);
            sdkUp.strTransPort = GameHotMiscManager.Instance().GetHotMiscStringValue(GameHotMiscType.TRANS_PORT);

            // TransPort is inserted without quotes, so it appears in the JSON as a number. With
            // host h and port 9000, the end of the text reads "TransHost":"h","TransPort":9000}.
            string gameJson = "{\"GameVersion\":\"" + sdkUp.strPackageVersion +
                              "\",\"AssetVersion\":\"" + sdkUp.strUpdateVersion +
                              "\",\"TransHost\":\"" + sdkUp.strTransHost +
                              "\",\"TransPort\":" + sdkUp.strTransPort + "}";

            Dictionary<string, string> dct = new Dictionary<string, string>();
            dct.Add("eventType", "yidun_SetInfo");
            // Each field that is null is sent as the text null.
            dct.Add("roleId", sdkUp.strPlayerID ?? "null");
            dct.Add("roleName", sdkUp.strUserID ?? "null");
            dct.Add("roleAccount", sdkUp.strUserAccount ?? "null");
            dct.Add("roleServer", sdkUp.strServer ?? "null");
            dct.Add("gameJson", gameJson ?? "null");

            Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "onCustomEvent", dct);

            Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "todayHead_login", sdkUp.strUserID);

            Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "OnOverseaTrackingEvent", new BannerEventBase("af_login"));
        }

        /// <summary>
        /// Handles the login reply. On success it records the player id, starts the request queue,
        /// reports to the SDK, sets the server clock offset and requests play data directly.
        /// </summary>
        private void ResLoginSocal(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                
                // Error code 252 outside the login state raises AppPlayRoleLoginErr instead of the
                // prompt.
                if (error.code == 252 && !WorldManager.Instance().IsInLogin()) // 角色正在游戏中
                    Global.Messenger.Broadcast(DgMsgID.AppPlayRoleLoginErr);
                else
                    Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);

                // Every error closes the connection and passes code and info to the anti-addiction
                // model.
                CloseConnect();
                AntiAddictionModel.Get().OnServerLoginError(error.code, error.info);

                LSLog.LogError(string.Format("ResLoginSocal   ErrorCode : {0} ", error.code));
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SLoginResponse responseStub==null");
                CloseConnect();
                return;
            }
            protocol.C2SLoginResponse response = responseStub as C2SLoginResponse;

            // The player id goes to both the bury point manager and the player model before any
            // later step reads it.
            BuryPointManager.Instance().strPlayerId = response.player_id.ToString();
            ModelLayer.Instance.playerModel.SetLoginPlayerId(response.player_id);

            BuryPointManager.Instance().Step("Game_Enter_LoginSocialSucc");

            Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "setUserId", response.player_id.ToString());
            BuryPointManager.Instance().MakeCommonEventData();

            // Only arms the queue; the first queued request goes out on the next Update.
            SendMessages();
            BuryPointManager.Instance().Step("Game_Enter_ReqProtocol");
            SDKLogin(response.player_id.ToString());

            // isCheck false means the direct login path, where listeners are asked to request
            // protocol data.
            if (!isCheck)
                Global.Messenger.Broadcast(DgMsgID.AppPlayReqProtocolData);

            try
            {
                // The offset is server time minus client time: server 1000 and client 990 give 10.
                TimeUtil.ServerDeltaTimeStamp = response.timestamp - TimeUtil.ClientTimeStamp;
                TimeUtil.OpenServerTimeStamp = response.open_server_timestamp;

                HttpManager.SetServerID(response.server_id);

                //世界地图进入场景
                ModelLayer.Instance.worldMapModel.IsLogin = true;
                // The profile is requested here with OnResPlayData, and again by the queue's
                // Profile entry with OnResProfile.
                ReqPlayData();
                AntiAddictionModel.Get().OnC2SLoginResponse(response);
                // Reads bGuest from PlayerPrefs into Config.
                Config.bGuest = PlayerPrefs.GetInt("bGuest");
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                // A failure in this block clears the login flag with the error bury point, but the
                // connection stays open.
                SetLoginReqFlag(false);
            }
        }

        private void ReqGetHotMisc()
        {
            protocol.C2SHotMiscRequest request = new protocol.C2SHotMiscRequest();
            RpcNet.stubCommonS.HotMisc(
               (RpcNet.Instance.SetCallBack(OnResHotMiscInfo)),
               request);
        }

        private void OnResHotMiscInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, so the queue moves past GetHotMisc whatever the reply holds.
            canJump.Set((int)GetInfos.GetHotMisc, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SHotMiscResponse responseStub == null");
                return;
            }
            protocol.C2SHotMiscResponse response = null;
            try
            {
                response = (protocol.C2SHotMiscResponse)responseStub;
                if (response != null)
                {
                    // The hot misc values go to GameHotMiscManager, which SDKLogin later reads
                    // TRANS_HOST and TRANS_PORT from.
                    GameHotMiscManager.Instance().RefreshHotMisctInfo(response.hot_misc_vals);

                }
                else
                {
                    Debug.LogError("C2SHotMiscResponse responseStub == null");
                }
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        //获取语言信息
        public void ReqGetLanguageInfo()
        {
            protocol.C2SPlayerClientLanguageRequest request = new protocol.C2SPlayerClientLanguageRequest();
            // Sends the current language index taken from RegionCode.nLan.
            request.language_id = RegionCode.nLan;
            RpcNet.stubPlayerS.ClientLanguage(
               (RpcNet.Instance.SetCallBack(OnResGetLanguageInfo)),
               request);
        }

        private void OnResGetLanguageInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, so any outcome releases this queue step.
            canJump.Set((int)GetInfos.GetLanguageInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerClientLanguageResponse responseStub==null");
                return;
            }
            try
            {
                canJump.Set((int)GetInfos.GetLanguageInfo, true);
                C2SPlayerClientLanguageResponse response = (C2SPlayerClientLanguageResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        #region 帮派
        //请求帮派信息
        private void GetMyGuildInfo()
        {
            // Sends two requests at once. The guild info handler sets the MyGuildInfo bit; the
            // member list handler sets none, so the queue waits only on the first.
            protocol.C2SGuildGuildInfoRequest request = new protocol.C2SGuildGuildInfoRequest();
            RpcNet.stubGuild.GuildInfo(
               (RpcNet.Instance.SetCallBack(OnResMyGuildInfo)),
               request);

            // Member list reply goes to OnResMyGuildMemberInfo.
            C2SGuildMemberListRequest guildListRequest = new C2SGuildMemberListRequest();
            RpcNet.stubGuild.MemberList(
               (RpcNet.Instance.SetCallBack(OnResMyGuildMemberInfo)),
               guildListRequest);
        }

        private void OnResMyGuildMemberInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildMemberListResponse == null");
                return;
            }
            C2SGuildMemberListResponse response = null;
            try
            {
                response = (C2SGuildMemberListResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
            // Broadcasts the member list only after the cast has succeeded.
            Global.Messenger.Broadcast(DgMsgID.GuildMemberList, response.member_list);
        }

        //获取自己帮派信息
        void OnResMyGuildInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Every path through this handler calls GetGuildCopyAllInfoAfterGetMyGuildInfo. The
            // error and null paths call it before returning, and the cast path calls it from
            // finally, even when the catch returns. The GuildCopyAllInfo bit therefore always gets
            // a chance to be set.
            canJump.Set((int)GetInfos.MyGuildInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                GetGuildCopyAllInfoAfterGetMyGuildInfo();               
                return;
            }
            if (responseStub == null)
            {
                GetGuildCopyAllInfoAfterGetMyGuildInfo();                   
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SGuildGuildInfoResponse response = null;
            try
            {
                response = (C2SGuildGuildInfoResponse)responseStub;
                // The guild info and the player's own title go out first, then quit times and the
                // last quit timestamp.
                Global.Messenger.Broadcast(DgMsgID.GuildMyGuildInfo, response.info, response.self_title);

                Global.Messenger.Broadcast(DgMsgID.GuildInfoSelf, response.quit_times, response.last_quit_timestamp);

                // Without a guild, the player's own guild applications are fetched. Both branches
                // try to preload the atlas of guild icon index 1 when a world manager exists.
                if (!GameModel.GuildMyModelData.bHasGuild)
                {
                    GetMyApplyGuildList();
                    if(WorldManager.Instance()!=null)
                    {
                        GameData.GuildIcon iconInfo = DataLayer.Instance.guildTplData.GetGuildIconByIndex(1);
                        if (iconInfo != null)
                        {
                            GameGuiManager.Instance().TryPreLodUiAtlas(iconInfo.sAtlas);
                        }
                    }
                }
                else
                {
                    GameModel.GuildMyModelData myGuildModel = ModelLayer.Instance.guildMyModel;
                    // With a guild, the audit list is fetched only when the guild model exists and
                    // allows it.
                    if (myGuildModel != null && myGuildModel.CanGetHandleInfo())
                    {
                        GetMyGuildHandleList();
                    }

                    if (WorldManager.Instance() != null)
                    {
                        GuildTemplateData guildTP = DataLayer.Instance.guildTplData;
                        if (guildTP != null)
                        {
                            GameData.GuildIcon iconInfo = guildTP.GetGuildIconByIndex(1);
                            if (iconInfo!=null)
                                GameGuiManager.Instance().TryPreLodUiAtlas(iconInfo.sAtlas);
                        }
                    }
                    // The guild room is entered with the channel and both passports taken from
                    // this reply.
                    UGUI_guildMainCtrl.Instance.ReqEnterRoom(GameModel.eServerChannel.Guild,
                        response.channel, response.passport, response.passport_ex);
                }
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }finally
            {
                GetGuildCopyAllInfoAfterGetMyGuildInfo();
            }
        }

        //获取自己帮派信息
        void GetMyGuildChallenge()
        {
            // Returns at once unless system 1530 is open; the reply goes to
            // OnResGuildChallengeInfo.
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(1530)) return;
            C2SGuildChallengeInfoRequest request = new C2SGuildChallengeInfoRequest();

            RpcNet.stubGuild.GuildChallengeInfo(
                (RpcNet.Instance.SetCallBack(OnResGuildChallengeInfo)),
                request);
        }

        public void OnResGuildChallengeInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Called before any check, so it runs once per reply, whatever the outcome.
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + "  OnResGuildChallengeInfo  " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("OnResGuildChallengeInfo responseStub == null");
                return;
            }
            C2SGuildChallengeInfoResponse response = null;
            try
            {
                response = (C2SGuildChallengeInfoResponse)responseStub;
                // The whole response is broadcast as GuildChallengeInfo.
                Global.Messenger.Broadcast(DgMsgID.GuildChallengeInfo, response);

            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }


        void GetMyGuildHandleList()
        {
            // Requested only for a guild member whose guild model allows it; the reply is
            // broadcast as GuildHandleList.
            C2SGuildAuditListRequest request = new C2SGuildAuditListRequest();
            RpcNet.stubGuild.AuditList(
               (RpcNet.Instance.SetCallBack(OnResMyGuildHandleList)),
               request);

        }

        void OnResMyGuildHandleList(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResMyGuildHandleList " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SGuildAuditListResponse response = null;
            try
            {
                response = (C2SGuildAuditListResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.GuildHandleList, response.audit_list);

            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion

        void GetGuildCopyAllInfoAfterGetMyGuildInfo()
        {
            // Skips the request once the GuildCopyAllInfo bit is set, so a repeated guild info
            // reply does not fetch the copy data again.
            if (canJump.Get((int)GetInfos.GuildCopyAllInfo))
                return;
            GetGuildCopyAllInfo();
        }
        #region 帮派副本所有信息
        /// <summary>
        /// 发起请求帮派副本信息
        /// </summary>
        void GetGuildCopyAllInfo()
        {
            // The request is sent only when system 1505 is open, pvm data is loaded, the player
            // has a guild and the pvm model has no guild server data yet.
            if (sysOpenModel.IsSystemOpen(1505))
            {
                 if (DataLayer.Instance.pvmData != null &&  GuildMyModelData.bHasGuild && !ModelLayer.Instance.pvmModel.IsInitGuildDataServerOK())
                {
                    protocol.C2SGuildCopyAllInfoRequest request = new protocol.C2SGuildCopyAllInfoRequest();
                    RpcNet.stubGuild.CopyAllInfo(
                       (RpcNet.Instance.SetCallBack(OnResGuildCopyAllInfo)),
                       request);
                }
                else
                {
                    // In every other case the bit is set right away, so the lobby gate does not
                    // wait for a reply that will never come.
                    canJump.Set((int)GetInfos.GuildCopyAllInfo, true);
                }
            }else
            {
                canJump.Set((int)GetInfos.GuildCopyAllInfo, true);
            }
        }

        /// <summary>
        /// 接收帮派副本信息
        /// </summary>

        public void OnResGuildCopyAllInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, releasing the lobby gate for this key on any outcome.
            canJump.Set((int)GetInfos.GuildCopyAllInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResGuildCopyAllInfo " + error.info);

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SGuildCopyAllInfoResponse response = null;
            try
            {
                response = (C2SGuildCopyAllInfoResponse)responseStub;
                // The whole response is broadcast as GuildCopyAllInfo.
                Global.Messenger.Broadcast(DgMsgID.GuildCopyAllInfo, response);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion
        /// <summary>
        /// Sends nothing: it marks its key done at once, so the queue passes it on the next frame
        /// and the lobby gate counts it complete.
        /// </summary>
        void GetCardInfo()
        {
            canJump.Set((int)GetInfos.GetCard, true);
        }

        #region 特技
        /// <summary>
        /// 发起请求自己特技
        /// </summary>
        public void GetMyGuildExerciseSkillInfo()
        {
            // Queued under MyGuildExerciseSkillInfo; the reply goes to
            // OnResGetMyGuildExerciseSkillInfo.
            protocol.C2SGuildExerciseSkillInfoRequest request = new protocol.C2SGuildExerciseSkillInfoRequest();
            RpcNet.stubGuild.ExerciseSkillInfo(
               (RpcNet.Instance.SetCallBack(OnResGetMyGuildExerciseSkillInfo)),
               request);
        }
        /// <summary>
        /// 返回自己特技
        /// </summary>
        void OnResGetMyGuildExerciseSkillInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, as in the other queued handlers.
            canJump.Set((int)GetInfos.MyGuildExerciseSkillInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResGetMyGuildExerciseSkillInfo " + error.info);

                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SGuildExerciseSkillInfoResponse response = null;
            try
            {
                response = (C2SGuildExerciseSkillInfoResponse)responseStub;
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
            // Runs after the try block, only when the cast succeeded. It updates both listeners
            // and the master model with the same info.
            Global.Messenger.Broadcast(DgMsgID.GuildExerciseSkillInfo, response.info);
            playdata.m_MasterModel.UpdateExerciseSkillInfo(response.info);
        }
        #endregion
        #region 城中Npc信息
        /// <summary>
        /// 发起请求城中Npc信息
        /// </summary>
        public void GetCityNPCInfo()
        {
            // Queued under CityNpcInfo; the reply goes to OnResCityNPCInfo.
            C2SGetNpcListRequest request = new C2SGetNpcListRequest();           
                        RpcNet.stubNpc.GetNpcList(
               (RpcNet.Instance.SetCallBack(OnResCityNPCInfo)),
               request);
        }
        /// <summary>
        /// 返回城中NPC信息
        /// </summary>
        void OnResCityNPCInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, so the queue moves on whatever the outcome.
            canJump.Set((int)GetInfos.CityNpcInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResCityNPCInfo " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SGetNpcListResponse response = null;
            try
            {
                response = (C2SGetNpcListResponse)responseStub;
                // The NPC list from the reply is passed to the city scene model through
                // UpdateAllNpcInfo.
                ModelLayer.Instance.citySceneModel.UpdateAllNpcInfo(response.npc_list);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion

        #region 发送获取任务列表
        /// <summary>
        /// 发起请求任务列表信息
        /// </summary>
        void SendGetTaskList()
        {
            // Sends nothing and marks TaskInfo done at once, so the queue moves straight past it.
            canJump.Set((int)GetInfos.TaskInfo, true);
        }

        #endregion

        #region 发送获取任务追踪
        /// <summary>
        /// 发起请求任务追踪信息
        /// </summary>
        void SendGetCurTrackId()
        {
            // Sends nothing and marks SelectTaskInfo done at once, so the queue moves straight
            // past it.
            canJump.Set((int)GetInfos.SelectTaskInfo, true);
        }
        #endregion

        #region 副本信息
        /// <summary>
        /// 发起请求副本信息
        /// </summary>
        void GetCopyAllInfo()
        {
            // Queued under CopyAllInfo; the reply goes to OnResCopyInfo.
            C2SCopyAllInfoRequest request = new C2SCopyAllInfoRequest();
            RpcNet.stubCopyS.CopyAllInfo(
               (RpcNet.Instance.SetCallBack(OnResCopyInfo)),
               request);
        }

        /// <summary>
        /// 接收副本信息
        /// </summary>

        public void OnResCopyInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, so a failed copy info reply still releases the queue and the lobby
            // gate.
            canJump.Set((int)GetInfos.CopyAllInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResCopyInfo " + error.info);

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SCopyAllInfoResponse response = null;
            try
            {
                response = (C2SCopyAllInfoResponse)responseStub;
            // Only the copyallinfo part of the reply is broadcast.
            Global.Messenger.Broadcast(DgMsgID.CopyAllInfo, response.copyallinfo);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion

        #region 剧情演出
        ///获取剧情演出信息
        void GetScenarioPerformInfo()
        {
            // Queued under ScenarioPerform; the reply goes to OnResScenarioPerform.
            C2SGetScenarioPerformRequest request = new C2SGetScenarioPerformRequest();
            RpcNet.stubNpc.GetScenarioPerformInfo(
               (RpcNet.Instance.SetCallBack(OnResScenarioPerform)),
               request);
        }

        /// <summary>
        /// 接收剧情演出信息
        /// </summary>

        public void OnResScenarioPerform(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Same bit-first pattern as the other queued handlers; the performance list goes to
            // performModel.
            canJump.Set((int)GetInfos.ScenarioPerform, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResCopyInfo " + error.info);

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SGetScenarioPerformResponse response = null;
            try
            {
                response = (C2SGetScenarioPerformResponse)responseStub;
                ModelLayer.Instance.performModel.UpdateScenarioPerform(response.list);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion
        /// <summary>
        /// Asks the master stub for upgrade expert info; ResUpgradeExpertInfo passes it to the
        /// master model.
        /// </summary>
        void GetUpgradeExpertInfo()
        {
            C2SUpgradeExpertInfoRequest req = new C2SUpgradeExpertInfoRequest();
            RpcNet.stubMasterS.UpgradeExpert((RpcNet.Instance.SetCallBack(ResUpgradeExpertInfo)), req);
        }

        void ResUpgradeExpertInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            canJump.Set((int)GetInfos.UpgradeExpertInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " ResUpgradeExpertInfo " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SUpgradeExpertInfoResponse response = null;
            try
            {
                response = (C2SUpgradeExpertInfoResponse)responseStub;
                // The upgrade expert info goes to the master model of the player; exceptions are
                // logged with their full details.
                playdata.m_MasterModel.UpdateUpgradeInfo(response.upgrade_expert_info);
            }
            catch (System.Exception ex)
            {
                LSLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Called from OnResProfile once the profile reply has been accepted.
        /// </summary>
        void GetGuideSettingInfo()
        {
            C2SGuideSettingsInfoRequest request = new C2SGuideSettingsInfoRequest();
            RpcNet.stubGuideS.SettingsInfo(
               (RpcNet.Instance.SetCallBack(OnResSettingsInfo)),
               request);
        }

        void OnResSettingsInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            C2SGuideSettingsInfoResponse response = null;
            try
            {
                response = (C2SGuideSettingsInfoResponse)responseStub;
                // A null info list applies no settings.
                if (response.info != null)
                {
                    for (int i = 0, i_max = response.info.Count; i < i_max; ++i)
                    {
                        // Each entry's id is cast to GuideSetting and applied together with its
                        // value.
                        GameSetManager.Instance().DoGuideSettingFunc((GuideSetting)response.info[i].id, response.info[i].value);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Sends nothing and marks Buddyskilllist done at once, so the queue passes it on the next
        /// frame.
        /// </summary>
        public void ReqBuddySkillList()
        {
            canJump.Set((int)GetInfos.Buddyskilllist, true);
        }

        private void OnResBuddySkillList(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResBuddySkillList " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddySkillListResponse responseStub==null");
                return;
            }
            try
            {
                // Sets the same Buddyskilllist bit as ReqBuddySkillList, and here only once the
                // error and null checks have passed.
                canJump.Set((int)GetInfos.Buddyskilllist, true);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        //发送消息
        void UpdateSendMessages()
        {
            // Sends at most one queued request per frame, and only while draining is on.
            if (m_bDoSendReq == false)
                return;
            // An empty queue ends draining; the lobby gate still waits for any replies that are
            // outstanding.
            if (m_queReqServerData.Count == 0)
            {
                m_bDoSendReq = false;
                return;
            }

            // With nothing in flight the next entry is dequeued and called at once. An entry whose
            // bit is already set is dropped without a call, and the key stays -1 so the next frame
            // dequeues again.
            if (m_nCurSendProtol == -1)
            {
                ReqServerContext context = m_queReqServerData.Dequeue();
                if (canJump.Get(context.nKey) == false)
                {
                    m_nCurSendProtol = context.nKey;
                    context.call();
                }
            }
            else
            {
                // Otherwise the queue waits until the current key's bit is set. For example, after
                // Profile (0) is sent, frames pass until OnResProfile sets bit 0, then
                // LoginProtocol (1) is dequeued and sent.
                if (canJump.Get(m_nCurSendProtol) == true)
                {
                    ReqServerContext context = m_queReqServerData.Dequeue();
                    if (canJump.Get(context.nKey) == false)
                    {
                        m_nCurSendProtol = context.nKey;
                        context.call();
                    }
                }
            }
        }

        //发送需要在地图之前的协议
        void SendMessages()
        {
            // Starts draining only when entries exist, and resets the current key to -1 so the
            // first entry goes out without waiting.
            if (m_queReqServerData.Count > 0)
            {
                m_bDoSendReq = true;
                m_nCurSendProtol = -1;
            }

            // The queue is already armed above, so returning here for China and Taiwan only skips
            // the store product query.
            if (RegionCode.nNation == (int)Nation.China || RegionCode.nNation == (int)Nation.Taiwan)
            {
                return;
            }

            // Without VIP data or a cost list there is nothing to query, so the method stops after
            // a log entry.
            if (VIPData == null)
            {
                LSLog.Log(LSLogTag.LogicLogin, "vipdata == null");
                return;
            }
            List<VIPPayDataInfo> tempList = VIPData.GetAllCostList();
            if (tempList == null)
            {
                LSLog.Log(LSLogTag.LogicLogin, "tempList == null");
                return;
            }

            // The global Huawei platform gets a single pipe-joined list of pay ids and skips the
            // Google query below.
            if (GameConfig.nation == eNation.Global && GameConfig.strGameSDKConfigPlatForm == "android2_osea_huawei")
            {
                string strProductIdSet = string.Empty;
                
                // Adds a pipe after every id but the last, so ids 101, 102 and 103 give
                // 101|102|103.
                for (int n = 0; n < tempList.Count; n++)
                {
                    strProductIdSet += tempList[n].m_nPayID.ToString();
                    //不等于最后一个并且这个id不为空
                    if (n >= 0 && n < tempList.Count - 1)
                        strProductIdSet += "|";
                }

                Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "getProductDetails", strProductIdSet);

                return;
            }

            // Overseas Oppo builds query nothing; other builds query only when the SDK reports
            // getSkuDetails support.
            if (!GameConfig.bIsOverseaOppo)
            {
                if (SDKBridge.IsGameIAPSupport("getSkuDetails"))
                {
                    // Each non-empty Google product id is used as both key and value.
                    // Dictionary.Add throws ArgumentException if the same id appears twice in the
                    // list.
                    Dictionary<string, string> skuDetailsParam = new Dictionary<string, string>();
                    // 设置道具场需要查询的商品ID字符串
                    for (int n = 0; n < tempList.Count; n++)
                    {
                        if (tempList[n] != null)
                        {
                            if (string.IsNullOrEmpty(tempList[n].m_nStrGooglePayProductID) == false)
                                skuDetailsParam.Add(tempList[n].m_nStrGooglePayProductID, tempList[n].m_nStrGooglePayProductID);
                        }
                    }
                    Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "getSkuDetails", skuDetailsParam);
                }
                else
                    LSLog.Log(LSLogTag.LogicLogin, "GameIAP is not supprote getSkuDetails");
            }
        }

        #region 自己军团申请列表
        //发送自己军团申请列表
        void GetMyApplyGuildList()
        {
            // Called only for a player without a guild; the reply goes to OnResMyApplyGuildList.
            protocol.C2SGuildApplyListRequest request = new protocol.C2SGuildApplyListRequest();
            RpcNet.stubGuild.ApplyList(
               (RpcNet.Instance.SetCallBack(OnResMyApplyGuildList)),
               request);
        }

        //返回自己军团申请列表
        void OnResMyApplyGuildList(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResMyApplyGuildList " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" responseStub == null");
                return;
            }
            protocol.C2SGuildApplyListResponse response = null;
            try
            {
                response = (protocol.C2SGuildApplyListResponse)responseStub;
                // The application list is broadcast as GuildApplyList.
                Global.Messenger.Broadcast(DgMsgID.GuildApplyList, response.apply_list);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion

        void ReqMarketInfo()
        {
        }

        void ReqMarketBuyInfo()
        {
        }


        #region 发送玩家配置信息
        /// <summary>
        /// 发送玩家Profil信息
        /// </summary>
        public void ReqProfile()
        {
            // Clears bEnterNewbieCopy before the request. OnResProfile sets it again for a new
            // role, or for a player still at guide step 0.
            ConfigData.bEnterNewbieCopy = false;
            RpcNet.stubPlayerS.Profile(
                       (RpcNet.Instance.SetCallBack(OnResProfile)),
                       request);
        }

        /// <summary>
        /// Asks for lineup type 1; OnResGetMatrix reads the type back from the request stub.
        /// </summary>
        void GetMatrix()
        {
            C2SMatrixGetRequest req = new C2SMatrixGetRequest();
            req.type = 1;
            RpcNet.stubMatrixS.GetMatrix((RpcNet.Instance.SetCallBack(OnResGetMatrix)), req);
        }

        void OnResGetMatrix(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResGetMatrix " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SMatrixGetResponse responseStub==null");
                return;
            }
            C2SMatrixGetResponse res = null;
            C2SMatrixGetRequest req = null;
            // There is no try block here, so the casts and model updates run unguarded after the
            // error and null checks.
            req = (C2SMatrixGetRequest)requestStub;
            res = (C2SMatrixGetResponse)responseStub;
            // Both the lineup list and the copy-type lineups go into heroLayOut. The base lineup
            // id then becomes the current index, before the lineup and type are broadcast.
            ModelLayer.Instance.heroLayOut.SetAllLayOutData(res.matrix_list,res.copy_type_matrix);
            ModelLayer.Instance.heroLayOut.CurrentMatrixIndex = res.base_matrix_id;
            Global.Messenger.Broadcast(DgMsgID.GetMatrixComplete, res.matrix, req.type);

        }
        /// <summary>
        /// 接收Profil信息
        /// </summary>
        public void OnResProfile(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Handles the queued profile reply. It stores the profile, decides between role
            // creation and normal entry, reports the player to the SDK and saves the server and
            // login details.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResProfile " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerProfileResponse responseStub==null");
                return;
            }
            C2SPlayerProfileResponse response = null;
            try
            {
                // Unlike most queued handlers, the Profile bit is set only once the reply has
                // passed the error and null checks.
                canJump.Set((int)GetInfos.Profile, true);
                response = (C2SPlayerProfileResponse)responseStub;

                // The sign data takes its time from the response field of the reply.
                ModelLayer.Instance.signData.setTime( response.response);


                Global.Messenger.Broadcast(DgMsgID.PlayInfoProfile, response.profile);
                Global.Messenger.Broadcast(DgMsgID.ProfileComplete, response.guide_list);
                // Guide settings are requested only once the profile and guide list have been
                // broadcast.
                GetGuideSettingInfo();
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
            BuryPointManager.Instance().Step("Game_Enter_Login_Succeed");
            //玩家进入游戏设置唯一角色ID和后台查询使用
            if (m_playerData != null)
            {
                // A CreateRole attribute of 0 sends the player to role selection. isOk and isCheck
                // are cleared so the lobby gate pauses, and OnSelectRoleOver sets both again when
                // the loading scene message arrives.
                if (m_playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrId_CreateRole) == 0)//没创建角色的情况
                {
                    isOk = false;
                    isCheck = false;
                    LSLog.LogError("广告追踪创角");
                    long nameID = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PlayerAttrId_Rid);
                    Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "onCreateRole", nameID);
                    string playerName = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.PlayerAttrId_Name);                   

                    BannerEventBase ade = new BannerEventBase("CreateRole");
                    ade.Add("Role", playerName);
                    Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "OnAdTrackingEvent", ade);

                    GotoSelectRole();
                    // Set after GotoSelectRole, so the newbie copy flag is true once role
                    // selection has been requested.
                    ConfigData.bEnterNewbieCopy = true;
                }
                else//创建角色了
                {
                    // With a role, heroes, master items and the lineup are requested. The guide
                    // step attribute then decides between the login reports and the newbie guide.
                    int heroId = m_playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrId_GuideStep);
                    ReqHeroList();
                    GetMatrix();
                    // A non-zero guide step sends the ad tracking login and reports role entry,
                    // with level and creation time converted to strings.
                    if (heroId != 0)
                    {
                        AdTrackingLogin();
                        DoReportEnterGameStateToPlatForm(response.profile.user_id.ToString(), m_playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrId_Level).ToString(),
                        m_playerData.GetPlayerAttrInt64(PlayerAttrID.PlayerAttrId_Ctime).ToString(), "-1");                        
                    }
                    else
                    {
                        ConfigData.bEnterNewbieCopy = true;
                        // A guide step of 0 marks the newbie copy and starts the newbie guide
                        // instead of the login reports.
                        Global.Messenger.Broadcast(DgMsgID.NewbieBeganTrigger);//通知新手引导  
                         
                    }
                }

                // Runs for both new and existing roles, as long as a player model was captured.
                ReqThewRewardInfo();

                //SDK执行玩家ID的上报
                long tempID = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PlayerAttrId_Rid);//获取玩家的ID
                Debug.Log("roleID:" + tempID);
                // The same role id is sent to two SDK user commands.
                Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "PerfSight_SetUserID", tempID);

                Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "GPM_SetUser", tempID);

            }

            // These saves run whenever the reply passed its checks, whether or not a player model
            // exists; GotoLobby writes several of the same keys again.
            PlayerPrefs.SetString("ServerID", HttpServer.hCurServer.strId);
            PlayerPrefs.SetString("Account", HttpServer.LoginName);
            PlayerPrefs.SetString("Pass", HttpServer.LoginPassWord);
            PlayerPrefs.SetString("IP", HttpServer.hCurServer.strHttpIP);
            PlayerPrefs.SetString("Port", HttpServer.hCurServer.strHttpCheckPort);

        }

        //进入选择角色界面
        private void GotoSelectRole()
        {
            // Hands a state message to WorldManager with no argument.
            WorldManager.Instance().ProMsgToState<object[]>(87, null);
        }

        //选完角色: 登录继续, 进入大厅
        private void OnSelectRoleOver()
        {
            // Restores both gate flags cleared by OnResProfile, so the lobby check resumes on the
            // next Update.
            isOk = true;
            isCheck = true;
        }
        #endregion

        #region 发送玩家登陆数据配置信息

        //发送登陆数据配置信息
        private void ReqLoginProtocolData()
        {
            // Fetches the open system ids; the reply sets the LoginProtocol bit.
            protocol.C2SSystemOpenIdsRequest request = new protocol.C2SSystemOpenIdsRequest();
            RpcNet.stubSLBS.SystemOpenIds((RpcNet.Instance.SetCallBack(OnResLoginProtocolData)), request);
        }

        //接收登陆数据配置信息   
        private void OnResLoginProtocolData(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResLoginProtocolData " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SSystemOpenIdsResponse responseStub==null");
                return;
            }
            
            C2SSystemOpenIdsResponse response = null;
            try
            {
                // As with Profile, the bit is set only after the error and null checks pass.
                canJump.Set((int)GetInfos.LoginProtocol, true);
                response = (C2SSystemOpenIdsResponse)responseStub;

                // The system ids are broadcast before the first-request flags are raised.
                Global.Messenger.Broadcast(DgMsgID.SaveSystemIds, response.system_ids);

                // Every successful reply sets the five LoginProtocolData flags to true.
                GameModel.LoginProtocolData.bSendStar = true;
                GameModel.LoginProtocolData.bFirstReqTimeReward = true;
                GameModel.LoginProtocolData.bFirstReqVipInfo = true;
                GameModel.LoginProtocolData.bFirstReqCopyInfo = true;
                GameModel.LoginProtocolData.bFirstReqSeasonReward = true;
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Sent directly by ResLoginSocal, not through the queue, using the shared request object.
        /// </summary>
        private void ReqPlayData()
        {
            RpcNet.stubPlayerS.Profile(
                       (RpcNet.Instance.SetCallBack(OnResPlayData)),
                       request);
        }

        /// <summary>
        /// Sets no canJump bit, so the lobby gate does not wait for it. On success it broadcasts
        /// the profile, records the role login point, sets the push alias and logs in to
        /// VoiceManager.
        /// </summary>
        public void OnResPlayData(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResProfile " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPlayerProfileResponse responseStub==null");
                return;
            }            
            Debug.Log("Gvoice Init Begin");
            C2SPlayerProfileResponse response = null;
            try
            {
                response = (C2SPlayerProfileResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.PlayInfoProfile, response.profile);
                Debug.Log("Gvoice Init Begin");
                //通知SDK 玩家登录完成并上传UID
                BuryPointManager.Instance().SendStartPost(EPointStep.RoleLogin);
                // The push alias is the profile's user_id as text.
                Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "GamePushSetAlias", response.profile.user_id.ToString());
                //主城路线通知SDK后音频初始化

                VoiceManager.Instance().Login();
                Debug.Log("Gvoice Init End");
            }
            catch (System.Exception ex)
            {
                LSLog.LogException(ex);
                return;
            }
        }

        public void ReqHeroList()
        {
            // Sends the buddy list and master item requests together, with no wait between them.
            protocol.C2SBuddyListRequest request = new protocol.C2SBuddyListRequest();
            RpcNet.stubBuddyS.BuddyList((RpcNet.Instance.SetCallBack(OnResBuddyList)), request);
            // OnResGetAllMasterItem is shared with ReqSelectBuddy, so both paths end in the same
            // broadcast.
            C2SMasterGetAllRequest req = new C2SMasterGetAllRequest();
            RpcNet.stubMasterS.GetAllItem((RpcNet.Instance.SetCallBack(OnResGetAllMasterItem)), req);
        }

        private void OnResBuddyList(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResBuddyList " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyListResponse responseStub==null");
                return;
            }
            C2SBuddyListResponse response = null;
            try
            {
                response = (C2SBuddyListResponse)responseStub;
                // Ids in new_guid are flagged as new heroes before the attribute and fight lists
                // are broadcast; a null list flags none.
                if (response.new_guid != null)
                {
                    for (int i = 0; i < response.new_guid.Count; i++)
                        ModelLayer.Instance.heroModel.SetHeroIsNew(response.new_guid[i], true);
                }
                Global.Messenger.Broadcast(DgMsgID.ResBuddyList, response.buddy_attrs);
                Global.Messenger.Broadcast(DgMsgID.BuddyFight, response.buddy_fight);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

        ///领取体魄奖励信息请求
        void ReqThewRewardInfo()
        {
            // Requested from OnResProfile for every player with a captured model; the reply goes
            // to ResThewRewardInfo.
            protocol.C2SThewRewardInfoRequest request = new protocol.C2SThewRewardInfoRequest();
            RpcNet.stubSignS.ThewRewardInfo(
               (RpcNet.Instance.SetCallBack(ResThewRewardInfo)),
               request);
        }

        /// <summary>
        /// 返回体魄奖励请求
        /// </summary>
        /// <param name="requestStub"></param>
        /// <param name="responseStub"></param>
        /// <param name="errorStub"></param>
        void ResThewRewardInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyAssistanceInfoResponse responseStub == null");
                return;
            }
            C2SThewRewardInfoResponse response = null;
            try
            {
                response = (C2SThewRewardInfoResponse)responseStub;

                // The reply's response list replaces VIPData.thewRewardInfoList.
                VIPData.thewRewardInfoList = response.response;
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        public void ReqSelectBuddy()
        {            
            // Fetches all master items again; the reply is broadcast as GetAllMaterItem.
            C2SMasterGetAllRequest req = new C2SMasterGetAllRequest();
            RpcNet.stubMasterS.GetAllItem((RpcNet.Instance.SetCallBack(OnResGetAllMasterItem)), req);
        }
        #endregion

        #region 连续登陆领奖信息
        /// <summary>
        /// 发送连续登陆领奖信息请求
        /// </summary>
        void GetDaysInfo()
        {
            // Queued under DaysInfo; the reply goes to OnResDaysInfo.
            protocol.C2SDaysInfoRequest request = new protocol.C2SDaysInfoRequest();
            RpcNet.stubSignS.DaysInfo(
               (RpcNet.Instance.SetCallBack(OnResDaysInfo)),
               request);
        }

        /// <summary>
        /// 返回连续登陆领奖信息
        /// </summary>
        void OnResDaysInfo(IExtensible requestSub, IExtensible responseStub, IExtensible errorStub)
        {
            // Set at entry, so the queue moves past DaysInfo whatever the reply holds.
            canJump.Set((int)GetInfos.DaysInfo, true);
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResDaysInfo " + error.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SDaysInfoResponse responseStub==null");
                return;
            }
            C2SDaysInfoResponse response = null;
            try
            {
                response = (C2SDaysInfoResponse)responseStub;

                // An if_act_not_open of 1 marks the activity as not open; any other value leaves
                // it open.
                LoginRewardData.IsNotOpen_Days = response.if_act_not_open == 1;

                Global.Messenger.Broadcast(DgMsgID.DaysInfo, response.response);
                // When sevenDaysLoginModel reports 7 reward times after the broadcast, the main
                // reward button is hidden and the main UI is refreshed.
                if (ModelLayer.Instance.sevenDaysLoginModel.mRewardTimes == 7)
                {
                    DataLayer.Instance.mainButtonData.SetButtonVisible(MainViewButtonType.Reward, false);
                    UE_ugui_mainCtrl.Instance.RefershUI(null);
                }
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion

        #region 请求强化信息
        void GetAllItemForgeInfo()
        {
            // The reply goes to OnResAllForgeInfo, which broadcasts the slot list as
            // AllFrogingInfo.
            protocol.C2SItemForgeAllInfoRequest request = new protocol.C2SItemForgeAllInfoRequest();
            RpcNet.stubItemS.ForgeInfo(
               (RpcNet.Instance.SetCallBack(OnResAllForgeInfo)),
               request);
        }

        //返回强化信息
        void OnResAllForgeInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResAllForgeInfo " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyTaskResponse responseStub==null");
                return;
            }
            C2SItemForgeAllInfoResponse response = null;
            try
            {
                response = (C2SItemForgeAllInfoResponse)responseStub;

                Global.Messenger.Broadcast(DgMsgID.AllFrogingInfo, response.slot_list);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }
        #endregion
        void GetAllBuddyTask()
        {
            // The reply goes to OnResGetBuddyTask, which broadcasts buddy_task as BuddyTask.
            protocol.C2SBuddyTaskRequest request = new protocol.C2SBuddyTaskRequest();
            RpcNet.stubBuddyTask.GetBuddyTask(
               (RpcNet.Instance.SetCallBack(OnResGetBuddyTask)),
               request);
        }

        /// <summary>
        /// 请求武将猎取信息
        /// </summary>
        void OnResGetBuddyTask(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResGetBuddyTask " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyTaskResponse responseStub==null");
                return;
            }
            C2SBuddyTaskResponse response = null;
            try
            {
                response = (C2SBuddyTaskResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.BuddyTask, response.buddy_task);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Shared by ReqHeroList and ReqSelectBuddy; the whole response is broadcast as
        /// GetAllMaterItem.
        /// </summary>
        private void OnResGetAllMasterItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResGetAllMasterItem " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterGetAllResponse responseStub==null");
                return;
            }
            C2SMasterGetAllResponse response = null;
            try
            {
                response = (C2SMasterGetAllResponse)responseStub;

                Global.Messenger.Broadcast(DgMsgID.GetAllMaterItem, response);
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        //进入大厅
        private void GotoLobby()
        {
            // Clears both gate flags first, so the lobby check cannot fire again even when the
            // state test below fails.
            isOk = false;
            isCheck = false;

            // The rest runs only while the world is in the login or newbie state.
            if (WorldManager.Instance().IsInLogin() || WorldManager.Instance().IsInNewbie())
            {
                CostInfoOrderManager.Instance.DoCheck();
                BuryPointManager.Instance().Step("Game_Enter_GoToLobby");
                Global.Messenger.Broadcast(DgMsgID.AppPlayGoToLobby);
                PlayerPrefs.SetString("PlatForm", HttpManager.strPlatForm);
                PlayerPrefs.SetString("ServerID", HttpServer.hCurServer.strId);

                // Account and password are not saved for Thailand and Vietnam; the other prefs are
                // saved everywhere.
                if (RegionCode.nNation != (int)Nation.Thailand && RegionCode.nNation != (int)Nation.Vietnam)
                {
                    PlayerPrefs.SetString("Account", HttpServer.LoginName);
                    PlayerPrefs.SetString("Pass", HttpServer.LoginPassWord);
                }


                if (CheckIsOpenBBSWithPlatfrom() == true)
                {
                    RepAccount();
                }

                PlayerPrefs.SetString("IP", HttpServer.hCurServer.strHttpIP);
                PlayerPrefs.SetString("Port", HttpServer.hCurServer.strHttpCheckPort);
                // Hides this controller and the login controller that the UI layer returns.
                this.Hide();
                ((UGUI_LoginCtrl)UIManager.Instance().GetLayer().GetUICtrl<UGUI_LoginCtrl>()).Hide();
                // Marks that a battle address request is needed.
                CopyEntryCtrl.bIsNeedReqBattleAddr = true;

                // Game entry is reported to the SDK last, after the prefs are saved and the login
                // UI is hidden.
                SubmitGameEnterEvent();
            }
        }

        /// <summary>
        /// 发送上报游戏进入游戏事件
        /// </summary>
        private void SubmitGameEnterEvent()
        {
            // Sends an enterGame event with empty event data through the SDK submitGameEvent
            // command.
            SDKGameEventParam eventParam = new SDKGameEventParam();
            eventParam.eventType = "enterGame";
            eventParam.eventData = "";
            Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "submitGameEvent", eventParam);
        }

        public class SDKGameEventParam
        {
            public string eventType;
            public string eventData;
            /// <summary>
            /// 获取SDK参数字典
            /// </summary>
            public Dictionary<string, string> GetDictionaryInfo()
            {
                // Builds a new dictionary on each call, so callers can change it without touching
                // the fields.
                Dictionary<string, string> newParamDict = new Dictionary<string, string>();
                newParamDict["eventType"] = eventType;
                newParamDict["eventData"] = eventData;
                return newParamDict;
            }
        }

        private bool CheckIsOpenBBSWithPlatfrom()
        {
            return false;
        }
        void AdTrackingLogin()
        {    
            // Skipped for the BaiDu and YomiTsukuyomiSpecial nations; elsewhere onLogin is sent
            // with the user info from GetAnyUserInfo.
            if (GameConfig.nation != eNation.BaiDu && GameConfig.nation != eNation.YomiTsukuyomiSpecial)
                    {
                        Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "onLogin", GetAnyUserInfo());
                    }
        }

        public BannerUserInfo GetAnyUserInfo()
        {
            BannerUserInfo userParam = new BannerUserInfo();
            // For MiddleEast the role id doubles as the user id.
            if (GameConfig.nation == eNation.MiddleEast)
            {
                userParam.User_Id = playdata.GetPlayerAttrString(PlayerAttrID.PlayerAttrId_Rid);
            }
            else
            {
                //先读取Uid
                userParam.User_Id = PlayerPrefs.GetString("uid", string.Empty);

                // Elsewhere the saved uid is used unless a current account info exists, whose
                // strUID then takes over.
                AccountInfo curAccountInfo = playdata.GetCurAccountInfo();
                if (curAccountInfo != null)
                {
                    userParam.User_Id = curAccountInfo.strUID;
                }
            }
            // Role id and name always come from the player attributes, whatever branch set the
            // user id.
            userParam.Role_Id = playdata.GetPlayerAttrString(PlayerAttrID.PlayerAttrId_Rid);//服务器内部ID
            userParam.Role_Name = playdata.GetPlayerAttrString(PlayerAttrID.PlayerAttrId_Name);//角色名
            return userParam;
        }

        /// <summary>
        /// Reads the model layer on every access, so it always returns the player model currently
        /// held there.
        /// </summary>
        PlayerModel playdata { get { return GameModel.ModelLayer.Instance.playerModel; } }
        GuildMyModelData guildMyModel { get { return GameModel.ModelLayer.Instance.guildMyModel; } }
        /// <summary>
        /// 上报登陆选择角色时间
        /// </summary>
        public void DoReportEnterGameStateToPlatForm(string strUserID, string strLevel = "1", string strRoleTime = "-1",string strRoleLevelTime="-1")
        {
            // Does nothing without a current server. dataType is sent as 1.
            if (HttpServer.hCurServer != null)
            {
                SDKSubmitRoleParam sdkUp = new SDKSubmitRoleParam();
                sdkUp.dataType = "1";
                sdkUp.ext = "";//身份信息暂无
                sdkUp.roleId = strUserID;
                
                #region uc 渠道加载新增字段
                sdkUp.roleLevel = strLevel;//等级
                
	            string platForm = GameConfig.strGameSDKConfigPlatForm;
                // roleCTime and roleLevelMTime are filled only for the android_uc platform.
                if (platForm!=null && platForm.Equals("android_uc"))
                { 
                sdkUp.roleCTime = strRoleTime;
                sdkUp.roleLevelMTime = strRoleLevelTime;
                }
                #endregion 



                PlayerModel mpTemp = playdata;
                sdkUp.roleName = mpTemp.GetPlayerAttrString(PlayerAttrID.PlayerAttrId_Name);
                // Level, name, ingot balance and VIP level come from the player model, and zone id
                // and name from the current server.
                sdkUp.balance = mpTemp.GetPlayerAttrInt64(PlayerAttrID.PlayerAttrId_Ingot).ToString();
                sdkUp.vipLevel = mpTemp.GetPlayerAttrInt(PlayerAttrID.PlayerAttrId_VIPLeve).ToString();
                sdkUp.zoneId = HttpServer.hCurServer.strId;
                sdkUp.zoneName = HttpServer.hCurServer.strDes;

                Global.Messenger.Broadcast<string, object>(GMsgID.SDKCmd, "submitLoginGameRole", sdkUp);
            }
        }
        void RepAccount()
        {
            Dictionary<string, object> tmp = new Dictionary<string, object>();
            // channel_uid joins the channel id and the login uid with an underscore, so c1 and 42
            // give c1_42.
            string channel_uid = string.Format("{0}_{1}", GameConfig.channelId, HttpServer.LoginUID);
            string server_id = HttpServer.hCurServer.strId;
            string channel = GameConfig.channelId;
            string player_id = playerData.m_nPlayerID.ToString();
            string viplevel = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrId_VIPLeve).ToString();
            string nickname = playerData.GetPlayerAttrString(PlayerAttrID.PlayerAttrId_Name);
            tmp.Add("channel_uid", channel_uid);
            tmp.Add("server_id", server_id);
            tmp.Add("channel", channel);
            tmp.Add("player_id", player_id);
            tmp.Add("viplevel", viplevel);
            tmp.Add("game", "<GAME_ID>");
            tmp.Add("nickname", nickname);

        }

        /// <summary>
        /// Holds actions added through APP_AddToWantShow; Show runs them once and then clears them.
        /// </summary>
        private event Action m_laterShowEvent;

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Runs the stored actions after base.Show. They are then cleared, so each action runs
            // only on the first Show after it was added.
            if (m_laterShowEvent != null)
            {
                m_laterShowEvent();
                m_laterShowEvent = null;
            }
        }

        void AddToLaterShowEvent(Action action)
        {
            // Actions accumulate, so several may wait for the same Show.
            m_laterShowEvent += action;
        }

        void OnAntiAddictionQuery(SDKAntiData data)
        {
            // SubtractConnectCount runs for every query, and the third account request is sent
            // only when data is present.
            SubtractConnectCount();
            if (data != null)
                SendAntiAddictionThirdAccount(data);
        }

        void SendAntiAddictionThirdAccount(SDKAntiData data)
        {
            // Sends the anti-addiction data with the login uid, TD id and channel id;
            // OnAntiAddictionThirdAccount receives the result.
            AntiAddictionThirdAccount req = new AntiAddictionThirdAccount();
            req.AddCallback(OnAntiAddictionThirdAccount);//回调
            req.Send(data, HttpServer.LoginUID, GameConfig.strTDID,
                GameConfig.channelId);
        }

        void OnAntiAddictionThirdAccount(JsonThirdAccountSDKInfo info)
        {
            // A null result is only logged; a real one is broadcast as
            // APP_QUERY_AntiAddicted_Result.
            if (info == null)
            {
                UnityEngine.Debug.LogError("Error : Send AntiAddiction ThirdAccount !");
                return;
            }
            Global.Messenger.Broadcast(DgMsgID.APP_QUERY_AntiAddicted_Result, info);
        }
        #region 重置发送
        void ResetSendMessages()
        {
            // Sets every bit to false so the queue and the lobby gate start over. ResetSendMes
            // refills the queue right after.
            canJump.SetAll(false);
        }
        //公告信息
        GameModel.NoticeData noticeData
        {
            get
            {
                return GameModel.ModelLayer.Instance.noticeData;
            }
        }

        GameModel.PlayerModel playerData
        {
            get
            {
                return playdata;
            }
        }

        public GameModel.LoginRewardData loginRewardData
        {
            get
            {
                return GameModel.ModelLayer.Instance.loginRewardData;
            }
        }

        GameModel.VIPData VIPData
        {
            get
            {
                // SendMessages treats a null result here as nothing to query and skips the store
                // lookup.
                return GameModel.ModelLayer.Instance.vipData;
            }
        }

        /// <summary>
        /// 系统开放数据
        /// </summary>
        GameModel.SystemOpenModel sysOpenModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.systemOpenModel;
            }
        }
        #endregion
    }
}
#pragma warning restore 0108   //屏蔽警告  编译
