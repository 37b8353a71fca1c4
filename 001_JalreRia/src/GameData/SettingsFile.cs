using System;
using System.IO;
using LitJson;

namespace GameData
{
    /// <summary>Reads a settings file of the Data folder: Data/settings/&lt;name&gt;.json, mapped onto T by field name.</summary>
    public static class SettingsFile
    {
        public static string PathOf(string name)
        {
            return Path.Combine(Tableload.TableLoader.DataDir, "settings", name + ".json");
        }

        /// <summary>The settings read from the file; a new T (its defaults) when the file is missing.</summary>
        public static T Read<T>(string name) where T : new()
        {
            string path = PathOf(name);
            if (!File.Exists(path))
            {
                Console.Error.WriteLine("settings file not found: " + path);
                return new T();
            }
            return JsonMapper.ToObject<T>(File.ReadAllText(path));
        }
    }
}
