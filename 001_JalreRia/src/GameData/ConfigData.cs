using System.Collections.Generic;

namespace GameData
{
    /// <summary>
    /// The client's platform settings (Data/settings/config.json) and the login state that the
    /// login screens keep here.
    /// </summary>
    public partial class ConfigData
    {
        /// <summary>The values as the file holds them.</summary>
        public class Values
        {
            /// <summary>SDK platform name by SDK key.</summary>
            public Dictionary<string, string> sdkPlatForm = new Dictionary<string, string>();
            /// <summary>Version string sent to the platform, by SDK key.</summary>
            public Dictionary<string, string> platFormFormatVersion = new Dictionary<string, string>();
            public string appYearFlag = "";
            public string useYearFlag = "";
            public string useInlandYearflag = "";
            public bool bShowKFBtn;
            public string kf_url = "";
        }

        static ConfigData s_instance;

        public static ConfigData Instance
        {
            get { return s_instance ?? (s_instance = new ConfigData()); }
        }

        static Values s_values;

        static Values V
        {
            get { return s_values ?? (s_values = SettingsFile.Read<Values>("config")); }
        }

        public static string appYearFlag { get { return V.appYearFlag; } }
        public static string useYearFlag { get { return V.useYearFlag; } }
        public static string useInlandYearflag { get { return V.useInlandYearflag; } }
        /// <summary>Whether the main screen shows the customer service button.</summary>
        public static bool bShowKFBtn { get { return V.bShowKFBtn; } }
        /// <summary>The customer service page.</summary>
        public static string kf_url { get { return V.kf_url; } }

        /// <summary>Set once the platform settings came back from the login server.</summary>
        public static bool hasGetPlateformSettings;
        /// <summary>Set when the new player goes straight into the first copy.</summary>
        public static bool bEnterNewbieCopy;
        /// <summary>The channel and user id that the login settled on.</summary>
        public static string FinalChannelID = "";
        public static string FinalUID = "";

        public bool bWaitForLogin;
        public bool bThirdLoginSuccess;
        public bool bHasGetEvalutionReward;

        /// <summary>The platform of the SDK key, or "".</summary>
        public string GetGameSDKConfigPlatForm(string key)
        {
            string value;
            return key != null && V.sdkPlatForm != null && V.sdkPlatForm.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>The version string of the SDK key, or "".</summary>
        public string GetPlatFormFormatVersion(string key)
        {
            string value;
            return key != null && V.platFormFormatVersion != null && V.platFormFormatVersion.TryGetValue(key, out value) ? value : "";
        }
    }
}
