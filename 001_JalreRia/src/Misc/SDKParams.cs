using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>parameters of an SDK call, as the string dictionary the SDK takes</summary>
    public partial class SDKExtParam
    {
        public Dictionary<string, string> paramDict = new Dictionary<string, string>();

        public void Add(string key, string value)
        {
            paramDict[key] = value;
        }
    }

    /// <summary>parameters of the sign-in call</summary>
    public partial class SDKLoginExtParam : SDKExtParam
    {
    }

    /// <summary>extra data of a sign-in</summary>
    public partial class SDKLoginExt
    {
        public string loginType;
    }

    /// <summary>what the SDK answers to a successful sign-in</summary>
    public partial class SDKLoginSuccess
    {
        public string uid;
        public string token;
        public string channel;
        public int is_first_register;
        public SDKLoginExt ext;
    }

    /// <summary>the anti-addiction data the SDK gives for an account (sent on to the game's service)</summary>
    public partial class SDKAntiData
    {
        public string uid;
        public int realNameVerified;
        public int age;
        public int playMinutesLeft;
        public bool limited;
    }

    /// <summary>the user and server the SDK is told about after the game's sign-in</summary>
    public partial class SDKUserParam
    {
        public string strUserID;
        public string strUserAccount;
        public string strServer;
        public string strPackageVersion;
        public string strUpdateVersion;
        public string strPlayerID;
        public string strTransHost;
        public string strTransPort;
    }

    /// <summary>the role the SDK is told about (made, signed in, levelled)</summary>
    public partial class SDKSubmitRoleParam
    {
        public string dataType;
        public string ext;
        public string roleId;
        public string roleName;
        public string roleLevel;
        public string roleCTime;
        public string roleLevelMTime;
        public string balance;
        public string vipLevel;
        public string zoneId;
        public string zoneName;
    }

    /// <summary>a tracking event for the ad and tracking SDKs</summary>
    public partial class BannerEventBase
    {
        public string eventName;
        public Dictionary<string, string> values = new Dictionary<string, string>();

        public BannerEventBase(string name)
        {
            eventName = name;
        }
    }

    /// <summary>the user the tracking SDKs are told about</summary>
    public partial class BannerUserInfo
    {
        public string User_Id;
        public string Role_Id;
        public string Role_Name;
    }

    /// <summary>a purchase as the SDK takes it: the product, its price and what it buys</summary>
    public partial class SDKYapParam
    {
        public string Product_Id = "";
        public string Product_Price = "";
        public int Pay_Id;
        public string Currency_Code = "";
        public int Diamond;
        public int Pay_Type;
        public int Direct_Id;
        public string Ext = "";
    }
}
