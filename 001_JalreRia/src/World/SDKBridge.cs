using SDK;

namespace JalreRia
{
    /// <summary>
    /// The bridge from the game to the SDK (stubs/SDK): the calls the screens send by name, and
    /// what the SDK supports.
    /// </summary>
    public static partial class SDKBridge
    {
        /// <summary>the answer of the last purchase the game asked for</summary>
        public static SdkPayResult LastPayResult;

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
    }
}
