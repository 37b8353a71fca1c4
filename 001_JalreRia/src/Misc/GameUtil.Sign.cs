using System.IO;
using System.Security.Cryptography;

namespace JalreRia
{
    public static partial class GameUtil
    {
        private static string ms_strSignMD5;

        /// <summary>
        /// The package's signature as the login sends it: the MD5 (hex, lower case) of the game's
        /// assembly file, worked out once.
        /// </summary>
        public static string GetSignMD5()
        {
            if (ms_strSignMD5 == null)
            {
                string path = typeof(GameUtil).Assembly.Location;
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                    return ms_strSignMD5 = "";
                using (MD5 md5 = MD5.Create())
                using (FileStream fs = File.OpenRead(path))
                {
                    byte[] hash = md5.ComputeHash(fs);
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    foreach (byte b in hash)
                        sb.Append(b.ToString("x2"));
                    ms_strSignMD5 = sb.ToString();
                }
            }
            return ms_strSignMD5;
        }
    }

    /// <summary>What the device says of itself.</summary>
    public static partial class SystemUtils
    {
        /// <summary>the maker of the device: the first word of the device model</summary>
        public static string GetDeviceBrand()
        {
            string model = UnityEngine.SystemInfo.deviceModel ?? "";
            int space = model.IndexOf(' ');
            return space > 0 ? model.Substring(0, space) : model;
        }
    }
}
