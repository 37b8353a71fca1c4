/*
 * Drives the login screen: it fetches platform settings and notices, signs the player in through
 * an SDK or a saved account, tracks the chosen server, and sends the player into the game. Show
 * starts the work: it requests the platform map and notice files, queries platform settings and
 * arms a one-shot automatic login. OnUpdate then polls every frame, advancing the two-stage notice
 * download, firing the delayed login, counting down to server opening, timing out the login wait
 * and re-requesting the server list. Login results arrive as messenger events (OnLoginOK,
 * OnLogoutOK, OnServerListOK) and are written into static HttpServer and ConfigData fields.
 * Entering the game runs through RequestEnterGame or OnBtnEnterGame, which check server state and
 * network and then hand off to the controller set by SetCtrl.
 */
using UnityEngine;
using System.Collections.Generic;

using GameData;
using GameModel;
using GFramework;
using TMPro;
using LitJson;

namespace JalreRia
{
    public partial class UGUI_Login : UE_ugui_login
    {
        /// <summary>
        /// Panel type passed to the last AutoAccountLogin call, NONE by default.
        /// </summary>
        LoginPanelType m_curLoginPanelType;

        /// <summary>
        /// First download stage: the platform map file. Once it is parsed, UpdateGameNotice starts
        /// m_wwwHttpServerNotice.
        /// </summary>
        WWW m_wwwHttpServerPlatFormMap = null;
        /// <summary>
        /// Second download stage: the notice file for the resolved platform and language.
        /// </summary>
        WWW m_wwwHttpServerNotice = null;

        /// <summary>
        /// One-shot request for automatic platform login, set in Show and cleared by
        /// DoLoginPlatform once it fires.
        /// </summary>
        private bool m_bAciveLoginPlatform = false;
        private bool m_bCanLoginByProtocol = false;
        private bool m_isOpenWithPlatfrom = false;
        /// <summary>
        /// Seconds to wait before the automatic login fires; DoLoginPlatform counts it down and
        /// resets it to 0.2 after firing.
        /// </summary>
        private float m_fWaitToLoginTime = 0.2f;
        /// <summary>
        /// Set true by OnLoginOK and false by OnLogoutOK and GetUIObject.
        /// </summary>
        public bool IxvovelLogined { get { return m_IxvovelLogined; } set { m_IxvovelLogined = value; } }

        /// <summary>
        /// Ensures the server-select tracking point is sent only on the first click of the server
        /// button.
        /// </summary>
        private bool bFirstChoose = true;
        private bool bFirstShow = true;

        /// <summary>
        /// Chooses the entry route in On_ClickBtn_enter: true goes through the typed account name
        /// (OnBtnEnterGame), false through the SDK account (RequestEnterGame).
        /// </summary>
        private bool bBasePackage = false;
        private Transform m_transAccount;
        private UGUI_LoginCtrl m_myCtrl = null;

        private UETMPInputField m_inputAcount;
 
        /// <summary>
        /// Seconds the login-wait indicator may stay up before CheckDengludengdaiTime gives up and
        /// shows the long-wait notice.
        /// </summary>
        private float m_fWaitDengluTime = 20f;
        private LoginType m_typeLogin = LoginType.None;

        /// <summary>
        /// Uid and token kept by GetAccountInfoByToken; CheckSeldalioUser refuses to proceed unless
        /// both are non-empty, and CheckAccount uses the uid as the final UID for SelfDefine
        /// logins.
        /// </summary>
        public string strLoginUID;
        public string strToken;

        public bool bFacebookLogin = false;
        /// <summary>
        /// Whether the selected server is open; when false the enter button only shows a "not open"
        /// tip and UpdateEnterCountDown runs the countdown.
        /// </summary>
        private bool bOpenLogined = true;
        private bool m_bWaitDenglu = false;
        /// <summary>
        /// Holds the elapsed seconds since the wait indicator was shown, not a start time;
        /// ShowDengludengdai resets it to 0.
        /// </summary>
        private float m_fWaitDengluBeginTime = 0f;
        /// <summary>
        /// Set when the in-house login finds no saved accounts; GetAccountInfoOk then tries the
        /// auto login once account data arrives. Show clears it.
        /// </summary>
        private bool needAutoLogin = false;

        public float getServerListInterval = 5f;
        /// <summary>
        /// Created in GetUIObject; until then CheckGetServerList does nothing.
        /// </summary>
        public TimeCounter getServerListCounter;
        bool m_IxvovelLogined = false;

        GameModel.PlayerModel playerData
        {
            get
            {
                return ModelLayer.Instance.playerModel;
            }
        }
       
        /// <summary>
        /// Always returns true; the child lookups and listener hookup run only when m_objUI exists.
        /// The account input stays hidden until ChooseOldServer shows it, and the shilingtishi
        /// button is visible only when IsAndroidInCountry holds.
        /// </summary>
        private bool GetUIObject()
        {
            if (m_objUI != null)
            {
                IxvovelLogined = false;
                m_transAccount = cont_center.transform.Find("account");
                m_transAccount.gameObject.SetActive(false);
                m_inputAcount = m_transAccount.GetComponent<UETMPInputField>();
                m_inputAcount.inputField.onEndEdit.AddListener(OnInputFieldEndEdit);
                if (IsAndroidInCountry())
                {
                    btn_shilingtishi.gameObject.SetActive(true);
                }
                else
                {
                    btn_shilingtishi.gameObject.SetActive(false);
                }
                getServerListCounter = new TimeCounter(getServerListInterval);
                img_fuwuqishuxing1.SetGray(true);
            }
            return true;
        }

        /// <summary>
        /// Registers the SDK, platform and server-list handlers only if UI setup succeeded;
        /// OnDestroy removes the same seven handlers.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            bool bSucceed = GetUIObject();

