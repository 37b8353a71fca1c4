using System.Collections.Generic;

namespace GameModel
{
    /// <summary>
    /// What the platform's SDK told the client: the app store's prices of the pay packages (its
    /// product detail answers), and the customer service address with the player's identity.
    /// </summary>
    public partial class PlatformSdkModel
    {
        private class AppPrice
        {
            public string price;
            public string currency;
        }

        // pay id -> the store's price
        private readonly Dictionary<int, AppPrice> m_dicAppPrice = new Dictionary<int, AppPrice>();

        /// <summary>keeps the price the app store gave for a pay package</summary>
        public void SetAppPrice(int payID, string price, string currency)
        {
            m_dicAppPrice[payID] = new AppPrice { price = price ?? "", currency = currency ?? "" };
        }

        /// <summary>the app store's price of a package; false when the store gave none</summary>
        public bool GetAppPrice(int payID, out string price, out string currency)
        {
            AppPrice p;
            if (m_dicAppPrice.TryGetValue(payID, out p) && !string.IsNullOrEmpty(p.price))
            {
                price = p.price;
                currency = p.currency;
                return true;
            }
            price = "";
            currency = "";
            return false;
        }

        /// <summary>the customer service address with the player's id and server appended</summary>
        public string GetCustomerService(string url)
        {
            if (string.IsNullOrEmpty(url))
                return "";
            long playerId = ModelLayer.Instance.playerModel.m_nPlayerID;
            string sep = url.Contains("?") ? "&" : "?";
            return url + sep + "role_id=" + playerId + "&server_id=" + net.HttpManager.nServerID;
        }
    }
}
