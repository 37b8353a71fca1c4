using System.Collections.Generic;
using SDK;

namespace JalreRia
{
    /// <summary>
    /// The bridge from the game to the SDK (stubs/SDK). The screens call the SDK by name through
    /// the messenger (GMsgID.SDK_CALL and its other ids, with the method's name and its argument);
    /// the bridge calls the SDK and sends its answers back as the game's messages: a sign-in as
    /// SDK_LOGIN_SUCCESS, a sign-out as SDK_LOGOUT_SUCCESS, the anti-addiction data as
    /// APP_QUERY_AntiAddicted. A purchase is answered by the SDK; it stays unpaid here, so nothing is
    /// delivered and no pay callback runs.
    /// </summary>
    public static partial class SDKBridge
    {
        private static readonly GMsgID[] ms_callIds =
        {
            GMsgID.SDK_CALL, GMsgID.SDKCmd, GMsgID.SDK, GMsgID.SDKChannel, GMsgID.SDK_YapForProduct,
            GMsgID.GMsgID_YapPayCtrl, GMsgID.YAPEL, GMsgID.YAP_PRODUCT,
        };

        private static bool ms_bInit;

        /// <summary>the answer of the last purchase the game asked for (null before any)</summary>
        public static SdkPayResult LastPayResult;

        /// <summary>the account the SDK signed in, null when signed out</summary>
        public static SdkAccount CurAccount;

        /// <summary>every call the game made (method names), oldest first</summary>
        public static List<string> m_calls = new List<string>();

        public static void Init()
        {
            if (ms_bInit)
                return;
            ms_bInit = true;
            foreach (GMsgID id in ms_callIds)
                Messenger.AddListener<string, object>(id, OnSDKCall);
        }

        public static void Release()
        {
            if (!ms_bInit)
                return;
            ms_bInit = false;
            foreach (GMsgID id in ms_callIds)
                Messenger.RemoveListener<string, object>(id, OnSDKCall);
        }

        /// <summary>the platform name of the SDK's settings, or the default when none is set</summary>
        public static string GetGameSDKConfigPlatForm(string strDefault)
        {
            return string.IsNullOrEmpty(GameConfig.strGameSDKConfigPlatForm) ? strDefault : GameConfig.strGameSDKConfigPlatForm;
        }

        /// <summary>whether the SDK's in-app purchase has this call</summary>
        public static bool IsGameIAPSupport(string method)
        {
            return SdkChannel.IsSupported(method);
        }

        private static void OnSDKCall(string method, object arg)
        {
            m_calls.Add(method);
            switch (method)
            {
                case "login":
                case "loginWithParam":
                    Login();
                    break;
                case "logout":
                    SdkChannel.Logout();
                    CurAccount = null;
                    Messenger.Broadcast(DgMsgID.SDK_LOGOUT_SUCCESS);
                    break;
                case "antiAddictionQuery":
                    QueryAntiAddiction();
                    break;
                case "yapForProduct":
                    Pay(arg);
                    break;
            }
        }

        private static void Login()
        {
            CurAccount = SdkChannel.Login();
            var success = new SDKLoginSuccess
            {
                uid = CurAccount.uid,
                token = CurAccount.token,
                channel = CurAccount.channel,
                is_first_register = CurAccount.isFirstRegister ? 1 : 0,
                ext = new SDKLoginExt { loginType = CurAccount.loginType },
            };
            Messenger.Broadcast<SDKLoginSuccess>(DgMsgID.SDK_LOGIN_SUCCESS, success);
        }

        private static void QueryAntiAddiction()
        {
            SdkAntiAddictionInfo info = SdkChannel.QueryAntiAddiction(CurAccount != null ? CurAccount.uid : null);
            var data = new SDKAntiData
            {
                uid = info.uid,
                realNameVerified = info.realNameVerified ? 1 : 0,
                age = info.age,
                playMinutesLeft = info.playMinutesLeft,
                limited = info.limited,
            };
            Messenger.Broadcast<SDKAntiData>(DgMsgID.APP_QUERY_AntiAddicted, data);
        }

        /// <summary>the purchase's parameters come last in the call's argument array</summary>
        private static void Pay(object arg)
        {
            SDKYapParam param = arg as SDKYapParam;
            object[] args = arg as object[];
            if (param == null && args != null)
            {
                foreach (object a in args)
                    if (a is SDKYapParam)
                        param = (SDKYapParam)a;
            }
            LastPayResult = SdkChannel.Pay(param != null ? param.Product_Id : "", param != null ? param.Product_Price : "");
        }
    }
}
