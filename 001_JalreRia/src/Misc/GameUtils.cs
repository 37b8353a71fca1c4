using System.Net.NetworkInformation;

namespace GFramework
{
    /// <summary>the network the device is on (sent with the login)</summary>
    public enum NetworkType
    {
        NT_notReachable = 0,
        NT_wifi = 1,
        NT_mobile = 2,
        NT_other9 = 9,
    }

    public static partial class GameUtils
    {
        /// <summary>
        /// The current network: none when the system has none, mobile when the first interface up
        /// is a mobile one, else Wi-Fi (wired counts as Wi-Fi); other when no interface is up.
        /// </summary>
        public static NetworkType curNetworkType
        {
            get
            {
                if (!NetworkInterface.GetIsNetworkAvailable())
                    return NetworkType.NT_notReachable;
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    switch (ni.NetworkInterfaceType)
                    {
                        case NetworkInterfaceType.Wman:
                        case NetworkInterfaceType.Wwanpp:
                        case NetworkInterfaceType.Wwanpp2:
                            return NetworkType.NT_mobile;
                        default:
                            return NetworkType.NT_wifi;
                    }
                }
                return NetworkType.NT_other9;
            }
        }
    }
}
