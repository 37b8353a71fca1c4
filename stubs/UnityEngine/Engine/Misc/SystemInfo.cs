// Stand-in for UnityEngine.SystemInfo: describes the machine the player runs on.
using System;

namespace UnityEngine
{
    public static class SystemInfo
    {
        static string s_DeviceId;

        public static string deviceModel { get { return "PC"; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        // a stable id for this machine and user
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (s_DeviceId == null)
                {
                    byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                    s_DeviceId = Convert.ToHexString(hash).ToLowerInvariant();
                }
                return s_DeviceId;
            }
        }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        /// <summary>
        /// The process architecture name, such as X64, where Unity gives the processor's model
        /// name.
        /// </summary>
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        /// <summary>
        /// Always 0, while Unity reports the processor speed in MHz.
        /// </summary>
        public static int processorFrequency { get { return 0; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0 [1.0]"; } }
        public static string graphicsDeviceVendor { get { return "Unknown"; } }
        public static int graphicsMemorySize { get { return 0; } }
    }
}