            if(bSucceed)
            {
                m_system.AddUIListener<SDKLoginSuccess>(DgMsgID.SDK_LOGIN_SUCCESS, OnLoginOK);
                m_system.AddUIListener(DgMsgID.SDK_LOGOUT_SUCCESS, OnLogoutOK);
                m_system.AddUIListener<string>(DgMsgID.LOGIN_NOTIFY_PLATFORM, OnNotifyPlatform);
                m_system.AddUIListener<bool>(DgMsgID.LOGIN_GETSERVERLIST_RESULT, OnServerListOK);
                m_system.AddUIListener<string>(DgMsgID.LOGIN_EXIT_ONCECLICK, ChooseOldServer);
                m_system.AddUIListener(DgMsgID.INIT_SERVER_NAME, OnShowServerName);
                m_system.AddUIListener(DgMsgID.SDK_LOGIN_FAIL, OnLoginFailed);
            }
            return bSucceed;
        }

        /// <summary>
        /// Each call re-adds the account-info listener that Hide removes, so Show and Hide must
        /// stay paired. The notice download, anti-addiction and notice configs and platform
        /// settings always start. A null arg arms automatic login unless the "Offline" parameter
        /// exists. An arg of "0" returns right after that, skipping the server name, sound toggle
        /// and backType updates. Any other arg continues without arming login.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowLanguageUI();
            needAutoLogin = false;

            Global.Messenger.AddListener(DgMsgID.TDM_PLATFORM_ACCOUNT_GETED, GetAccountInfoOk);
            ShowGameNotice();

            // The first-login tracking point is sent once per instance.
            if (bFirstShow)
            {
                bFirstShow = false;
                BuryPointManager.Instance().SendStartPost(EPointStep.First_Logging);
            }

