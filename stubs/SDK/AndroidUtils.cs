// Stand-in for the game's Android helper (device calls into the Java side).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GFramework
{
    public static class AndroidUtils
    {
        /// <summary>
        /// The CPU name as the device reports it: the "Hardware" (SoC) or "model name" line of
        /// /proc/cpuinfo where there is one, else the engine's processor type.
        /// </summary>
        public static string GetCPUInfo()
        {
            const string cpuInfo = "/proc/cpuinfo";
            try
            {
                if (File.Exists(cpuInfo))
                {
                    string modelName = null;
                    foreach (string line in File.ReadLines(cpuInfo))
                    {
                        int colon = line.IndexOf(':');
                        if (colon < 0)
                            continue;
                        string key = line.Substring(0, colon).Trim();
                        string value = line.Substring(colon + 1).Trim();
                        if (key.Equals("Hardware", StringComparison.OrdinalIgnoreCase) && value.Length > 0)
                            return value;
                        if (modelName == null && key.Equals("model name", StringComparison.OrdinalIgnoreCase))
                            modelName = value;
                    }
                    if (!string.IsNullOrEmpty(modelName))
                        return modelName;
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return SystemInfo.processorType;
        }

        // permissions the user has granted, and those the game has asked for
        private static readonly HashSet<string> ms_granted = new HashSet<string>();
        private static readonly HashSet<string> ms_requested = new HashSet<string>();

        public static bool CheckPermission(string permission)
        {
            return ms_granted.Contains(permission ?? "");
        }

        /// <summary>true when the permission was asked for before and is still not granted</summary>
        public static bool shouldShowRequestPermission(string permission)
        {
            return ms_requested.Contains(permission ?? "") && !CheckPermission(permission);
        }

        /// <summary>The host has no permission dialog: the request is granted.</summary>
        public static void RequestPermission(string permission)
        {
            ms_requested.Add(permission ?? "");
            ms_granted.Add(permission ?? "");
        }
    }
}
