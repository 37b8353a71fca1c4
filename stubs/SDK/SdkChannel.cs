// Stand-in for the publisher's SDK: sign-in, purchase and the anti-addiction (age and play-time) service.
using System;
using System.Collections.Generic;

namespace SDK
{
    /// <summary>the account the sign-in gives</summary>
    public class SdkAccount
    {
        public string uid;
        public string token;
        public string channel;
        public bool isFirstRegister;
        public string loginType;
    }

    public enum SdkPayState
    {
        Unpaid = 0,
        Paid = 1,
        Cancelled = 2,
    }

    /// <summary>the answer to a purchase</summary>
    public class SdkPayResult
    {
        public string productId;
        public string orderId;
        public SdkPayState state;
        public string message;
    }

    /// <summary>the anti-addiction service's view of an account</summary>
    public class SdkAntiAddictionInfo
    {
        public string uid;
        public bool realNameVerified;
        public int age;
        /// <summary>minutes the account may still play today; -1 for no limit</summary>
        public int playMinutesLeft;
        /// <summary>true while a limit (age or play time) applies to the account</summary>
        public bool limited;
    }

    /// <summary>
    /// The SDK as the game sees it. Sign-in gives a local test account (the same one each time);
    /// there is no payment service, so every purchase answers unpaid; the test account is not
    /// real-name verified, so the minors' limits stay in force: a daily play time, counted down by
    /// the minutes reported as played.
    /// </summary>
    public static class SdkChannel
    {
        public const string TestAccountUid = "local_test_account";
        public const string Channel = "local";
        /// <summary>the daily play time for an account that is not verified, in minutes</summary>
        public const int UnverifiedDailyMinutes = 60;

        private static bool ms_registered;
        private static bool ms_loggedIn;
        private static int ms_orderNo;
        private static readonly Dictionary<string, int> ms_playedMinutes = new Dictionary<string, int>();

        public static bool IsLoggedIn
        {
            get { return ms_loggedIn; }
        }

        public static SdkAccount Login()
        {
            var account = new SdkAccount
            {
                uid = TestAccountUid,
                token = "token_" + TestAccountUid,
                channel = Channel,
                isFirstRegister = !ms_registered,
                loginType = "0",
            };
            ms_registered = true;
            ms_loggedIn = true;
            return account;
        }

        public static void Logout()
        {
            ms_loggedIn = false;
        }

        /// <summary>a purchase: no payment service answers here, so it stays unpaid</summary>
        public static SdkPayResult Pay(string productId, string price)
        {
            ms_orderNo++;
            return new SdkPayResult
            {
                productId = productId,
                orderId = "local_order_" + ms_orderNo,
                state = SdkPayState.Unpaid,
                message = "no payment service",
            };
        }

        /// <summary>minutes the account has played today (the game reports them)</summary>
        public static void ReportPlayedMinutes(string uid, int minutes)
        {
            int n;
            ms_playedMinutes.TryGetValue(uid ?? "", out n);
            ms_playedMinutes[uid ?? ""] = n + Math.Max(0, minutes);
        }

        public static SdkAntiAddictionInfo QueryAntiAddiction(string uid)
        {
            int played;
            ms_playedMinutes.TryGetValue(uid ?? "", out played);
            return new SdkAntiAddictionInfo
            {
                uid = uid,
                realNameVerified = false,
                age = 0,
                playMinutesLeft = Math.Max(0, UnverifiedDailyMinutes - played),
                limited = true,
            };
        }

        /// <summary>a feature the SDK has: the purchase call only (which answers unpaid)</summary>
        public static bool IsSupported(string feature)
        {
            return feature == "yapForProduct";
        }
    }
}