            if(GameConfig.nation == eNation.eChina)
            {
                GetAntiAddictionConfig();
            }
            GetGameNoticeConfig();
            GetPlatefromSettings();

            Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, "UICircleCtrl");
            // Setting m_bAciveLoginPlatform here only arms the login; DoLoginPlatform fires it
            // later, after platform settings are in and the 0.2-second delay has passed.
            if (arg == null)
            {
                if (!GameConfig.dictParams.ContainsKey("Offline"))
                {
                    m_bAciveLoginPlatform = true;
                }
            }
            else if(arg.ToString() == "0")
            {
                return;
            }
            btn_dingyue.Visible(false);
            if (GameConfig.bIsBasePackage)
            {
                ChooseOldServer();
            }
            OnShowServerName();
            if (ModelLayer.Instance.soundSettingModel.AllMute)
            {
                tog_btn_sound.isOn = false;
            }
            else
            {
                tog_btn_sound.isOn = true;
            }

            CityGame.backType = LobbyBackType.Lobby;
        }

        private void ShowLanguageUI()
        {
            SetLanguageSprite(img_bg, "nobattle", "text_dingyue");
            SetLanguageSprite(img_bg_1, "nobattle", "text_switchserver");
            SetLanguageSprite(img_text, "nobattle", "text_start_game");
        }

        /// <summary>
        /// Runs every frame in this order. Each step checks its own flag or request, so idle steps
        /// cost little.
        /// </summary>
        protected override void OnUpdate()
        {
            UpdateEnterCountDown();
            UpdateGameNotice();
            DoLoginPlatform();
            CheckDengludengdaiTime();
            CheckGetServerList();
        }

        /// <summary>
        /// Removes the handlers added in OnCreate before the base teardown.
        /// </summary>
        public override void OnDestroy()
        {
            Global.Messenger.RemoveListener<SDKLoginSuccess>(DgMsgID.SDK_LOGIN_SUCCESS, OnLoginOK);
            Global.Messenger.RemoveListener(DgMsgID.SDK_LOGOUT_SUCCESS, OnLogoutOK);
            Global.Messenger.RemoveListener<string>(DgMsgID.LOGIN_NOTIFY_PLATFORM, OnNotifyPlatform);
            Global.Messenger.RemoveListener<bool>(DgMsgID.LOGIN_GETSERVERLIST_RESULT, OnServerListOK);
            Global.Messenger.RemoveListener<string>(DgMsgID.LOGIN_EXIT_ONCECLICK, ChooseOldServer);
            Global.Messenger.RemoveListener(DgMsgID.INIT_SERVER_NAME, OnShowServerName);
            Global.Messenger.RemoveListener(DgMsgID.SDK_LOGIN_FAIL, OnLoginFailed);
            base.OnDestroy();
        }

        /// <summary>
        /// Puts the typed name into the static login fields on every edit end: the UID becomes the
        /// MD5 of the name, the password is cleared and the channel is fixed to "000000".
        /// </summary>
        void OnInputFieldEndEdit(string finalText)
        {
            HttpManager.strPlatForm = "OldServer";
            HttpServer.LoginName = m_inputAcount.text;
            HttpServer.LoginUID = EncryptUtil.MD5Encrypt(HttpServer.LoginName);
            HttpServer.LoginPassWord = "";
            HttpServer.LoginChannel = "000000";
        }

        /// <summary>
        /// Copies the SDK result into HttpServer. The uid serves as both UID and name, and the
        /// token as both token and password. UserType changes only when ext exists and loginType
        /// parses as an int; otherwise the earlier value stays. A first registration
        /// (is_first_register == 1) adds the register tracking calls. Platform-nation logins then
        /// store uid and token for CheckSeldalioUser. China logins raise the connect count and send
        /// an anti-addiction query with option "0".
        /// </summary>
        void OnLoginOK(SDKLoginSuccess loginParam)
        {
            IxvovelLogined = true;
            HttpServer.thirdPlatformLogin = true;
            Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "todayHead_register", loginParam.uid);
            HttpServer.LoginUID = loginParam.uid;
            HttpServer.LoginName = loginParam.uid;
            HttpServer.LoginToken = loginParam.token;
            HttpServer.LoginPassWord = loginParam.token;
            HttpServer.LoginChannel = loginParam.channel;
            int userType;
            if (loginParam.ext != null && int.TryParse(loginParam.ext.loginType, out userType))
            {
                HttpServer.UserType = userType;
            }
            LSLog.LogFormat(LSLogTag.Constant, "【SDKCALL】==============loginParam.is_first_register {0}", loginParam.is_first_register);
            if (loginParam.is_first_register == 1)
            {
                LSLog.LogError("广告追踪注册");
                LSLog.LogFormat(LSLogTag.Constant, "【SDKCALL】==============onRegister {0}", loginParam.uid);
                Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "onRegister", loginParam.uid);
                BuryPointManager.Instance().Step("Login_Third_Register_Succeed");
            }
            BuryPointManager.Instance().Step("Login_Third_Succeed");

            // Sends the same state message that CheckGetServerList repeats while no server is
            // selected.
            WorldManager.Instance().ProMsgToState<int>((int)MsgFunction.msg_isNotReconnect, 0);

            if (GameConfig.strGameSDKConfigPlatForm != null)
            {
                Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "showToolBar", null);
            }
            if (GameConfig.nation == eNation.ePlatform)
            {
                GetAccountInfoByToken(loginParam.uid, loginParam.token);
            }
            else if(GameConfig.nation == eNation.eChina)
            {
                AddConnectCount();
                SDKExtParam param = new SDKExtParam();
                param.Add("option", (0).ToString());
                Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "antiAddictionQuery", param.paramDict);
            }
        }

        void OnLoginFailed()
        {

        }

        /// <summary>
        /// With in-house login this returns without calling the SDK. Otherwise it asks the SDK to
        /// log out and, outside North America, sets bWaitForLogin in ConfigData.
        /// </summary>
        void Logout()
        {
            if (GameConfig.bIsUseIxvovelLogin)
            {
                Debug.LogError("OnChangeAccount(null);");
                return;
            }
            Debug.LogError("logout 1");
            Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "logout", null);
            if (GameConfig.nation == eNation.eNorthAmerica)
            {
                return;
            }
            ConfigData.Instance.bWaitForLogin = true;
        }

        /// <summary>
        /// Clears both third-party login flags so BeThirdLogin_Failed and IxvovelLogined see a
        /// logged-out state.
        /// </summary>
        void OnLogoutOK()
        {
            HttpServer.thirdPlatformLogin = false;
            IxvovelLogined = false;
        }

        /// <summary>
        /// The stored uid and token are what CheckSeldalioUser later requires and what CheckAccount
        /// copies into ConfigData.FinalUID for SelfDefine logins.
        /// </summary>
        public void GetAccountInfoByToken(string uid, string token)
        {
            Dictionary<string, object> parames = new Dictionary<string, object>();
            parames.Add("uid", uid);
            parames.Add("token", token);
            strLoginUID = uid;
            strToken = token;
        }

        /// <summary>
        /// Returns true, after starting a fresh LoginAccount, when the in-house login is off and
        /// the third-party login has not succeeded. RequestEnterGame stops on true. The try only
        /// guards the log line, so a logging failure does not change the result.
        /// </summary>
        bool BeThirdLogin_Failed()
        {
            if (!GameData.Config.m_bUseIxvovelLogin && !ConfigData.Instance.bThirdLoginSuccess)
            {
                LoginAccount();
                try
                {
                    LSLog.Log(LSLogTag.Zero, " BeThirdLogin_Failed :  " + GameData.Config.m_bUseIxvovelLogin.ToString() + "  " + ConfigData.Instance.bThirdLoginSuccess.ToString());
                }
                catch (System.Exception)
                {
                    LSLog.LogError("打印错误");
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the text before the first '|' as the platform name. For example, "a|b" becomes
        /// "a", and text without '|' is kept whole.
        /// </summary>
        void OnNotifyPlatform(string platform)
        {
            string[] strList = platform.Split('|');
            if (strList == null || strList.Length == 0)
            {
                HttpManager.strPlatForm = platform;
            }
            else
            {
                HttpManager.strPlatForm = strList[0];
            }
        }

        WWW GetNoticeWWW(string url)
        {
            string noticeURL = GameConfig.bUseHttps ? "https" : "http";
            noticeURL = string.Format("{0}://{1}", noticeURL, url);
            return new WWW(noticeURL);
        }

        /// <summary>
        /// Fires only when automatic login is armed and platform settings have arrived.
        /// </summary>
        void DoLoginPlatform()
        {
            if (m_bAciveLoginPlatform && ConfigData.hasGetPlateformSettings)
            {
                // With m_isOpenWithPlatfrom false this is always true. With it true, login waits
                // until PlayerPrefs holds the "RegisterProtocol" key.
                m_bCanLoginByProtocol = m_isOpenWithPlatfrom == true
                ? PlayerPrefs.HasKey("RegisterProtocol")
                : !m_isOpenWithPlatfrom;

                if (m_bCanLoginByProtocol)
                {
                    m_fWaitToLoginTime -= Time.deltaTime;
                    if (m_fWaitToLoginTime <= 0)
                    {
                        m_fWaitToLoginTime = 0.2f;
                        // The arm flag is cleared before the network check, so a failed network
                        // check does not retry the login from here. IsNetNotOK has already shown
                        // its dialog.
                        m_bAciveLoginPlatform = false;
                        if (IsNetNotOK())
                        {
                            return;
                        }
                        LoginAccount();
                    }
                }
            }
        }

        /// <summary>
        /// Has two paths. The in-house path picks the guest or normal platform from PlayerPrefs
        /// "account_type" (1 means guest) and auto-logs in with the saved account. The SDK path
        /// sets the China real-name switch and asks the SDK to log in; OnLoginOK handles success.
        /// With no saved accounts, the in-house path defers to GetAccountInfoOk by setting
        /// needAutoLogin.
        /// </summary>
        public void LoginAccount()
        {
            GameModel.AccountInfo info;
            if (GameConfig.bIsUseIxvovelLogin)
            {
                BuryPointManager.Instance().Step("Login_DradefenLogin");

                HttpManager.strPlatForm = "Seldalio";
                WorldManager.Instance().ProMsgToState<int>((int)MsgFunction.msg_isNotReconnect, 0);
                if (playerData.accountList.Count <= 0)
                {
                    needAutoLogin = true;
                    return;
                }
                else if (PlayerPrefs.GetInt("account_type") == 1)
                {
                    HttpManager.strPlatForm = "SeldalioGuest";
                }
                else
                {
                    HttpManager.strPlatForm = "Seldalio";
                }

                info = playerData.GetCurAccountInfo();
                // Auto login needs a current account with both name and password and no pending
                // delete-login flag. The flag is cleared after every attempt, so it suppresses
                // only one login.
                if (info != null && !string.IsNullOrEmpty(info.strAccount) && !string.IsNullOrEmpty(info.strPassword) && !playerData.GetIsDelLogin)
                {
                    AutoAccountLogin(info.strAccount, info.strPassword);
                }
                else if (playerData.accountList.Count <= 0)
                {
                    needAutoLogin = true;
                }
                playerData.GetIsDelLogin = false;
            }
            else
            {
                if (IsNetNotOK())
                {
                    return;
                }

                if (GameConfig.nation == eNation.eChina)
                {
                    SDKExtParam realNameSwitch = new SDKExtParam();
                    // The switch is sent as "1" or "0", depending on whether real-name auth is
                    // open.
                    realNameSwitch.Add("realNameSwitch", AntiAddictionModel.Get().IsOpenRealNameAuth() ? (1).ToString() : (0).ToString());
                    Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "setAddictionSwitch", realNameSwitch.paramDict);
                }
                BuryPointManager.Instance().Step("Login_Third");
                SDKLoginExtParam extParam = new SDKLoginExtParam();
                extParam.Add("gid", "30003"); //游戏GID
                Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "loginWithParam", extParam.paramDict);
            }
        }

        /// <summary>
        /// Handles TDM_PLATFORM_ACCOUNT_GETED while the panel is shown. It does nothing for the
        /// base package or unless LoginAccount deferred the auto login, and it applies the same
        /// account checks as LoginAccount. needAutoLogin is not cleared here, only in Show.
        /// </summary>
        public void GetAccountInfoOk()
        {
            if (GameConfig.bIsBasePackage)
            {
                return;
            }
            if (needAutoLogin)
            {
                AccountInfo info = playerData.GetCurAccountInfo();
                if (info != null && !string.IsNullOrEmpty(info.strAccount) && !string.IsNullOrEmpty(info.strPassword) && !playerData.GetIsDelLogin)
                {
                    AutoAccountLogin(info.strAccount, info.strPassword);
                }
            }
        }

        /// <summary>
        /// Stores the credentials in HttpServer and opens the loading circle.
        /// </summary>
        public void AutoAccountLogin(string account, string password, LoginPanelType panelType = LoginPanelType.NONE)
        {
            m_curLoginPanelType = panelType;
            HttpServer.LoginName = account;
            HttpServer.LoginPassWord = password;
            Dictionary<string, object> parames = new Dictionary<string, object>();
            parames.Add("account", account);
            parames.Add("password", password);
            UICircleCtrl.OpenCircle(); 
        }

        /// <summary>
        /// Lets outside code show or hide the login-wait indicator. Showing it also restarts the
        /// 20-second timeout.
        /// </summary>
        public void SetLoginReqFlag(bool bFlag)
        {
            ShowDengludengdai(bFlag);
        }

        /// <summary>
        /// Opens the server list on every click; only the first click sends the tracking point.
        /// </summary>
        public override void On_ClickBtn_chose(GameObject btnGo)
        {
            PlayStandardButtonSound();
            UGUI_ServerListCtrl.Open();
            if(bFirstChoose)
            {
                bFirstChoose = false;
                BuryPointManager.Instance().SendStartPost(EPointStep.SelectServer);
            }
        }

        /// <summary>
        /// Walks the Android notification permission. If it is granted, a success tip shows. If it
        /// is denied and a rationale should be shown, a two-button dialog whose confirm requests
        /// the permission appears. If it is denied otherwise, only a notification tip is shown.
        /// </summary>
        public override void On_ClickBtn_dingyue(GameObject btnGo)
        {
            base.On_ClickBtn_dingyue(btnGo);
            bool bCheckPermission = AndroidUtils.CheckPermission("android.permission.POST_NOTIFICATIONS");
            LSLog.Log(LSLogTag.Constant, "CheckPermission android.permission.POST_NOTIFICATIONS:" + bCheckPermission);
            if (!bCheckPermission)
            {
                bool bShouldShowRequest = AndroidUtils.shouldShowRequestPermission("android.permission.POST_NOTIFICATIONS");
                if (bShouldShowRequest)
                {
                    LSLog.Log(LSLogTag.Constant, "shouldShowRequestPermission android.permission.POST_NOTIFICATIONS:");

                    Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DIALOG_TWo_BTN
                        , new TipsDialogUIData(GameData.DataExtension.GetLanguageStr("key_login_dingyue_request"),
                        () => AndroidUtils.RequestPermission("android.permission.POST_NOTIFICATIONS"))});
                    return;
                }
                LSLog.Log(LSLogTag.Constant, "No shouldShowRequestPermission android.permission.POST_NOTIFICATIONS:");
                Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", GameData.DataExtension.GetLanguageStr("key_login_dingyue_notification"));
            }
            else
            { 
                Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", GameData.DataExtension.GetLanguageStr("key_login_dingyue_succeed"));
            }
        }

        /// <summary>
        /// Always refreshes the version text. With a server selected, it shows its info and hides
        /// the loading circle. Without one, it shows the "GettingList" prompt and the circle, while
        /// CheckGetServerList keeps retrying.
        /// </summary>
        void OnShowServerName()
        {
            txt_version.text = GameConfig.localShowVersion;
            if(HttpServer.hCurServer != null)
            {
                SetCurServerInfo(HttpServer.hCurServer);
                Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, "UICircleCtrl");
            }
            else
            {
                txt_server.text = PromptData.GetPrompt("GettingList");
                Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_SHOW, "UICircleCtrl");
            }
        }

        /// <summary>
        /// Shows the state icon matching NEW, UNKNOWN or MAINTAIN; any other state hides all three.
        /// It also records whether the server is open and its start time. If the server is closed,
        /// the first countdown text is start minus now. For example, a start 3600 seconds ahead
        /// formats 3600 seconds.
        /// </summary>
        void SetCurServerInfo(HttpDes serverListInfo)
        {
            if (serverListInfo == null)
            {
                return;
            }
            txt_server.text = serverListInfo.strDes;
            eServerListState newState = serverListInfo.GetServerState();
            img_fuwuqishuxing3.Visible(newState==eServerListState.NEW);
            img_fuwuqishuxing2.Visible(newState == eServerListState.UNKNOWN);
            img_fuwuqishuxing1.Visible(newState == eServerListState.MAINTAIN);
            bOpenLogined = serverListInfo.bServerOpened();
            OpenTime = serverListInfo.nStartTimestamp;

            if (!bOpenLogined)
            {
                cont_countdown.Visible();
                txt_time.text = TimeUtil.formatLongTime((int)(serverListInfo.nStartTimestamp - TimeUtil.TimeStamp), eTimeFormat.eLongTime);
            }
            else
            {
                cont_countdown.Visible(false);
            }
        }

        long OpenTime;

        /// <summary>
        /// Unlike SetCurServerInfo, this adds HttpServer.deltaTimeStamp to the local time. For
        /// example, OpenTime 1000, TimeStamp 900 and delta 20 leave 80 seconds. At zero or below it
        /// marks the server open and hides the countdown, which ends the per-frame work.
        /// </summary>
        void UpdateEnterCountDown()
        {
            if (!bOpenLogined)
            {
                int leftTime = (int)(OpenTime - (TimeUtil.TimeStamp + HttpServer.deltaTimeStamp));
                if (leftTime > 0)
                {
                    txt_time.text = TimeUtil.formatLongTime(leftTime, eTimeFormat.eLongTime);
                }
                else
                {
                    bOpenLogined = true;
                    cont_countdown.Visible(false);
                }
            }
        }

        /// <summary>
        /// While no server is selected, every getServerListInterval seconds (5 by default) it
        /// resends the state message and restarts the counter. This stops once
        /// HttpServer.hCurServer is set.
        /// </summary>
        void CheckGetServerList()
        {
            if (HttpServer.hCurServer == null && getServerListCounter != null)
            {
                if (getServerListCounter.Update())
                {
                    WorldManager.Instance().ProMsgToState<int>((int)MsgFunction.msg_isNotReconnect, 0);
                    getServerListCounter.Reset(getServerListInterval);
                }
            }
        }

        /// <summary>
        /// Success redraws the server name. Failure only shows the fail prompt and leaves the
        /// selection untouched.
        /// </summary>
        void OnServerListOK(bool bOK)
        {
            if(bOK)
            {
                OnShowServerName();
            }
            else
            {
                txt_server.text = PromptData.GetPrompt("GetListFail");
            }
        }

        /// <summary>
        /// The sign is computed over the five entries added before it, so it must be added last.
        /// The URL reads each value by key, so its order may differ from insertion order. The reply
        /// goes to GetShow.
        /// </summary>
        void ReqPlatformSettingData()
        {
            Dictionary<string, string> parames = new Dictionary<string, string>();
            parames.Add("channel_string", ConfigData.Instance.GetPlatFormFormatVersion("ixvovel_xy"));
            parames.Add("game_id", "30003");
            parames.Add("method", "platform_map.client.map.getList");
            parames.Add("sn", HttpManager.GetServiceSnKey());
            parames.Add("ts", TimeUtil.TimeStamp.ToString());
            parames.Add("sign", WorldManager.manHttp.GetParamSign(parames));

            ProtoParam pdata = new ProtoParam();
            pdata.callfunc = GetShow;

            string platformMapURL = "http://{0}/?method={1}&game_id={2}&channel_string={3}&sn={4}&ts={5}&sign={6}";
            if (GameConfig.bUseHttps)
            {
                platformMapURL = "https://{0}/?method={1}&game_id={2}&channel_string={3}&sn={4}&ts={5}&sign={6}";
            }
            pdata.strUrl = string.Format(platformMapURL, GameConfig.platformUrlData.gapiURL,
                   parames["method"],
                   parames["game_id"],
                   parames["channel_string"],
                   parames["sn"],
                   parames["ts"],
                   parames["sign"]);
            LSLog.Log(LSLogTag.Zero, "++ ReqPlatformSettingData param.strUrl = " + pdata.strUrl);
            WorldManager.manHttp.Get(pdata, false, (int)eHttpNetSendTag.TAG_ANTI_PLATFORM_MAP);
        }

        /// <summary>
        /// Parses the reply into JsonPlateformSettingInfo and hands it to the same handler that
        /// GetPlatefromSettings passes to Send. A null reply is only logged.
        /// </summary>
        void GetShow(object json_data)
        {
            if (json_data != null)
            {
                LSLog.Log(LSLogTag.Zero, "+++ GetPlatformSetting : " + json_data.ToString());
                JsonPlateformSettingInfo jsonInfo  = JsonMapper.ToObject<JsonPlateformSettingInfo>(json_data.ToString());
                OnGetPlateformSettings(jsonInfo);
            }
            else
            {
                Debug.LogError("+++ GetPlatformSetting :   null ");
            }
        }

        /// <summary>
        /// Raises the connect count now; the begin callback lowers it again, keeping the pair
        /// balanced. Settings are requested both through GetPlateformSettingInfo and through
        /// ReqPlatformSettingData.
        /// </summary>
        void GetPlatefromSettings()
        {
            AddConnectCount();
            GetPlateformSettingInfo info = new GetPlateformSettingInfo();
            info.AddBeginCallback(SubtractConnectCount);
            info.Send("30003", ConfigData.Instance.GetPlatFormFormatVersion("ixvovel_xy"), OnGetPlateformSettings);
            BuryPointManager.Instance().Step("Login_PlatSetting");
            ReqPlatformSettingData();
        }

        // 客户端调用接口 初始化的时候调用
        public void ShowGameNotice()
        {
            // Starts only when neither stage is in flight, so repeated Show calls do not start
            // duplicate downloads. The timestamp query makes each request URL distinct.
            if (m_wwwHttpServerPlatFormMap == null && m_wwwHttpServerNotice == null)
            {
                string platformUrl = GameConfig.platformUrlData.noticeURL + "/platform_map.xml?p=" +TimeUtil.ClientTimeStamp.ToString();
                m_wwwHttpServerPlatFormMap = GetNoticeWWW(platformUrl);
                BuryPointManager.Instance().Step("Login_ReqPlatMap");
                Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_SHOW, "UICircleCtrl");
            }
        }

        /// <summary>
        /// Advances the two-stage download each frame. On a map error the map request is dropped
        /// and the circle is hidden, and the notice stage never starts. On success the map is
        /// parsed, the SDK platform is mapped to its destination, and the notice request starts.
        /// For example, language "EN" gives ".../&lt;platform&gt;/en/notice.xml?p=...". If an
        /// exception is thrown, the request field is left as is, so the next frame inspects it
        /// again.
        /// </summary>
        private void UpdateGameNotice()
        {
            if (m_wwwHttpServerPlatFormMap != null)
            {
                try
                {
                    if (m_wwwHttpServerPlatFormMap.error != null)
                    {
                        m_wwwHttpServerPlatFormMap.Dispose();
                        m_wwwHttpServerPlatFormMap = null;
                        BuryPointManager.Instance().Step("Login_PlatMap_Error");
                        Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, "UICircleCtrl");
                    }
                    else if (m_wwwHttpServerPlatFormMap.isDone && m_wwwHttpServerPlatFormMap.progress == 1)
                    {
                        BuryPointManager.Instance().Step("Login_PlatMap_Succeed");
                        ModelLayer.Instance.noticeData.ParsePlatFormMapXML(m_wwwHttpServerPlatFormMap.text);
                        m_wwwHttpServerPlatFormMap.Dispose();
                        m_wwwHttpServerPlatFormMap = null;

                        // The parsed map may redirect the SDK platform; a null result keeps the
                        // original name.
                        string stringPlatform = SDKBridge.GetGameSDKConfigPlatForm("ixvovel_xiyou");
                        string destPlatform = noticeData.GetDestPlatform(stringPlatform);
                        if (destPlatform != null)
                        {
                            stringPlatform = destPlatform;
                        }

                        string language = "";

                        string languageName = LanguageRegion.GetCurrentLanguage();
                        if (!string.IsNullOrEmpty(languageName))
                        {
                            language = "/" + languageName.ToLower() + "/";
                        }
                        string noticeURL = GameConfig.platformUrlData.noticeURL + "/" + stringPlatform + language + "notice.xml?p=" +TimeUtil.ClientTimeStamp.ToString();
                        m_wwwHttpServerNotice = GetNoticeWWW(noticeURL);
                        BuryPointManager.Instance().Step("Login_ReqNotice");
                    }
                }
                catch (System.Exception e)
                {
                    LSLog.LogError("Exception:" + e.Message);
                    Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, "UICircleCtrl");
                }
            }

            if (m_wwwHttpServerNotice != null)
            {
                try
                {
                    if (m_wwwHttpServerNotice.error != null)
                    {
                        BuryPointManager.Instance().Step("Login_Notice_Error");
                        LSLog.LogError(string.Format("++++ www path:{0} error:{1}", m_wwwHttpServerNotice.url, m_wwwHttpServerNotice.error));
                        m_wwwHttpServerNotice = null;
                        Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, "UICircleCtrl");
                    }
                    else if (m_wwwHttpServerNotice.isDone && m_wwwHttpServerNotice.progress == 1)
                    {
                        BuryPointManager.Instance().Step("Login_Notice_Succeed");
                        ModelLayer.Instance.noticeData.ParseXML(m_wwwHttpServerNotice.text);
                        m_wwwHttpServerNotice = null;
                        // The notice panel opens only when the parsed notices include at least one
                        // to show.
                        if (ModelLayer.Instance.noticeData.GetShowNoticeList().Count > 0)
                        {
                            Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_SHOW, "UGUI_NoticeCtrl");
                            BuryPointManager.Instance().Step("Login_Notice_UI");
                        }
                        Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, "UICircleCtrl");
                    }
                }
                catch (System.Exception e)
                {
                    LSLog.LogError("Exception:" + e.Message);
                    Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, "UICircleCtrl");
                }
            }
        }

        GameModel.NoticeData m_noticeData;
        /// <summary>
        /// Caches the ModelLayer notice data on first access; later calls return the same
        /// reference.
        /// </summary>
        GameModel.NoticeData noticeData
        {
            get
            {
                if (m_noticeData == null)
                {
                    m_noticeData = ModelLayer.Instance.noticeData;
                }
                return m_noticeData;
            }
        }

        void GetGameNoticeConfig()
        {
            ModelLayer.Instance.gameNoticeData.CheckData();
        }

        /**
 * 账号前往老服模式,账号登录，再登录服
 */
        void ChooseOldServer()
        {
            // The flag is set to true unconditionally, so the account field is shown and
            // On_ClickBtn_enter uses OnBtnEnterGame. OnServerListOK(true) then redraws the server
            // name.
            bBasePackage = true; //LOL角色名已经被注册，暂时全走这机制吧

            if (bBasePackage)
            {
                m_transAccount.gameObject.SetActive(true);
                cont_countdown.transform.localPosition = new Vector3(cont_countdown.transform.localPosition.x,
                    0, cont_countdown.transform.localPosition.z);
            }
            else
            {
                m_transAccount.gameObject.SetActive(false);
            }
            OnServerListOK(true);
        }

        /// <summary>
        /// If the account mode is already on and a name is given, only the input text is replaced.
        /// Otherwise the mode is switched on and the field is filled with name, which may be null
        /// or empty.
        /// </summary>
        void ChooseOldServer(string name)
        {
            if (!string.IsNullOrEmpty(name) && bBasePackage)
            {
                m_inputAcount.text = name;
                return;
            }
            bBasePackage = true; //LOL角色名已经被注册，暂时全走这机制吧

            if (bBasePackage)
            {
                m_transAccount.gameObject.SetActive(true);
                m_inputAcount.text = name;
                cont_countdown.transform.localPosition = new Vector3(cont_countdown.transform.localPosition.x,
                    0, cont_countdown.transform.localPosition.z);
            }
            else
            {
                m_transAccount.gameObject.SetActive(false);
            }
            OnServerListOK(true);
        }

        /// <summary>
        /// A closed server only shows the "NotOpenNow" tip. Otherwise bBasePackage decides between
        /// the typed-account route and the SDK-account route.
        /// </summary>
        public override void On_ClickBtn_enter(GameObject btnGo)
        {
            BuryPointManager.Instance().Step("Login_EnterGame_Click");

            if (bOpenLogined)
            {
                if (bBasePackage)
                {
                    OnBtnEnterGame(null);
                }
                else
                {
                    RequestEnterGame(null);
                }
            }
            else
            {
                BuryPointManager.Instance().Step("Login_EnterGame_NoOpenLogin");
                Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("NotOpenNow"));
            }
        }
        //只有安卓走此逻辑，node项目要求mcode 都用同一个。但安卓有不同包。(遗留问题)
        public void OnBtnEnterGame(GameObject button)
        {
            // The static login fields are written before the empty-name check, so after an empty
            // input they still hold the empty name and its hash. Only a non-empty name reaches the
            // controller.
            if (IsNetNotOK())
            {
                return;
            }
            HttpManager.strPlatForm = "OldServer";
            HttpServer.LoginName = m_inputAcount.text;
            HttpServer.LoginUID = EncryptUtil.MD5Encrypt(HttpServer.LoginName);
            HttpServer.LoginPassWord = "";
            HttpServer.LoginChannel = "000000";
            if (string.IsNullOrEmpty(m_inputAcount.text) ||  m_inputAcount.text == "")
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("NullInput"));
                return;
            }
            EnterGameGmOld();
        }

        /// <summary>
        /// Checks run in a fixed order: third-party login, then server selected, then maintenance,
        /// then a NEW server without a role on it. The first failure shows its tip and stops. The
        /// entry sound plays after OnEnterGame even if its own network check stopped it.
        /// </summary>
        public void RequestEnterGame(GameObject btn)
        {
            if (BeThirdLogin_Failed())
            {
                BuryPointManager.Instance().Step("Login_EnterGame_NoThridLogin");
                return;
            }
            if(HttpServer.hCurServer == null)
            {
                ShowTip("ServerNotSelect");
                BuryPointManager.Instance().Step("Login_EnterGame_NoServer");
                return;
            }
            else if(HttpServer.hCurServer.GetServerState() == eServerListState.MAINTAIN)
            {
                ShowTip("ServerMaintain");
                BuryPointManager.Instance().Step("Login_EnterGame_ServerMaintain");
                return;
            }
            else if (HttpServer.hCurServer.GetServerState() == eServerListState.NEW && !HttpServer.hCurServer.bHasRole)
            {
                ShowTip("ServerFullTip");
                BuryPointManager.Instance().Step("Login_EnterGame_ServerFull");
                return;
            }
            
            OnEnterGame();

            LSSingleton<AudioManager>.Instance.PlayAudioByID("RAB_ui_dengruyouxi", false);
        }

        /// <summary>
        /// The four in-house platform names, or bFacebookLogin, route to CheckSeldalioUser (a
        /// SelfDefine login). Every other platform goes through CheckAccount as ThirdPlat.
        /// </summary>
        public void OnEnterGame()
        {
            if (IsNetNotOK())
            {
                BuryPointManager.Instance().Step("Login_EnterGame_NoNet");
                return;
            }
            BuryPointManager.Instance().Step("Game_Enter");
            BuryPointManager.Instance().SendStartPost(EPointStep.EnterGame);
            string platformType = HttpManager.strPlatForm;
            if (platformType == "Seldalio" ||
                platformType == "SeldalioGuest" ||
                platformType == "ios2_apple" ||
                platformType == "ios2_apple_guest")
            {
                CheckSeldalioUser();
            }
            else if (bFacebookLogin)
            {
                CheckSeldalioUser();
            }
            else
            {
                CheckAccount(LoginType.ThirdPlat);
            }
        }

        /// <summary>
        /// Always connects as ThirdPlat, using the name fields written by OnBtnEnterGame.
        /// </summary>
        void EnterGameGmOld()
        {
            m_myCtrl.ConnectSocial(LoginType.ThirdPlat);
        }

        /// <summary>
        /// Sets the final UID and channel in ConfigData for the controller. SelfDefine uses the
        /// stored uid with channel "000000" for the base package or GameConfig.channelId otherwise.
        /// ThirdPlat uses the HttpServer name and channel. Any other type leaves both unchanged.
        /// The 20-second wait indicator starts before the connection so it covers the whole
        /// attempt.
        /// </summary>
        void CheckAccount(LoginType type)
        {
            m_typeLogin = type;
            if (m_typeLogin == LoginType.SelfDefine)
            {
                string strChannelId = "000000";
                if (!GameConfig.bIsBasePackage)
                {
                    strChannelId = GameConfig.channelId;
                }
                ConfigData.FinalUID = strLoginUID;
                ConfigData.FinalChannelID = strChannelId;
            }
            else if (m_typeLogin == LoginType.ThirdPlat)
            {
                ConfigData.FinalUID = HttpServer.LoginName;
                ConfigData.FinalChannelID = HttpServer.LoginChannel;
            }
            ShowDengludengdai(true);
            m_myCtrl.ConnectSocial(m_typeLogin);
        }

        /// <summary>
        /// Requires both values stored by GetAccountInfoByToken; otherwise it shows
        /// "AccountOrPassInvalid" and does not connect.
        /// </summary>
        void CheckSeldalioUser()
        {
            if (string.IsNullOrEmpty(strLoginUID) || string.IsNullOrEmpty(strToken))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("AccountOrPassInvalid"));
                return;
            }
            CheckAccount(LoginType.SelfDefine);
        }

        /// <summary>
        /// Does nothing when img_ResourceToLoad is missing, so the timeout never starts in that
        /// case.
        /// </summary>
        void ShowDengludengdai(bool bShow)
        {
            if (img_ResourceToLoad != null)
            {
                m_bWaitDenglu = bShow;
                img_ResourceToLoad.gameObject.SetActive(bShow);
                if (m_bWaitDenglu)
                {
                    m_fWaitDengluBeginTime = 0;
                }
            }
        }

        /// <summary>
        /// Adds frame time while waiting. Once 20 seconds have passed it hides the indicator, which
        /// clears the wait flag, so the long-wait notice shows only once per wait.
        /// </summary>
        void CheckDengludengdaiTime()
        {
            if (m_bWaitDenglu)
            {
                m_fWaitDengluBeginTime += Time.deltaTime;
                if (m_fWaitDengluBeginTime >= m_fWaitDengluTime)
                {
                    ShowDengludengdai(false);
                    LoginLongTimeNotice();
                }
            }
        }

        /// <summary>
        /// Sets the player model flag before the tip is shown.
        /// </summary>
        void LoginLongTimeNotice()
        {
            playerData.bShowNetTipsByLogin = true;
            Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("NetWorkErrorLong"));
        }

        /// <summary>
        /// Returns true and shows a two-button dialog that can quit the app when the network is
        /// unreachable or of type NT_other9. Callers must stop on true. Each call that returns true
        /// opens another dialog.
        /// </summary>
        public bool IsNetNotOK()
        {
            if (GameUtils.curNetworkType == NetworkType.NT_notReachable || (GameUtils.curNetworkType == NetworkType.NT_other9))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DIALOG_TWo_BTN
                    , new TipsDialogUIData(PromptData.GetPrompt("NetConnectTips"),OnNoNetCallback )});
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Application.Quit ends the player but is ignored in the Unity editor.
        /// </summary>
        void OnNoNetCallback()
        {
            Application.Quit();
        }

        void GetAntiAddictionConfig()
        {
            AntiAddictionModel.Get().GetAntiAddictionConfig();
        }

        /// <summary>
        /// Removes the listener added in Show, so GetAccountInfoOk no longer fires while the panel
        /// is hidden.
        /// </summary>
        public override void Hide()
        {
            base.Hide();
            Global.Messenger.RemoveListener(DgMsgID.TDM_PLATFORM_ACCOUNT_GETED, GetAccountInfoOk);
        }
        public override void On_ClickBtn_shilingtishi(GameObject btnGo)
        {
            PlayStandardButtonSound();

            // Asks the UI system to open a view by the argument 5.
            Global.Messenger.Broadcast<int>(DgMsgID.GLOBAL_OPEN_UI_WITH_ARG, 5);
        }

        /// <summary>
        /// Reads the cached notice data. It opens the panel only when there are notices to show,
        /// otherwise it shows the "NoNotice" tip.
        /// </summary>
        public override void On_ClickBtn_gonggao(GameObject btnGo)
        {
            if (noticeData.GetShowNoticeList().Count > 0)
            {
                Global.Messenger.Broadcast(DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_SHOW, "UGUI_NoticeCtrl");
            }
            else
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("NoNotice"));
            }
        }

        /// <summary>
        /// After the network check, a non-in-house login with the AutoLogin SDK type uses the SDK
        /// account switch. Every other case goes through Logout.
        /// </summary>
        public override void On_ClickBtn_qiehuan(GameObject btnGo)
        {
            if (IsNetNotOK())
            {
                return;
            }
            if (!GameConfig.bIsUseIxvovelLogin && (GameConfig.LoginSDKType == loginSDKType.AutoLogin)) //call java java会自动弹出切换账号界面
            {
                Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "accountSwitch", null);
                return;
            }
            Logout();
        }

        public override void On_ClickBtn_accountbind(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(GMsgID.SDK_CALL, "userCenter", null);
        }

        /// <summary>
        /// The unchecked mark is shown only when sound is off. AllMute is the inverse of the
        /// toggle, and listeners are notified before the setting is saved.
        /// </summary>
        public override void On_tog_btn_sound(bool value)
        {
            if (value)
            {
                img_Checkmark_Off.Visible(false);
            }
            else
            {
                img_Checkmark_Off.Visible();
            }
            ModelLayer.Instance.soundSettingModel.AllMute = !value;
            Global.Messenger.Broadcast(DgMsgID.CHG_ALLSOUND);
            ModelLayer.Instance.soundSettingModel.SaveSettingData();
        }

        /// <summary>
        /// Sets a closed state with an opening 500 seconds away. When a server is selected,
        /// SetCurServerInfo replaces both with the server's values. Without one it returns early
        /// and the 500-second countdown stays.
        /// </summary>
        public override void On_tog_btn_test(bool value)
        {
            base.On_tog_btn_test(value);
            bOpenLogined = !value;
            OpenTime = TimeUtil.TimeStamp + 500;
            SetCurServerInfo(HttpServer.hCurServer);
            UpdateEnterCountDown();
        }


        /// <summary>
        /// Only the exact string "1" gives true; "true", "01" or null give false.
        /// </summary>
        bool GetFlagBool(string flagString)
        {
            return flagString == "1" ? true : false;
        }

        void ShowTip(string strID)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt(strID));
        }

        /// <summary>
        /// True only when the region is China and the SDK platform is not "android2_seldalio".
        /// GetUIObject uses it to show or hide the shilingtishi button.
        /// </summary>
        bool IsAndroidInCountry()
        {
            bool bRet = false;
            if (RegionCode.CheckNation(eNation.eChina))
            {
                if(ConfigData.Instance.GetGameSDKConfigPlatForm("ixvovel_xy") == "android2_seldalio")
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            return bRet;
        }

        /// <summary>
        /// The cast throws if ctrl is not a UGUI_LoginCtrl. This must run before EnterGameGmOld or
        /// CheckAccount, both of which call m_myCtrl.
        /// </summary>
        public override void SetCtrl(UIController ctrl)
        {
            m_myCtrl = (UGUI_LoginCtrl)ctrl;
        }
    }
}
