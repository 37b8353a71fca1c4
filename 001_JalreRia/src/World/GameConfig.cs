using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>the publishing region the package is built for</summary>
    public enum eNation
    {
        eChina = 0,
        ePlatform,
        eNorthAmerica,
        Korea,
        EUR,
        FRA,
        Global,
        MiddleEast,
        NA,
        PHILIPPINE,
        BaiDu,
        YomiTsukuyomiSpecial,
    }

    /// <summary>how the sign-in SDK signs the player in</summary>
    public enum loginSDKType
    {
        None = 0,
        AutoLogin,
        ManualLogin,
    }

    /// <summary>the platform's web addresses (notice board, game api)</summary>
    public partial class PlatformUrlData
    {
        public string noticeURL { get { return gapiURL + "/notice"; } }
        /// <summary>host and port without the scheme (the callers put "http://" or "https://" before it): the stand-in's http side in Data/net/net.json</summary>
        public string gapiURL { get { return new System.Uri(net.NetSettings.Load().serverListUrl).Authority; } }
    }

    /// <summary>
    /// The package's settings: region, language, channel, version and the SDK switches. A package
    /// without a channel is the base package, which signs in with the local account only.
    /// </summary>
    public static partial class GameConfig
    {
        public static eNation nation = eNation.eChina;
        public static string strLanguage = "zh-Hans";
        public static string channelId = "000000";
        public static bool bIsBasePackage = true;
        public static bool bIsUseIxvovelLogin = false;
        public static bool bIsOverseaOppo = false;
        public static bool bUseHttps = false;
        public static loginSDKType LoginSDKType = loginSDKType.None;
        public static string strGameSDKConfigPlatForm = null;
        public static string localShowVersion = "1.0.0";
        public static string packageShowVersion = "1.0.0";
        public static string strTDID = "";
        public static string strTalkingdataAppID = "";
        public static string strPushTagPrefix = "";
        public static PlatformUrlData platformUrlData = new PlatformUrlData();

        /// <summary>start parameters the launcher passed (key, value), e.g. "Offline"</summary>
        public static Dictionary<string, string> dictParams = new Dictionary<string, string>();
    }
}
