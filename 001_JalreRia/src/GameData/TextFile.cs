/*
 * Loads a named text table from the text subfolder of the Data folder as a key-to-text dictionary,
 * parsing the file with LitJson.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;

namespace GameData
{
    /// <summary>
    /// Reads a text file of the Data folder: Data/text/&lt;name&gt;.json, one JSON object whose keys
    /// map to their texts.
    /// </summary>
    public static class TextFile
    {
        public static string PathOf(string name)
        {
            return Path.Combine(Tableload.TableLoader.DataDir, "text", name + ".json");
        }

        public static Dictionary<string, string> Read(string name)
        {
            Dictionary<string, string> texts = new Dictionary<string, string>();
            string path = PathOf(name);
            // A missing file is only logged to standard error and yields an empty dictionary, so
            // later lookups simply miss.
            if (!File.Exists(path))
            {
                Console.Error.WriteLine("text file not found: " + path);
                return texts;
            }
            JsonData data = JsonMapper.ToObject(File.ReadAllText(path));
            // Anything other than a top-level object, such as an array, is rejected with
            // InvalidDataException.
            if (!data.IsObject)
            {
                throw new InvalidDataException("text file " + path + " is not a JSON object");
            }
            foreach (string key in data.Keys)
            {
                JsonData value = data[key];
                // A JSON null becomes "", strings are kept as they are, and other values keep
                // their JSON text: 5 becomes "5" and [1,2] becomes "[1,2]".
                texts[key] = value == null ? "" : (value.IsString ? (string)value : value.ToJson());
            }
            return texts;
        }
    }
}
